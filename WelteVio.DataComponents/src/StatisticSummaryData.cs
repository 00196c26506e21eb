using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// For binding threshold statistic summary
    /// </summary>
    public class StatisticSummaryData
    {
        /// <summary>
        /// Set or Gets Validate record count.
        /// </summary>
        public int ValidRecordCount { get; set; }

        /// <summary>
        /// Set or Gets Total record count.
        /// </summary>
        public int TotalRecordCount { get; set; }

        /// <summary>
        /// Set or Gets Percentage of Validate
        /// </summary>
        public int PercentageOfValidRecords { get; set; }

        /// <summary>
        /// Set or Gets Record count above threshold
        /// </summary>
        public int RecordCountAboveSystolicThreshold { get; set; }

        /// <summary>
        /// Set or Gets Record above dia-threshold
        /// </summary>
        public int RecordCountAboveDiastolicThreshold { get; set; }

        /// <summary>
        /// Set or Gets Percentage of record above systolic threshold
        /// </summary>
        public int PercentageOfRecordsAboveSystolicThreshold { get; set; }

        /// <summary>
        /// Set or Gets Percentage of record above diastolic threshold
        /// </summary>
        public int PercentageOfRecordsAboveDiastolicThreshold { get; set; }

        /// <summary>
        /// Set or Gets Sleep Systolic dip
        /// </summary>
        public double AsleepSystolicDip { get; set; }

        /// <summary>
        /// Set or Gets Sleep Diastolic dip
        /// </summary>
        public double AsleepDiastolicDip { get; set; }

        /// <summary>
        /// Set or Gets Morning Surge collection
        /// </summary>
        public IEnumerable<MorningSurge> MornigSurgeCollection { get; set; }

        /// <summary>
        /// Set or gets average asleep systolic index.
        /// </summary>
        public double AASI { get; set; }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public StatisticSummaryData()
        {
            // Both dips start at 0, so a summary with no asleep data shows 0 rather than a blank.
            // The counts, percentages and AASI also start at 0 by default, but
            // MornigSurgeCollection stays null until it is assigned, so any binding or loop over
            // it must allow for null.
            AsleepSystolicDip = 0;
            AsleepDiastolicDip = 0;
        }
    }
}
