/*
 * Holds one diary row (timestamp, symptom, activity) that can be serialized as a data contract and
 * shown as a three-column table row. Each property setter raises a notification only when the
 * value actually changes, and each notification reaches the optional callback first and then
 * PropertyChanged subscribers. The validity flags are not data members, so they are reset to true
 * after deserialization. The callback is likewise not serialized and has to be supplied again
 * through SetNotifyChangeCallback.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace LORVITO
{
    [DataContract(Namespace = "LORVITO")]
    [Serializable]
    public class DiaryEntry : INotifyPropertyChanged, ITableRowCellsSource
    {
        private DateTime m_timestamp;
        private string m_symptom;
        private string m_activity;

        private Action<DiaryEntry> m_notifyChangeCallback ;

        private bool m_hasValidTextualFields = true;
        private bool m_hasValidTimestamp = true;
        private bool m_isEnabled = true; // On holter it's disabled

        [DataMember]
        public DateTime TimeStamp
        {
            get
            {
                return m_timestamp;
            }

            set
            {
                // DateTime.Compare looks only at ticks and ignores Kind, so assigning the same
                // instant does not notify.
                if (DateTime.Compare(m_timestamp, value) != 0)
                {
                    m_timestamp = value;
                    // The flag is true only while listeners run, so a handler can tell a timestamp
                    // edit from other changes. It is cleared again once notification returns.
                    TimestampChanged = true;
                    NotifyPropertyChanged("TimeStamp");
                    TimestampChanged = false;
                }
            }
        }

        [DataMember]
        public string Symptom
        {
            get
            {
                return m_symptom;
            }

            set
            {
                if (m_symptom != value)
                {
                    m_symptom = value;
                    NotifyPropertyChanged("Symptom");
                }
            }
        }

        [DataMember]
        public string Activity
        {
            get
            {
                return m_activity;
            }

            set
            {
                if (m_activity != value)
                {
                    m_activity = value;
                    NotifyPropertyChanged("Activity");
                }
            }
        }

        public bool HasValidTextualFields
        {
            get
            {
                return m_hasValidTextualFields;
            }

            set
            {
                if (m_hasValidTextualFields != value)
                {
                    m_hasValidTextualFields = value;
                    NotifyPropertyChanged("HasValidTextualFields");
                }
            }
        }

        public bool HasValidTimestamp
        {
            get
            {
                return m_hasValidTimestamp;
            }

            set
            {
                if (m_hasValidTimestamp != value)
                {
                    m_hasValidTimestamp = value;
                    NotifyPropertyChanged("HasValidTimestamp");
                }
            }
        }

        /// <summary>
        /// The setter is private, so this value is fixed by the constructor or by deserialization.
        /// </summary>
        [DataMember]
        public bool IsEnabled {
            get {
                return m_isEnabled;
            }

            private set {
                if (m_isEnabled != value)
                {
                    m_isEnabled = value;
                    NotifyPropertyChanged("IsEnabled");
                }
            }
        }

        public bool TimestampChanged { get; set; }

        [DataMember]
        public Guid EventGuid { get; private set; } = Guid.Empty;

        public DiaryEntry(DateTime timestamp, string symptom, string activity, bool isFromHolterRecorder, Action<DiaryEntry> notifyChangeCallback, Guid? guid)
        {
            // These assignments happen before the callback is stored, so they do not invoke it.
            // Setting IsEnabled to false for a holter entry does invoke the callback, because that
            // runs after the callback is assigned.
            TimeStamp = timestamp;
            Symptom = symptom;
            Activity = activity;

            m_notifyChangeCallback = notifyChangeCallback;
            IsEnabled = !isFromHolterRecorder;
            // When the guid is null, EventGuid stays Guid.Empty until SetGuid is called.
            if (guid.HasValue)
            {
                EventGuid = guid.Value;
            }

            System.Console.WriteLine("DiaryEntry CTO'R: From Holter {0} {1} / {2} GUID = {3}",
                isFromHolterRecorder,
                this.Symptom,
                this.Activity,
                this.EventGuid);
        }

        public DiaryEntry() : this(DateTime.Now, string.Empty, string.Empty, false, null, null)
        {
        }

        /// <summary>
        /// DataContractSerializer does not run constructors or field initializers, so both validity
        /// flags would otherwise read false after a round trip.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        void OnDeserializedMethod(StreamingContext context)
        {
            m_hasValidTimestamp = true;
            m_hasValidTextualFields = true;
            System.Console.WriteLine("DiaryEntry Deserialized: From Holter {0} {1} / {2} GUID = {3}", !IsEnabled, Symptom, Activity, EventGuid);
        }

        public void SetGuid()
        {
            // Replaces any existing GUID, including one that was passed to the constructor or
            // restored by deserialization.
            EventGuid = Guid.NewGuid();  // Assign new Guid
        }

        public void SetNotifyChangeCallback(Action<DiaryEntry> notifyChangeCallback)
        {
            m_notifyChangeCallback = notifyChangeCallback;
        }

        public event PropertyChangedEventHandler PropertyChanged;  // Part of  INotifyPropertyChanged

        private void NotifyPropertyChanged(string propertyName)
        {
            // The callback receives the whole entry rather than the property name. It runs before
            // the event is raised.
            m_notifyChangeCallback?.Invoke(this);

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public int Columns
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// The index order matches ColumnsNames: 0 gives the DateTime, 1 the symptom and 2 the
        /// activity. Any other index throws.
        /// </summary>
        public object this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.TimeStamp;
                    case 1:
                        return this.Symptom;
                    case 2:
                        return this.Activity;
                    default:
                        throw new Exception();
                }

            }
        }

        public string[] ColumnsNames
        {
            get
            {
                // A new array is built on every call, so callers can change it without affecting
                // other callers.
                return new string[] { "Timestamp", "Symptom", "Activity" };
            }
        }
    }
}
