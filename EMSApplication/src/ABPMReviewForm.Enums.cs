using System.Windows.Forms;

using EvdaTix;

namespace EMSApplication
{
    public partial class ABPMReviewForm : Form, Interface
    {
        /// <summary>
        /// Period selector for blood pressure values; members keep default ordinals 0 to 4.
        /// </summary>
        public enum BP_PARAM
        {
            All_Meas,
            Day_Night,
            Day,
            Night,
            Night_Day
        }

        /// <summary>
        /// Which measured channel a value refers to.
        /// </summary>
        public enum BP_MEAS_OPT
        {
            SYS,
            DIA,
            HR,
            MAP,
            PP
        }
    }
}
