/*
 * Gender codes for data contracts; the explicit values 0, 1 and 2 pin the numbers behind each
 * name.
 */
using System;
using System.Runtime.Serialization;
using EvdaTix.Enums;

namespace NH301.Data
{
    [Serializable]
    [DataContract(Namespace = "LORVITO")]
    public enum Genders
    {
        [EnumMember]
        Male = 0,
        [EnumMember]
        Female = 1,
        [EnumMember]
        Undefined = 2
    }
}
