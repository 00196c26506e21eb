// The client side of the patient look-up service's reference (IEvraDexService.cs): its data contracts
// and the client class, in the form a service reference gives them.
namespace ECGFormats.ServiceRallavioReference
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Carries a caller's credential and a patient ID to the patient look-up service and brings
    /// back the patient's ID, names, sex and birth date. EvraDexServiceClient passes each call
    /// straight to the channel that ClientBase builds from the binding and endpoint given to its
    /// constructor.
    /// </summary>
    [DataContract(Name = "Credential", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class Credential
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string password { get; set; }

        [DataMember]
        public string passcode { get; set; }
    }

    /// <summary>
    /// The contract Name and Namespace fix the serialized element names, so changing them stops the
    /// fields from matching the service's messages.
    /// </summary>
    [DataContract(Name = "Patient", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class Patient
    {
        [DataMember]
        public string PatientID { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public int Sex { get; set; }

        [DataMember]
        public DateTime BirthDate { get; set; }
    }

    public class EvraDexServiceClient : ClientBase<IEvraDexService>, IEvraDexService
    {
        /// <summary>
        /// The binding and address passed here fully define the connection to the service.
        /// </summary>
        public EvraDexServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public Patient GetPatientData(out string errors, Credential credential, string patientID)
        {
            // The service's reply fills errors alongside the returned Patient.
            return Channel.GetPatientData(out errors, credential, patientID);
        }

        public string GetPatientDataJSON(Credential credential, string patientID)
        {
            // Unlike the other two look-ups, this one returns no errors text.
            return Channel.GetPatientDataJSON(credential, patientID);
        }

        public string GetPatientDataShell(out string errors, Credential credential, string patientID)
        {
            return Channel.GetPatientDataShell(out errors, credential, patientID);
        }

        public string Test()
        {
            return Channel.Test();
        }
    }
}
