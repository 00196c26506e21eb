/*
 * Gathers what a physician records for one patient program: a white-coat flag, free-text history
 * and reasons, the interpreting and referring physicians, medication lists and pre-study blood
 * pressure readings. The constructor allocates both physicians and most lists so callers can add
 * to them at once. Clone builds a copy that shares no collection or physician object with the
 * source and turns any null list into an empty one, so edits made on the copy leave the original
 * untouched.
 */
using System.Collections.ObjectModel;

namespace WelteVio.DataComponents
{
    public class AwpPhysicianDetail
    {
        #region Members

        bool m_IsSuspectedWhiteCoatHypertension;
        string m_History;
        string m_Reason;
        string m_PhysicianInterpretation;
      
        /// <summary>
        /// Clone reads both physicians' names and ID without a null check, so these must stay
        /// non-null whenever Clone may be called.
        /// </summary>
        AWPPhysician m_InterPretingPhysician;
        AWPPhysician m_ReferringPhysician;

        long m_PatientId;
        long m_PatientProgrmId;

        string m_PatientCurrentMedication;
        /// <summary>
        /// Unlike the other lists, the constructor does not allocate this one, so it is null on a
        /// new instance until assigned; Clone still turns it into an empty collection.
        /// </summary>
        Collection<string> m_CurrentMedication;
        Collection<string> m_Reasons;
        Collection<string> m_Medication;
        Collection<string> m_Dosage;
        Collection<string> m_Frequency;
        /// <summary>
        /// This holds whole AWPPreStudyBPReading objects rather than strings, so Clone rebuilds
        /// each item instead of copying the reference.
        /// </summary>
        Collection<AWPPreStudyBPReading> m_awpPreStudyBpReadingCollection;

        #endregion

        #region Properties

        public bool IsSuspectedWhiteCoatHypertension
        {
            get { return m_IsSuspectedWhiteCoatHypertension; }
            set { m_IsSuspectedWhiteCoatHypertension = value; }
        }

        public string History
        {
            get { return m_History; }
            set { m_History = value; }
        }

        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        public string PhysicianInterpretation
        {
            get { return m_PhysicianInterpretation; }
            set { m_PhysicianInterpretation = value; }

        }

        public AWPPhysician InterPretingPhysician
        {
            get { return m_InterPretingPhysician; }
            set { m_InterPretingPhysician = value; }
        }


        public AWPPhysician ReferringPhysician
        {
            get { return m_ReferringPhysician; }
            set { m_ReferringPhysician = value; }
        }

        public long PatientId
        {
            get { return m_PatientId; }
            set { m_PatientId = value; }
        }

        public long PatientProgrmId
        {
            get { return m_PatientProgrmId; }
            set { m_PatientProgrmId = value; }
        }

        public string PatientCurrentMedication
        {
            get { return m_PatientCurrentMedication; }
            set { m_PatientCurrentMedication = value; }
        }

        public Collection<string> CurrentMedication
        {
            get { return m_CurrentMedication; }
            set { m_CurrentMedication = value; }
        }

        public Collection<string> Reasons
        {
            get { return m_Reasons; }
            set { m_Reasons = value; }
        }


        public Collection<string> Medication
        {
            get { return m_Medication; }
            set { m_Medication = value; }
        }


        public Collection<string> Dosage
        {
            get { return m_Dosage; }
            set { m_Dosage = value; }
        }


        public Collection<string> Frequency
        {
            get { return m_Frequency; }
            set { m_Frequency = value; }
        }

        public Collection<AWPPreStudyBPReading> AwpPreStudyBpReadingCollection
        {
            get { return m_awpPreStudyBpReadingCollection; }
            set { m_awpPreStudyBpReadingCollection = value; }
        }

        #endregion

        /// <summary>
        /// Starts both physicians as fresh empty AWPPhysician objects and five lists as empty
        /// collections; the text fields, PatientCurrentMedication and CurrentMedication are left
        /// null.
        /// </summary>
        public AwpPhysicianDetail()
        {
            InterPretingPhysician = new AWPPhysician();
            ReferringPhysician = new AWPPhysician();
            Frequency = new Collection<string>();
            Dosage = new Collection<string>();
            Reasons = new Collection<string>();
            Medication = new Collection<string>();
            AwpPreStudyBpReadingCollection = new Collection<AWPPreStudyBPReading>();
        }

        /// <summary>
        /// Copies every property into a new instance: value fields and strings directly, physicians
        /// member by member, and each collection into a fresh one. Adding to or removing from a
        /// list on the copy therefore never changes the source.
        /// </summary>
        public AwpPhysicianDetail Clone()
        {
            // The object initializer runs after the constructor, so the physicians created there
            // are replaced by the copies built here; only FirstName, ID, LastName and MiddleName
            // carry over to each copy.
            var dest = new AwpPhysicianDetail
            {
                IsSuspectedWhiteCoatHypertension = this.IsSuspectedWhiteCoatHypertension,
                History = this.History,
                Reason = this.Reason,
                PhysicianInterpretation = this.PhysicianInterpretation,
                InterPretingPhysician = new AWPPhysician
                {
                    FirstName = this.InterPretingPhysician.FirstName,
                    ID = this.InterPretingPhysician.ID,
                    LastName = this.InterPretingPhysician.LastName,
                    MiddleName = this.InterPretingPhysician.MiddleName
                },
                ReferringPhysician = new AWPPhysician
                {
                    FirstName = this.ReferringPhysician.FirstName,
                    ID = this.ReferringPhysician.ID,
                    LastName = this.ReferringPhysician.LastName,
                    MiddleName = this.ReferringPhysician.MiddleName
                },
                PatientId = this.PatientId,
                PatientProgrmId = this.PatientProgrmId,
                PatientCurrentMedication = this.PatientCurrentMedication
            };

            // Item order is kept because Collection enumerates by index, so position i in the copy
            // matches position i in the source. For example, a null CurrentMedication, as on a
            // freshly constructed instance, yields an empty collection rather than null.
            Collection<string> validDataCollection = new Collection<string>();
            if (this.CurrentMedication != null)
            {
                foreach (string item in this.CurrentMedication)
                {
                    validDataCollection.Add(item);
                }
            }
            dest.CurrentMedication = validDataCollection;

            // Each list needs its own new collection; reusing the previous instance would make two
            // properties of the copy share one list.
            validDataCollection = new Collection<string>();
            if (this.Reasons != null)
            {
                foreach (string item in this.Reasons)
                {
                    validDataCollection.Add(item);
                }
            }
            dest.Reasons = validDataCollection;

            validDataCollection = new Collection<string>();
            if (this.Medication != null)
            {
                foreach (string item in this.Medication)
                {
                    validDataCollection.Add(item);
                }
            }
            dest.Medication = validDataCollection;


            validDataCollection = new Collection<string>();
            if (this.Dosage != null)
            {
                foreach (string item in this.Dosage)
                {
                    validDataCollection.Add(item);
                }
            }
            dest.Dosage = validDataCollection;

            validDataCollection = new Collection<string>();
            if (this.Frequency != null)
            {
                foreach (string item in this.Frequency)
                {
                    validDataCollection.Add(item);
                }
            }
            dest.Frequency = validDataCollection;

            // Readings are copied field by field into new objects, so the copy's readings can be
            // edited without touching the source's; a null entry in the source list would throw
            // here.
            var prestudyCollection = new Collection<AWPPreStudyBPReading>();

            if (this.AwpPreStudyBpReadingCollection != null)
            {
                foreach (var item in this.AwpPreStudyBpReadingCollection)
                {
                    AWPPreStudyBPReading dest1 = new AWPPreStudyBPReading();
                    dest1.BPReadingAt = item.BPReadingAt;
                    dest1.BPReadingDate = item.BPReadingDate;
                    dest1.Diastolic = item.Diastolic;
                    dest1.No = item.No;
                    dest1.PatientProgramID = item.PatientProgramID;
                    dest1.Systolic = item.Systolic;

                    prestudyCollection.Add(dest1);
                }
            }
            dest.AwpPreStudyBpReadingCollection = prestudyCollection;

            // The returned copy never has a null collection, even where the source had one.
            return dest;
        }
    }
}
