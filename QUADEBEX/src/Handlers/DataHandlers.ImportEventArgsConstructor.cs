using QUADEBEX.Data;

namespace QUADEBEX.Handlers
{
    // The missing piece of the partial ImportEventArgs: the constructor ImportCompleteRaise calls.
    public static partial class DataHandlers
    {
        public partial class ImportEventArgs
        {
            public ImportEventArgs(FieldsCollection parsedFieldsCollection)
            {
                this._parsedFieldsCollection = parsedFieldsCollection;
            }
        }
    }
}
