using EvdaTix.Enums;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using EvdaTix.Models;
using EMS.BL.VX2Common.Models.Settings.Interfaces;
using NH301.Data;

namespace NH301.IO.NR_Recorder.Record
{
    /// <summary>
    /// Section0 to Section6 are 0 to 6 and SectionUnknown is 7. A new section placed before it
    /// changes its value.
    /// </summary>
    public enum RecordSectionType
    {
        Section0,
        Section1,
        Section2,
        Section3,
        Section4,
        Section5,
        Section6,
        /// <summary>
        /// Unknown only used for temp+dynamic alloc bytes block reserve
        /// </summary>
        SectionUnknown
    }
}
