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
    }
}
