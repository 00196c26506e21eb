/*
 * Setup section numbering for internal use, with Section0 through Section4 taking the values 0 to
 * 4 in declaration order.
 */
using EvdaTix.Enums;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using EMS.BL.VX2Common.Models.Settings.Interfaces;
using WelteVio.DeviceCommunication;
using EvdaTix.Models;

namespace NH301.IO.NR_Recorder.Setup
{
    internal enum SetupSectionType
    {
        Section0,
        Section1,
        Section2,
        Section3,
        Section4
    }
}
