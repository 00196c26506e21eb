using EvdaTix;

namespace ECGFormats
{
    /// <summary>
    /// Patient sex as the Edan reader names it, in Patient.Sex's values.
    /// </summary>
    internal enum EN_Gender
    {
        eFemale = 0,
        eMale = 1,
        eUnknow = 2
    }

    /// <summary>
    /// Patient sex as the Oscar reader names it, in Patient.Sex's values.
    /// </summary>
    internal enum Sexy
    {
        SEXFemale = 0,
        SEXMale = 1,
        SEXNoInfo = 2
    }

    /// <summary>
    /// Read modes that load only the ECG data of a stress file; readFile reads with 1 and
    /// readPartial with 99.
    /// </summary>
    internal enum FileFormatOf
    {
        FF_BASE = 2,
        FF_ECGCODE = 3
    }

    /// <summary>
    /// Indexes into a stress test's measurement permissions.
    /// </summary>
    internal enum TestStr
    {
        TEST_ST_INDEX = 0
    }

    /// <summary>
    /// Late-potential report kinds; each is stored as a late-potential (LP) test.
    /// </summary>
    internal enum fileTypes
    {
        ftLP98Norav = Common.FILETYPE_LP,
        ftLP98SynoLinXML = Common.FILETYPE_LP,
        ftLP2000A = Common.FILETYPE_LP,
        ftLP2000S = Common.FILETYPE_LP,
        ftLP2000 = Common.FILETYPE_LP
    }
}
