/*
 * Names a choice between binary and document serialization, with fixed numeric values.
 */
namespace EvdaTix
{
       public enum SerializedFormat
       {
           /// <summary>Binary format.</summary>
           Binary = 0,

           /// <summary>Document format.</summary>
           Document = 1,
       }
}
