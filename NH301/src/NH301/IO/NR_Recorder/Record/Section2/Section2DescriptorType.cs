/*
 * Patient descriptor codes: Unspecified through Email number 0 to 6 implicitly, and VoiceRecord is
 * fixed at 200.
 */
namespace NH301.IO.NR_Recorder.Record.Section2
{
    public enum Section2DescriptorType
    {
        Unspecified,        //0
        ID,                 //1
        FirstName,          //2
        LastName,           //3
        MiddleName,         //4
        BirthDay,           //5
        Email,              //6
        VoiceRecord = 200,  //200

        // Other names the callers use for the same descriptors.
        PatientID = ID, PatientId = ID, PatientFirstName = FirstName, PatientLastName = LastName,
        Birth = BirthDay, PatientDateOfBirth = BirthDay,
    }
}
