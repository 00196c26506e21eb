// Stand-in for ServiceBrokerListener.Domain.SqlDependencyEx (the ServiceBrokerListener library, which needs
// SQL Server's Service Broker; the program runs on the SQL Server stand-in, which has none). Written from
// EMSApplication's calls: the 7-argument constructor, Start, Stop and the TableChanged event. Instead of a
// Service Broker queue it reads the watched table through System.Data.SqlClient once a second and raises
// TableChanged (on its own thread, as the library does) when the rows differ from the last reading and the
// kind of change (more rows: insert, fewer: delete, same count: update) is one of the listened types.
// The stand-in server keeps one database without schemas, so the table is read by its bare name.
namespace ServiceBrokerListener.Domain
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Text;
    using System.Threading;

    public class SqlDependencyEx
    {
        [Flags]
        public enum NotificationTypes
        {
            None = 0,
            Insert = 1 << 1,
            Update = 1 << 2,
            Delete = 1 << 3
        }

        public class TableChangedEventArgs : EventArgs
        {
        }

        private const int PollMilliseconds = 1000;

        private readonly string m_ConnectionString;
        private readonly string m_TableName;
        private readonly NotificationTypes m_ListenerType;
        private readonly object m_Lock = new object();
        private Thread m_Thread;
        private ManualResetEvent m_StopSignal;
        private Dictionary<string, int> m_Snapshot;
        private int m_RowCount;

        public event EventHandler<TableChangedEventArgs> TableChanged;

        public SqlDependencyEx(string connectionString, string databaseName, string tableName, string schemaName,
            NotificationTypes listenerType, bool receiveDetails, int identity)
        {
            // databaseName, schemaName, receiveDetails and identity name Service Broker objects and the
            // connection's database; the stand-in server has one database and reads no change details.
            m_ConnectionString = connectionString;
            m_TableName = tableName;
            m_ListenerType = listenerType;
        }

        public void Start()
        {
            lock (m_Lock)
            {
                if (m_Thread != null) return;
                m_StopSignal = new ManualResetEvent(false);
                TryRead(out m_Snapshot, out m_RowCount);
                m_Thread = new Thread(Poll);
                m_Thread.IsBackground = true;
                m_Thread.Name = "SqlDependencyEx " + m_TableName;
                m_Thread.Start(m_StopSignal);
            }
        }

        public void Stop()
        {
            Thread thread;
            lock (m_Lock)
            {
                thread = m_Thread;
                if (thread == null) return;
                m_StopSignal.Set();
                m_Thread = null;
            }
            // A TableChanged handler may stop the listener from the polling thread itself.
            if (thread != Thread.CurrentThread) thread.Join(PollMilliseconds * 5);
        }

        private void Poll(object signal)
        {
            ManualResetEvent stop = (ManualResetEvent)signal;
            while (!stop.WaitOne(PollMilliseconds))
            {
                Dictionary<string, int> rows;
                int count;
                if (!TryRead(out rows, out count)) continue;
                Dictionary<string, int> old = m_Snapshot;
                int oldCount = m_RowCount;
                m_Snapshot = rows;
                m_RowCount = count;
                if (old == null || SameRows(old, rows)) continue;
                NotificationTypes kind = count > oldCount ? NotificationTypes.Insert
                    : count < oldCount ? NotificationTypes.Delete : NotificationTypes.Update;
                if ((m_ListenerType & kind) == 0 || stop.WaitOne(0)) continue;
                EventHandler<TableChangedEventArgs> handler = TableChanged;
                if (handler != null) handler(this, new TableChangedEventArgs());
            }
        }

        // Reads every row of the table as text; a row's text counts once per copy.
        private bool TryRead(out Dictionary<string, int> rows, out int count)
        {
            rows = null;
            count = 0;
            try
            {
                Dictionary<string, int> result = new Dictionary<string, int>();
                using (SqlConnection connection = new SqlConnection(m_ConnectionString))
                using (SqlCommand command = new SqlCommand("SELECT * FROM [" + m_TableName.Replace("]", "]]") + "]", connection))
                {
                    connection.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        StringBuilder sb = new StringBuilder();
                        while (reader.Read())
                        {
                            sb.Length = 0;
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                object v = reader.GetValue(i);
                                sb.Append(v is byte[] ? Convert.ToBase64String((byte[])v) : Convert.ToString(v, CultureInfo.InvariantCulture));
                                sb.Append('\u001F');
                            }
                            string key = sb.ToString();
                            int n;
                            result.TryGetValue(key, out n);
                            result[key] = n + 1;
                            count++;
                        }
                    }
                }
                rows = result;
                return true;
            }
            catch (Exception)
            {
                // The server or the table is not there (yet): the next reading tries again.
                return false;
            }
        }

        private static bool SameRows(Dictionary<string, int> a, Dictionary<string, int> b)
        {
            if (a.Count != b.Count) return false;
            foreach (KeyValuePair<string, int> p in a)
            {
                int n;
                if (!b.TryGetValue(p.Key, out n) || n != p.Value) return false;
            }
            return true;
        }
    }
}
