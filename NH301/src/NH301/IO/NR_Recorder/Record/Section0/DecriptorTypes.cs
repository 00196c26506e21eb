using System.Linq;

namespace NH301.IO.NR_Recorder.Record.Section0
{
    /// <summary>
    /// Members after RecordTimeHours count up from 0x01. Inserting or removing one shifts every
    /// later code away from its hex comment.
    /// </summary>
    public enum RecordingSettingDescriptorType
    {
        RecordTimeHours = 0x01,
        ECGRecordingSampleRate, //0x02
        PacemakerDetection, //0x03
        AccelerometerRecording, //0x04
        RespirationRecording, //0x05
        MainsFrequency, //0x06
        Dairy,  //0x07
        /// <summary>
        /// Reserved entries hold their positions so that later codes keep their values.
        /// </summary>
        Reserved1,  //0x08
        Language,   //0x09
        RTCSettings,    //0x0A
        RecorderSerialNumber, //0x0B
        A2DPartNumber, //0x0C
        BatteryTypeSecondsPassSincePowerUp, //0x0D
        AutoStartTimeout, //0x0E
        LCDRotation, //0x0F
        LCDBrightness,//0x10
        AutoRestartTimeLimit,//0x11
        NumberOfECGChannelsAndCableType,//0x12
        SDCardCIDRegister,//0x13
        Reserved2, //0x14
        /// <summary>
        /// uint16 used only in the USB mode – not for storage (information from the USB board about the cable)
        /// </summary>
        RecorderModel,//0x15
        /// <summary>
        /// uint16 used only in the USB mode – not for storage (information from the USB board about the device)
        /// </summary>
        DeviceModel,//=0x016
        ECG_CableElectrodeCode//0x17
    }
}

namespace NH301.IO.NR_Recorder.Record.Section0.Descriptor
{
    /// <summary>
    /// USB to _7Lead take 0 to 6 implicitly, so Unconnected = 7 continues the run. These match
    /// CablesTypesEnum except at 2.
    /// </summary>
    public enum Cable
    {
        // From Ecg_workman_5lead_hw.h
        USB,
        RESERVED1,
        RESERVED2,
        _10Lead,
        _3Lead,
        _5Lead,
        _7Lead,

        // From ECGLib_dll_img_old.h
        Unconnected = 7
    }

    /// <summary>
    /// Values are implicit from English = 0, so order defines the stored code.
    /// </summary>
    public enum Language
    {
        English,
        Spanish,
        German,
        French,
        Italian,
        Portuguese,
        Swedish,
        Dutch,
        Finnish,
        Danish,
        Polish,
        Russian,
        Hebrew,
        Greek
    }

    /// <summary>
    /// Only bits 6 and 7 are used: 0x00, 0x40, 0x80, 0xC0.
    /// </summary>
    public enum DeviceMode
    {
        Holter = 0x0,
        HolterPlus = 0x40,
        ECG = 0x80,
        ECGPlus = 0xC0
    }

}
