namespace ECGFormats.ServiceRallavioReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ServiceRallavioReference.IEvraDexService")]
    public interface IEvraDexService
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IEvraDexService/GetPatientData", ReplyAction = "http://tempuri.org/IEvraDexService/GetPatientDataResponse")]
        Patient GetPatientData(out string errors, Credential credential, string patientID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IEvraDexService/GetPatientDataJSON", ReplyAction = "http://tempuri.org/IEvraDexService/GetPatientDataJSONResponse")]
        string GetPatientDataJSON(Credential credential, string patientID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IEvraDexService/GetPatientDataShell", ReplyAction = "http://tempuri.org/IEvraDexService/GetPatientDataShellResponse")]
        string GetPatientDataShell(out string errors, Credential credential, string patientID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IEvraDexService/Test", ReplyAction = "http://tempuri.org/IEvraDexService/TestResponse")]
        string Test();
    }
}
