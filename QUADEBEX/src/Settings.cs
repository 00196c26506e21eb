using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

namespace QUADEBEX
{
	/// <summary>
	/// Static object, containing all the SHINing Service setting parameters.
	/// </summary>
	public class Settings
	{
		/// <summary>
		/// Read-only collection of supported encodings.
		/// </summary>
		public static ReadOnlyObservableCollection<Encoding> SupportedEncodings
		{
			get
			{
				// build if null
				if (_encodings == null)
				{
					// The list is built once, on first access, and reused by every later call.
					_encodings = new ObservableCollection<Encoding>();

					Encoding enc = null;
					foreach (var encInfo in Encoding.GetEncodings())
					{
						enc = encInfo.GetEncoding();
						// Only single-byte encodings are kept, so multi-byte ones such as UTF-8
						// never appear in the list.
						if (enc.IsSingleByte) // answare for ascii, ecbdic, etc...
							_encodings.Add(enc);
					}
				}

				// Each call returns a new read-only wrapper, but all wrappers share the one cached
				// list.
				return new ReadOnlyObservableCollection<Encoding>(_encodings);
			}
		}

		/// <summary>
		/// Gets or sets the directory that stores the working resources.
		/// </summary>
		public static string GDTDirectory
		{
			get { return _gdtDirectory; }
			// The path is stored as given. Whether it exists is checked each time
			// IsDataDirectoryReady is read.
			set { _gdtDirectory = value; }
		}

		/// <summary>
		/// Indicates if the data directory is allowing to perform SHINing Service reading operations.
		/// </summary>
		public static bool IsDataDirectoryReady { get { return !string.IsNullOrEmpty(GDTDirectory) && Directory.Exists(GDTDirectory); } }

		/// <summary>
		/// Gets or sets the directory to use as staging directory.
		/// </summary>
		public static string GDTQueueDirectory
		{
			get { return _queueDirectory; }
			set { _queueDirectory = value; }
		}

		/// <summary>
		/// Indicated if the directory exists.
		/// </summary>
		public static bool IsQueueDirectoryReady { get { return !string.IsNullOrEmpty(GDTQueueDirectory) && Directory.Exists(GDTQueueDirectory); } }

		/// <summary>
		/// Gets or sets the DeviceToken to use for requests origination with the context of Device informations.
		/// </summary>
		public static string DeviceToken
		{
			get { return _deviceToken; }
			// The value is trimmed, so "  abc " is stored as "abc". Whitespace-only input becomes
			// empty, which IsValidSettings rejects. Null stays null.
			set { _deviceToken = value == null ? null : value.Trim(); }
		}

		/// <summary>
		/// Gets or sets the EDPToken for requesting EDP data.
		/// </summary>
		public static string EDPToken
		{
			get { return _edpToken; }
			set { _edpToken = value == null ? null : value.Trim(); }
		}

		/// <summary>
		/// Gets or sets the encoding of the current GDT backend.
		/// </summary>
		public static Encoding GDTEncoding
		{
			get { return _encoding; }
			set { _encoding = value; }
		}

		/// <summary>
		/// Gets or sets the scan perioud used when importing files in seconds.
		/// </summary>
		public static uint ImportScanPerioudInSeconds
		{
			get { return _importScanPerioudInSeconds; }
			// Zero is accepted here, since no lower bound is enforced.
			set { _importScanPerioudInSeconds = value; }
		}

		/// <summary>
		/// Gets or sets the scan periond used when exporting files in seconds.
		/// </summary>
		public static uint ExportScanPerioudInSeconds
		{
			get { return _exportScanPerioudInSeconds; }
			set { _exportScanPerioudInSeconds = value; }
		}

		/// <summary>
		/// Gets or sets a flag to enablee/disable receiver GDT-ID validation.
		/// </summary>
		public static bool IsValidatingReceiverGDTID
		{
			get { return _validateReceiverDeviceID; }
			set { _validateReceiverDeviceID = value; }
		}

		/// <summary>
		/// Gets or sets the GDT-ID of the receiver.
		/// </summary>
		public static string ReceiverGDTID
		{
			get { return _receiverDeviceID; }
			set { _receiverDeviceID = value == null ? null : value.Trim(); }
		}

		/// <summary>
		/// Gets or sets a flag to enablee/disable sender GDT-ID validation.
		/// </summary>
		public static bool IsValidatingSenderGDTID
		{
			get { return _validateSenderDeviceID; }
			set { _validateSenderDeviceID = value; }
		}

		/// <summary>
		/// Gets or sets the GDT-ID of the sender.
		/// </summary>
		public static string SenderGDTID
		{
			get { return _senderDeviceID; }
			set { _senderDeviceID = value == null ? null : value.Trim(); }
		}

		/// <summary>
		/// Gets or sets a flag to enablee/disable static extension names.
		/// </summary>
		public static bool IsUsingStaticExtension
		{
			get { return _staticExtension; }
			set { _staticExtension = value; }
		}

		/// <summary>
		/// Gets or sets the static extension to use when dealing with files.
		/// </summary>
		public static string StaticExtension
		{
			get { return _extension; }
			set { _extension = value == null ? null : value.Trim(); }
		}

		/// <summary>
		/// gets a boolean value indicating that settings are valid.
		/// </summary>
		public static bool IsValidSettings
		{
			// The directory checks hit the file system on every read. The result gives only false,
			// not which rule failed.
			get
			{
				// must have data directory
				if (!IsDataDirectoryReady)
					return false;

				// must have a stagin directory
				if (!IsQueueDirectoryReady)
					return false;

				// must have an expiricence device or gdt identifier
				if (string.IsNullOrEmpty(DeviceToken))
					return false;

				// must have an EDP token
				if (string.IsNullOrEmpty(EDPToken))
					return false;

				// must have receiver id
				if (IsValidatingReceiverGDTID && string.IsNullOrEmpty(ReceiverGDTID))
					return false;

				// must have an id for the sender application if required
				if (IsValidatingSenderGDTID && string.IsNullOrEmpty(SenderGDTID))
					return false;

				// must have an enabled extension
				if (IsUsingStaticExtension && string.IsNullOrEmpty(StaticExtension))
					return false;

				return true;
			}
		}

		/// <summary>
		/// Static ctor.
		/// </summary>
		static Settings()
		{
			// init default settings
			_deviceToken = string.Empty;
			// Tokens, IDs and directories start empty rather than null, so IsValidSettings stays
			// false until both tokens and both directories are set.
			_edpToken = string.Empty;

			// Code page 437 is a single-byte code page, so the default falls in the kind of
			// encoding SupportedEncodings keeps.
			_encoding = Encoding.GetEncoding(437);

			_importScanPerioudInSeconds = 5;
			_exportScanPerioudInSeconds = 10;

			// Both ID checks start disabled, so empty sender and receiver IDs pass validation by
			// default.
			_validateSenderDeviceID = false;
			_senderDeviceID = string.Empty;

			_validateReceiverDeviceID = false;
			_receiverDeviceID = string.Empty;

			_staticExtension = false;
			_extension = string.Empty;

			_gdtDirectory = string.Empty;
			_queueDirectory = string.Empty;
		}

		private static ObservableCollection<Encoding> _encodings;
		private static string _gdtDirectory;

		private static string _queueDirectory;
		private static string _deviceToken;

		private static string _edpToken;
		private static Encoding _encoding;

		private static uint _importScanPerioudInSeconds;
		private static uint _exportScanPerioudInSeconds;

		private static string _receiverDeviceID;
		private static bool _validateReceiverDeviceID;

		private static string _senderDeviceID;
		private static bool _validateSenderDeviceID;

		private static string _extension;
		private static bool _staticExtension;
		
	}
}
