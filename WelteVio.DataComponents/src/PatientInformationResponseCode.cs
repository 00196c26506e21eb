/*
 * Lists the outcomes of a patient lookup: no match, one match, or several.
 */
namespace WelteVio.DataComponents
{
    public enum PatientInformationResponseCode
    {
        NoPatientInfoFound = 0,
        /// <summary>
        /// Takes the value 1, and the next member takes 2.
        /// </summary>
        PatientInfoFound,
        MultiplePatientsFound,
    }
}
