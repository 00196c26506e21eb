namespace WelteVio.DataComponents
{
    public class UploadProgressEventArgs : ProgressEventArgs
    {
        /// <summary>
        /// Flag indicating if upload data is is successful or not.
        /// </summary>
        private bool successFlag;
        /// <summary>
        /// Defaults to false while ResponseErrorCode defaults to NoError, so set both together.
        /// </summary>
        public bool IsOperationSuccessful
        {
            get { return successFlag; }
            set { successFlag = value; }
        }

        private DeviceCommunicationResponseErrorCode responseCode;
        public DeviceCommunicationResponseErrorCode ResponseErrorCode
        {
            get { return responseCode; }
            set { responseCode = value; }
        }

        private string confirmationMessage;
        /// <summary>
        /// there is other message that come along with the upload errors.
        /// </summary>
        public string ConfirmationMessage
        {
            get { return confirmationMessage; }
            set { confirmationMessage = value; }
        }

        public UploadProgressEventArgs()
            : base()
        {
            // Starts empty rather than null, though the setter still accepts null.
            ConfirmationMessage = string.Empty;
        }
    }
}
