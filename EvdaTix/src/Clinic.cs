/*
 * Builds a Clinic from one row of a DataSet's first table, taking column 1 as an unsigned 16-bit
 * total and column 3 as the name.
 */
using System;
using System.Runtime.CompilerServices;

namespace EvdaTix
{
#pragma warning disable CS1591
    using System;
    using System.Data;

	[Serializable]
	public class Clinic : ObjectDB
	{
		public Clinic(DataSet ds, int row) : base("", "")
		{
			initFields(ds, row);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool initFields(DataSet ds, int row)
		{
			try
			{
				// Conversion throws on text that is not a whole number from 0 to 65535.
				m_total = Convert.ToUInt16(ds.Tables[0].Rows[row][1].ToString());
				Name = ds.Tables[0].Rows[row][3].ToString();
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			return true;
		}
	}
}
