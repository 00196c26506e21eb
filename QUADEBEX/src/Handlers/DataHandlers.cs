/*
 * Notifies subscribers that an import has produced a parsed fields collection, and lets them
 * report back through a Handled flag whether they dealt with it.
 */
using System;
using QUADEBEX.Data;

namespace QUADEBEX.Handlers
{
    public static partial class DataHandlers
    {
        public partial class ImportEventArgs : EventArgs
        {
            private FieldsCollection _parsedFieldsCollection;
            private bool _handled;

            public FieldsCollection ParsedFieldsCollection {
                get { return this._parsedFieldsCollection; }
                set { this._parsedFieldsCollection = value; }
            }

            public bool Handled {
                get { return this._handled; }
                set { this._handled = value; }
            }
        }

        public static event EventHandler<ImportEventArgs> ImportComplete;

        /// <summary>
        /// Returns false when no handler is attached; otherwise runs the attached handlers in turn
        /// with a null sender and returns Handled as they left it, so a later handler can overwrite
        /// an earlier one's answer.
        /// </summary>
        public static bool ImportCompleteRaise(FieldsCollection parsedFieldsCollection)
        {
            if(ImportComplete != null)
            {
                ImportEventArgs args = default(ImportEventArgs);
                args = new ImportEventArgs(parsedFieldsCollection);
                ImportComplete(null, args);
                System.Diagnostics.Trace.WriteLine(System.Threading.Thread.CurrentThread.Name + "::DataHandlers::ImportComplete::Raised...");
                return args.Handled;
            }
            return false;
        }
    }
}
