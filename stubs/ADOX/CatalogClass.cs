// Stand-in for ADOX.CatalogClass (ADO Ext. for DDL and Security, a COM library that cannot be had here).
// Only the member AccessDataBase.createAccessDatabaseFile calls. Creating a Jet/Access database file
// needs the Jet engine, which this machine does not have, so Create refuses like COM does when the
// provider is not registered; the caller catches the exception and reports failure.
namespace ADOX
{
    using System;
    using System.Runtime.InteropServices;

    public class CatalogClass
    {
        public object Create(string ConnectString)
        {
            throw new COMException("Provider cannot be found. It may not be properly installed.", unchecked((int)0x800A0E7A));
        }
    }
}
