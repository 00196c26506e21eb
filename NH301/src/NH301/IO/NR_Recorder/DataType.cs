using System.Security;

namespace NH301.IO.NR_Recorder
{
    /// <summary>
    /// Sex, not Undefined, is 0 and so the default. Undefined is 2.
    /// </summary>
    public enum DataType
    {
        Sex,
        OrderID,
        Undefined,
        MedicalRecordNumber,
        ClinicName,
        Weight, // kg
        Height, // cm

        // Other names the callers use: the order number and the sex text.
        STRING = OrderID, OrderID_ASCII = OrderID, NUMBER = Sex, PatientSex_ASCII = Sex,
    }
}
