using System;

namespace ECGFormats
{
    /// <summary>
    /// This class represents the report delivery method for hospitals/doctors that wants to recieve test
    /// results.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// User define options of Yes or No
        /// </summary>
        public enum YesNo { Yes = 1, No = 0 };


        /// <summary>
        /// Yes for delivery of report via FAX, No if not
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public YesNo ByFax;

        /// <summary>
        /// Yes for delivery of report via Mail, No if not
        /// </summary>
        public YesNo ByMail;

        /// <summary>
        /// Yes for delivery  of report via EMail, No if not
        /// </summary>
        public YesNo ByEmail;


        /// <summary>
        /// The Default Constructor
        /// </summary>
        public Report()
        {
            // A new report requests no delivery channel until a caller opts in. No is 0, so this
            // matches an unset enum field. With XmlSerializer, ByFax is written as an attribute
            // and ByMail and ByEmail as elements.
            this.ByFax = YesNo.No;
            this.ByMail = YesNo.No;
            this.ByEmail = YesNo.No;
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="rp"></param>
        public Report(Report rp)
        {
            // A null rp throws NullReferenceException here.
            this.ByFax = rp.ByFax;
            this.ByMail = rp.ByMail;
            this.ByEmail = rp.ByEmail;
        }

        /// <summary>
        /// Constructor with initial values
        /// </summary>
        /// <param name="repFax"></param>
        /// <param name="repMail"></param>
        /// <param name="repEmail"></param>
        public Report(bool repFax, bool repMail, bool repEmail)
        {
            // Start from No so that only the flags passed as true become Yes. For example, (true,
            // false, true) gives fax and email but not mail.
            this.ByFax = YesNo.No;
            this.ByMail = YesNo.No;
            this.ByEmail = YesNo.No;

            if (repFax)
                this.ByFax = YesNo.Yes;

            if (repMail)
                this.ByMail = YesNo.Yes;

            if (repEmail)
                this.ByEmail = YesNo.Yes;
        }
    }

    /// <summary>
    /// Represents the Ready Alert for tests results.
    /// </summary>
    public class ReadyAlert
    {
        /// <summary>
        /// Specifie if the system shoul make a call after creating the test result as pdf.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string PhoneCall;

        /// <summary>
        /// Specifie if the system shoul send an email after creating the test result as pdf.
        /// </summary>
        public string Email;

        /// <summary>
        /// Specifie if the system shoul send an sms after creating the test result as pdf.
        /// </summary>
        public string SMS;

        /// <summary>
        /// The Default Constructor.
        /// </summary>
        public ReadyAlert()
        {
            // Alerts use the lowercase strings "yes" and "no" rather than the YesNo enum, so
            // anything reading these fields must compare against that exact text. With
            // XmlSerializer, PhoneCall is written as an attribute and Email and SMS as child
            // elements.
            this.PhoneCall = "no";
            this.Email = "no";
            this.SMS = "no";
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="ral"></param>
        public ReadyAlert(ReadyAlert ral)
        {
            // A null ral throws NullReferenceException here.
            this.PhoneCall = ral.PhoneCall;
            this.Email = ral.Email;
            this.SMS = ral.SMS;
        }

        /// <summary>
        /// Initial constructor
        /// </summary>
        /// <param name="alertCall"></param>
        /// <param name="alertEmail"></param>
        /// <param name="alertSMS"></param>
        public ReadyAlert(Boolean alertCall, Boolean alertEmail, Boolean alertSMS)
        {
            // Every alert starts as "no", and each true argument switches only its own channel to
            // "yes".
            this.PhoneCall = "no";
            this.Email = "no";
            this.SMS = "no";

            if (alertCall)
            {
                this.PhoneCall = "yes";
            }
            
            if (alertEmail)
            {
                this.Email = "yes";
            }
            
            if (alertSMS)
            {
                this.SMS = "yes";
            }
        }
    }
}
