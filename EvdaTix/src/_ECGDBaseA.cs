using System;
using System.Data;

namespace EvdaTix
{
    /// <summary>
    /// The data set getExtendedDataSet fills for the reports: one table per extended data set
    /// (Medication, ArrhythmiaClass), named as the reports bind them.
    /// </summary>
    [Serializable]
    public class _ECGDBaseA : DataSet
    {
        public _ECGDBaseA()
        {
            DataSetName = "_ECGDBaseA";
            Tables.Add("Medication");
            Tables.Add("ArrhythmiaClass");
        }
    }
}
