/*
 * Exposes a block of named text entries as static read-only properties of Resources_Ita, each
 * fetching its string by key from the class's shared ResourceManager with the shared
 * resourceCulture. No property keeps state of its own: every read does a fresh lookup, so the text
 * returned follows whatever resourceCulture holds at that moment. Every getter is marked
 * NoInlining. The properties are ordered by comparing their keys as text, character by character,
 * not by the number in the key. Nothing here writes any value; callers only read.
 */
namespace EMSRES.Properties {
    internal partial class Resources_Ita {
        
        /// <summary>
        /// The property name and the key passed to GetString are the same text for every entry
        /// here. The lookup is driven only by the string literal, so renaming the property alone
        /// still fetches the same text, while editing the literal changes which entry is fetched
        /// even though the name stays the same.
        /// </summary>
        internal static string STR_RES_394 {
            // NoInlining tells the JIT compiler to keep this getter as a separate call instead of
            // copying its body into callers, so every read of the property goes through this
            // method at run time.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // ResourceManager and resourceCulture are static members of the class, so every
                // caller of every property here shares one lookup source and one culture. The
                // string returned is whatever GetString yields for this key and that culture at
                // the moment of the call, because the property caches nothing between reads.
                return ResourceManager.GetString("STR_RES_394", resourceCulture);
            }
        }
        
        internal static string STR_RES_395 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_395", resourceCulture);
            }
        }
        
        internal static string STR_RES_396 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_396", resourceCulture);
            }
        }
        
        internal static string STR_RES_397 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_397", resourceCulture);
            }
        }
        
        internal static string STR_RES_398 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_398", resourceCulture);
            }
        }
        
        internal static string STR_RES_399 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_399", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_4 sits between STR_RES_399 and STR_RES_40 because keys are compared as text.
        /// "399" sorts before "4" since '3' is less than '4', and "4" sorts before "40" because it
        /// is a prefix of "40". A new entry should be placed by the same rule so the list stays
        /// easy to scan.
        /// </summary>
        internal static string STR_RES_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_4", resourceCulture);
            }
        }
        
        internal static string STR_RES_40 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_40", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_400 follows STR_RES_40 and precedes STR_RES_401 and then STR_RES_41. Under text
        /// ordering, longer keys that share a prefix come straight after the shorter key, before
        /// the next prefix.
        /// </summary>
        internal static string STR_RES_400 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_400", resourceCulture);
            }
        }
        
        internal static string STR_RES_401 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_401", resourceCulture);
            }
        }
        
        internal static string STR_RES_41 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_41", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numeric suffixes in this list are not contiguous: STR_RES_401 is followed by
        /// STR_RES_41 and then STR_RES_410. Code that builds a key by counting upward from a number
        /// can produce names that have no property in this list.
        /// </summary>
        internal static string STR_RES_410 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_410", resourceCulture);
            }
        }
        
        internal static string STR_RES_42 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_42", resourceCulture);
            }
        }
        
        internal static string STR_RES_420 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_420", resourceCulture);
            }
        }
        
        internal static string STR_RES_421 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_421", resourceCulture);
            }
        }
        
        internal static string STR_RES_422 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_422", resourceCulture);
            }
        }
        
        internal static string STR_RES_423 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_423", resourceCulture);
            }
        }
        
        internal static string STR_RES_424 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_424", resourceCulture);
            }
        }
        
        internal static string STR_RES_425 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_425", resourceCulture);
            }
        }
        
        internal static string STR_RES_426 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_426", resourceCulture);
            }
        }
        
        internal static string STR_RES_427 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_427", resourceCulture);
            }
        }
        
        internal static string STR_RES_428 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_428", resourceCulture);
            }
        }
        
        internal static string STR_RES_429 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_429", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_43 comes after STR_RES_429 and before STR_RES_430 for the same reason: "429"
        /// &lt; "43" &lt; "430" when the keys are compared as text.
        /// </summary>
        internal static string STR_RES_43 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_43", resourceCulture);
            }
        }
        
        internal static string STR_RES_430 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_430", resourceCulture);
            }
        }
        
        internal static string STR_RES_431 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_431", resourceCulture);
            }
        }
        
        internal static string STR_RES_432 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_432", resourceCulture);
            }
        }
        
        internal static string STR_RES_433 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_433", resourceCulture);
            }
        }
        
        internal static string STR_RES_434 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_434", resourceCulture);
            }
        }
        
        internal static string STR_RES_435 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_435", resourceCulture);
            }
        }
        
        internal static string STR_RES_436 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_436", resourceCulture);
            }
        }
        
        internal static string STR_RES_437 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_437", resourceCulture);
            }
        }
        
        internal static string STR_RES_438 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_438", resourceCulture);
            }
        }
        
        internal static string STR_RES_439 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_439", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_44 is followed by STR_RES_440 and then STR_RES_45. The list treats "440" as a
        /// text extension of "44", not as a number larger than 45.
        /// </summary>
        internal static string STR_RES_44 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_44", resourceCulture);
            }
        }
        
        internal static string STR_RES_440 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_440", resourceCulture);
            }
        }
        
        internal static string STR_RES_45 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_45", resourceCulture);
            }
        }
        
        internal static string STR_RES_46 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_46", resourceCulture);
            }
        }
        
        internal static string STR_RES_47 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_47", resourceCulture);
            }
        }
        
        internal static string STR_RES_48 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_48", resourceCulture);
            }
        }
        
        internal static string STR_RES_49 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_5 follows STR_RES_49 because, at the first differing character, '4' sorts before
        /// '5'. The single-digit key then leads the run of keys that start with 5.
        /// </summary>
        internal static string STR_RES_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_5", resourceCulture);
            }
        }
        
        internal static string STR_RES_50 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_50", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_500 comes directly after STR_RES_50. Numerically the suffixes jump from 440 to
        /// 500 in this list, another gap a counted key could fall into.
        /// </summary>
        internal static string STR_RES_500 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_500", resourceCulture);
            }
        }
        
        internal static string STR_RES_501 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_501", resourceCulture);
            }
        }
        
        internal static string STR_RES_502 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_502", resourceCulture);
            }
        }
        
        internal static string STR_RES_503 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_503", resourceCulture);
            }
        }
        
        internal static string STR_RES_504 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_504", resourceCulture);
            }
        }
        
        internal static string STR_RES_505 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_505", resourceCulture);
            }
        }
        
        internal static string STR_RES_506 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_506", resourceCulture);
            }
        }
        
        internal static string STR_RES_507 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_507", resourceCulture);
            }
        }
        
        internal static string STR_RES_508 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_508", resourceCulture);
            }
        }
        
        internal static string STR_RES_509 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_509", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_51 comes after STR_RES_509 rather than right after STR_RES_50. Every key that
        /// begins with "50" must come first under text ordering.
        /// </summary>
        internal static string STR_RES_51 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_51", resourceCulture);
            }
        }
        
        internal static string STR_RES_510 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_510", resourceCulture);
            }
        }
        
        internal static string STR_RES_511 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_511", resourceCulture);
            }
        }
        
        internal static string STR_RES_512 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_512", resourceCulture);
            }
        }
        
        internal static string STR_RES_513 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_513", resourceCulture);
            }
        }
        
        internal static string STR_RES_514 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_514", resourceCulture);
            }
        }
        
        internal static string STR_RES_515 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_515", resourceCulture);
            }
        }
        
        internal static string STR_RES_516 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_516", resourceCulture);
            }
        }
        
        internal static string STR_RES_517 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_517", resourceCulture);
            }
        }
        
        internal static string STR_RES_518 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_518", resourceCulture);
            }
        }
        
        internal static string STR_RES_519 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_519", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_52 follows STR_RES_519 and precedes STR_RES_520, matching the pattern: the
        /// two-digit key opens the block of three-digit keys that share its prefix.
        /// </summary>
        internal static string STR_RES_52 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_52", resourceCulture);
            }
        }
        
        internal static string STR_RES_520 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_520", resourceCulture);
            }
        }
        
        internal static string STR_RES_521 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_521", resourceCulture);
            }
        }
        
        internal static string STR_RES_522 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_522", resourceCulture);
            }
        }
        
        internal static string STR_RES_523 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_523", resourceCulture);
            }
        }
        
        internal static string STR_RES_524 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_524", resourceCulture);
            }
        }
        
        internal static string STR_RES_525 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_525", resourceCulture);
            }
        }
        
        internal static string STR_RES_526 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_526", resourceCulture);
            }
        }
        
        internal static string STR_RES_527 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_527", resourceCulture);
            }
        }
        
        internal static string STR_RES_528 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_528", resourceCulture);
            }
        }
        
        internal static string STR_RES_529 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_529", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_53 follows STR_RES_529 and leads the block STR_RES_530 to STR_RES_539, which are
        /// consecutive in this list.
        /// </summary>
        internal static string STR_RES_53 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_53", resourceCulture);
            }
        }
        
        internal static string STR_RES_530 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_530", resourceCulture);
            }
        }
        
        internal static string STR_RES_531 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_531", resourceCulture);
            }
        }
        
        internal static string STR_RES_532 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_532", resourceCulture);
            }
        }
        
        internal static string STR_RES_533 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_533", resourceCulture);
            }
        }
        
        internal static string STR_RES_534 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_534", resourceCulture);
            }
        }
        
        internal static string STR_RES_535 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_535", resourceCulture);
            }
        }
        
        internal static string STR_RES_536 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_536", resourceCulture);
            }
        }
        
        internal static string STR_RES_537 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_537", resourceCulture);
            }
        }
        
        internal static string STR_RES_538 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_538", resourceCulture);
            }
        }
        
        internal static string STR_RES_539 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_539", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_54 follows STR_RES_539 and precedes STR_RES_540, again because "539" &lt; "54"
        /// &lt; "540" as text.
        /// </summary>
        internal static string STR_RES_54 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_54", resourceCulture);
            }
        }
        
        internal static string STR_RES_540 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_540", resourceCulture);
            }
        }
        
        internal static string STR_RES_541 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_541", resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_542 is the last entry here. By the same rule, STR_RES_543 would go after it, and
        /// so would STR_RES_55, because "542" sorts before "55" when compared as text ('4' is less
        /// than '5').
        /// </summary>
        internal static string STR_RES_542 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_542", resourceCulture);
            }
        }
    }
}
