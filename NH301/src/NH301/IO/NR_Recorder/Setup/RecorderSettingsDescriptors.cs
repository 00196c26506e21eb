/*
 * Recorder setting descriptor IDs, each value given explicitly because the set is sparse; 6 to 12
 * and 14 to 21 have no name here.
 */
using NH301.HolterDataModels;
using EvdaTix.Enums;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using EMS.BL.VX2Common.Models.Settings.Interfaces;
using EvdaTix.Models;

namespace NH301.IO.NR_Recorder.Setup
{
    public enum RecorderSettingsDescriptors
    {
        RecordTimeHours=1,
        ECGRecordingSampleRate=2,
        PacemakerDetection=3,
        AccelerometerRecording=4,
        RespirationRecording=5,
        BatteryType=13,
        DeviceModeAfterBT=22
    }
}
