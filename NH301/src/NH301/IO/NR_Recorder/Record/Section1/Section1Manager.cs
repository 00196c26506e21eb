/*
 * Parses section 1 of a recorder record header: a 16-bit descriptor count at byte offset 20,
 * followed by that many signal descriptors of varying length. The constructor only stores the
 * header bytes, so Parse must be called before Section1Descriptors, NumberOfECGChannels or
 * SignalIDLookupTable hold anything. Parse reads the descriptors in sequence, counts the ECG ones
 * and builds a compact lookup table that runs parallel to the descriptor list. It then validates
 * the result and throws on the first check that fails. UnipolarChannelNames is a static list of
 * display labels, built once from the signal name codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Section1
{
	/// <summary>
	/// Parse results are kept as instance state, so one instance serves one header buffer.
	/// </summary>
	public class Section1Manager
	{
		/// <summary>
		/// Parse reads both the descriptor count and every descriptor from this buffer.
		/// </summary>
		private readonly byte[] _recordHeaderData;

		/// <summary>
		/// Set to 20 in the constructor; descriptors begin two bytes later, right after the UInt16
		/// count.
		/// </summary>
		private readonly int _numberOfSignalDescriptorsOffset;

		/// <summary>
		/// Twelve labels in a fixed order, filled by the static constructor.
		/// </summary>
		public static readonly string[] UnipolarChannelNames;

		/// <summary>
		/// ReadAllDescriptors fills this in buffer order and never clears it, so each Parse call
		/// appends another full set.
		/// </summary>
		public List<Section1Descriptor> Section1Descriptors
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		/// <summary>
		/// The raw count from the header, from 0 to 65535; it sets how many times the read loop
		/// runs.
		/// </summary>
		private int NumberOfDescriptors
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Counts only descriptors of type ECG; other signal types in the header are left out.
		/// </summary>
		public int NumberOfECGChannels
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		/// <summary>
		/// Has the same length and order as Section1Descriptors, so index i in both refers to the
		/// same descriptor.
		/// </summary>
		public Section1ShortenedDescriptorType[] SignalIDLookupTable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Section1Manager(byte[] recordHeaderData)
		{
			_numberOfSignalDescriptorsOffset = 20;
			_recordHeaderData = recordHeaderData;
			Section1Descriptors = new List<Section1Descriptor>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitSignalIDLookupTable()
		{
			SignalIDLookupTable = new Section1ShortenedDescriptorType[Section1Descriptors.Count];
			int num = 0;
			foreach (Section1Descriptor item in Section1Descriptors)
			{
				// Only the type, signal ID and name code are kept; the name checks work on this
				// table.
				SignalIDLookupTable[num++] = new Section1ShortenedDescriptorType(item.DescriptorType, item.SignalID, item.SignalNameCode);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Parse()
		{
			// BitConverter reads in the platform's byte order, which is little-endian on typical
			// hardware.
			NumberOfDescriptors = BitConverter.ToUInt16(_recordHeaderData, _numberOfSignalDescriptorsOffset);
			ReadAllDescriptors();
			CalculateNumberOfChannels();
			// The checks below read NumberOfECGChannels and SignalIDLookupTable, so both must be
			// set before any check runs.
			InitSignalIDLookupTable();
			// With no ECG descriptors, list[0] inside this check throws
			// ArgumentOutOfRangeException before CheckChannelsAmount can report the count.
			CheckDescriptorsEquality();
			CheckChannelsAmount();
			CheckChannelsNames();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckChannelsNames()
		{
			// The lead family is chosen from the name code of the first ECG entry alone, and each
			// family then requires every one of its codes exactly once. The counts cover the whole
			// table, non-ECG entries included.
			SignalNameStringCode signalNameStringCode = SignalIDLookupTable.Where((Section1ShortenedDescriptorType p) => p.DescriptorType == Section1DescriptorType.ECG).Select((Section1ShortenedDescriptorType p) => p.SignalNameCode).First();
			if (signalNameStringCode == SignalNameStringCode.ThreeLead_CH1 || signalNameStringCode == SignalNameStringCode.ThreeLead_CH2 || signalNameStringCode == SignalNameStringCode.ThreeLead_CH3)
			{
				if (SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.ThreeLead_CH1) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.ThreeLead_CH2) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.ThreeLead_CH3) != 1)
				{
					throw new Exception(NH301RExceptions.ECG_UNEXPECTED_3_CHANNEL_INFO_EXCEPTION_STRING);
				}
			}
			else if (NumberOfECGChannels == 3 && (signalNameStringCode == SignalNameStringCode.LL_RA || signalNameStringCode == SignalNameStringCode.LA_RA || signalNameStringCode == SignalNameStringCode.LL_LA))
			{
				// This branch is reached only with exactly three ECG channels; with eight
				// channels, a first code of LL_RA or LA_RA skips it and is checked against the
				// eight-code set below.
				if (SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.LL_RA) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.LA_RA) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.LL_LA) != 1)
				{
					throw new Exception(NH301RExceptions.ECG_UNEXPECTED_3_CHANNEL_INFO_EXCEPTION_STRING);
				}
			}
			else if (signalNameStringCode == SignalNameStringCode.FiveLead_CH1 || signalNameStringCode == SignalNameStringCode.FiveLead_CH2 || signalNameStringCode == SignalNameStringCode.FiveLead_CH3)
			{
				if (SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.FiveLead_CH1) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.FiveLead_CH2) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.FiveLead_CH3) != 1)
				{
					throw new Exception(NH301RExceptions.ECG_UNEXPECTED_5_CHANNEL_INFO_EXCEPTION_STRING);
				}
			}
			else if (signalNameStringCode == SignalNameStringCode.SevenLead_CH1 || signalNameStringCode == SignalNameStringCode.SevenLead_CH2 || signalNameStringCode == SignalNameStringCode.SevenLead_CH3)
			{
				if (SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.SevenLead_CH1) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.SevenLead_CH2) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.SevenLead_CH3) != 1)
				{
					throw new Exception(NH301RExceptions.ECG_UNEXPECTED_7_CHANNEL_INFO_EXCEPTION_STRING);
				}
			}
			else if (signalNameStringCode == SignalNameStringCode.LA_RA || signalNameStringCode == SignalNameStringCode.LL_RA || signalNameStringCode == SignalNameStringCode.V1_LA || signalNameStringCode == SignalNameStringCode.V2_LL || signalNameStringCode == SignalNameStringCode.V3_LL || signalNameStringCode == SignalNameStringCode.V4_LA || signalNameStringCode == SignalNameStringCode.V5_RA || signalNameStringCode == SignalNameStringCode.V6_RA)
			{
				// These eight codes (LA_RA, LL_RA and V1 through V6) match the other count that
				// CheckChannelsAmount allows. LL_LA is not among them, so an 8-channel record
				// whose first ECG code is LL_LA reaches the final throw.
				if (SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.LA_RA) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.LL_RA) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.V1_LA) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.V2_LL) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.V3_LL) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.V4_LA) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.V5_RA) != 1 || SignalIDLookupTable.Count((Section1ShortenedDescriptorType p) => p.SignalNameCode == SignalNameStringCode.V6_RA) != 1)
				{
					throw new Exception(NH301RExceptions.ECG_UNEXPECTED_12_CHANNEL_INFO_EXCEPTION_STRING);
				}
			}
			else
			{
				// Any first ECG name code outside the families above is rejected.
				throw new Exception(NH301RExceptions.ECG_UNEXPECTED_CHANNELS_NAMES);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckChannelsAmount()
		{
			// Only 3 or 8 ECG channels pass, and these are the sizes of the name sets that
			// CheckChannelsNames tests next.
			if (NumberOfECGChannels != 3 && NumberOfECGChannels != 8)
			{
				throw new Exception(NH301RExceptions.ECG_NUMBER_OF_CHANNELS_EXCEPTION_STRING);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckDescriptorsEquality()
		{
			List<Section1Descriptor> list = (from p in Section1Descriptors
				where p.DescriptorType == Section1DescriptorType.ECG
				select p).ToList();
			// The first ECG descriptor is the reference; the loop also compares it with itself,
			// which always passes.
			Section1Descriptor section1Descriptor = list[0];
			foreach (Section1Descriptor item in list)
			{
				// Twelve A/D, physical-range, rate and unit fields are compared, and a single
				// mismatch in any ECG descriptor rejects the whole section.
				if (section1Descriptor.A2DLSBScaleFactor != item.A2DLSBScaleFactor || section1Descriptor.A2DLSBValue != item.A2DLSBValue || section1Descriptor.A2DMaximum != item.A2DMaximum || section1Descriptor.A2DMinimum != item.A2DMinimum || section1Descriptor.A2DNumberOfBits != item.A2DNumberOfBits || section1Descriptor.A2DRecordSampleRate != item.A2DRecordSampleRate || section1Descriptor.A2DSaturationBottom != item.A2DSaturationBottom || section1Descriptor.A2DSaturationTop != item.A2DSaturationTop || section1Descriptor.PhysicalMaximum != item.PhysicalMaximum || section1Descriptor.PhysicalMinimum != item.PhysicalMinimum || section1Descriptor.PhysicalScaleFactor != item.PhysicalScaleFactor || section1Descriptor.PhysicalUnitsCode != item.PhysicalUnitsCode)
				{
					throw new Exception(NH301RExceptions.ECG_DESCRIPTORS_INEQUALITY_EXCEPTION_STRING);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalculateNumberOfChannels()
		{
			NumberOfECGChannels = Section1Descriptors.Where((Section1Descriptor p) => p.DescriptorType == Section1DescriptorType.ECG).Count();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadAllDescriptors()
		{
			// Example: the count sits in bytes 20–21, so the first descriptor starts at 22; if its
			// DescriptorSize is 40, the second starts at 62.
			int descriptorOffset = _numberOfSignalDescriptorsOffset + 2;
			for (int i = 0; i < NumberOfDescriptors; i++)
			{
				Section1Descriptor section1Descriptor = new Section1Descriptor(_recordHeaderData, descriptorOffset);
				Section1Descriptors.Add(section1Descriptor);
				// Each descriptor reports its own size, so sizes may differ, and a wrong size
				// shifts the start of every later descriptor.
				descriptorOffset += section1Descriptor.DescriptorSize;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Section1Manager()
		{
			// Enum names use an underscore where the label uses a hyphen, so LA_RA becomes
			// "LA-RA". The limb leads I, II, III and aVF are literal strings placed between LL_RA
			// and V1_LA.
			UnipolarChannelNames = new string[12]
			{
				SignalNameStringCode.LA_RA.ToString().Replace("_", "-"),
				SignalNameStringCode.LL_RA.ToString().Replace("_", "-"),
				"I",
				"II",
				"III",
				"aVF",
				SignalNameStringCode.V1_LA.ToString().Replace("_", "-"),
				SignalNameStringCode.V2_LL.ToString().Replace("_", "-"),
				SignalNameStringCode.V3_LL.ToString().Replace("_", "-"),
				SignalNameStringCode.V4_LA.ToString().Replace("_", "-"),
				SignalNameStringCode.V5_RA.ToString().Replace("_", "-"),
				SignalNameStringCode.V6_RA.ToString().Replace("_", "-")
			};
		}
	}
}
