/*
 * Defines read-only static string properties that each turn a fixed integer into a resource key
 * through ResourceKeys.KeyTable.Lookup, then fetch that key's string from the class's
 * ResourceManager for resourceCulture. No property stores anything: every read repeats both steps,
 * so the result reflects whatever the resource manager and culture hold at that moment. The
 * properties appear in the order their names sort as text, and their integer arguments rise in
 * that same order, from 6384 for STR_RES_394 to 8660 for STR_RES_542. The properties do not depend
 * on one another, so they can be read in any order.
 */
namespace EMSRES.Properties {
    internal partial class Resources_Heb {
        
        /// <summary>
        /// Being internal and static, the property is read straight off the class by any code in
        /// the same assembly, with no instance and no setup call first; it has no setter, so
        /// callers cannot replace the string.
        /// </summary>
        internal static string STR_RES_394 {
            get {
                // The integer is the only thing that tells one getter from another: Lookup maps it
                // to the resource name, and GetString uses that name with resourceCulture. For
                // example, reading STR_RES_394 passes 6384 to Lookup and returns the string
                // GetString gives for the resulting name. A getter copied without changing this
                // number returns the same string as the one it was copied from.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6384), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same two-step read as the getter above, with the next argument, 6410, which is 26 more
        /// than the previous one.
        /// </summary>
        internal static string STR_RES_395 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6410), resourceCulture);
            }
        }
        
        internal static string STR_RES_396 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6436), resourceCulture);
            }
        }
        
        internal static string STR_RES_397 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6462), resourceCulture);
            }
        }
        
        internal static string STR_RES_398 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6488), resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no try/catch here, so any exception thrown by Lookup or GetString passes
        /// straight through this getter to whoever read the property.
        /// </summary>
        internal static string STR_RES_399 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6514), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_4 comes after STR_RES_399 because the names are ordered as text, not as numbers.
        /// Its argument, 6540, still continues the rising sequence after 6514.
        /// </summary>
        internal static string STR_RES_4 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6540), resourceCulture);
            }
        }
        
        /// <summary>
        /// From 6540 to 6562 the step is 22, and from here to the next argument it is 24, not the
        /// 26 seen between most neighbours; each getter's number is fixed on its own and is not
        /// computed from its neighbours.
        /// </summary>
        internal static string STR_RES_40 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6562), resourceCulture);
            }
        }
        
        internal static string STR_RES_400 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6586), resourceCulture);
            }
        }
        
        internal static string STR_RES_401 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6612), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text ordering again places STR_RES_41 between STR_RES_401 and STR_RES_410, and its
        /// argument 6638 sits between theirs.
        /// </summary>
        internal static string STR_RES_41 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6638), resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here checks that the string returned is non-empty or suitable for display; the
        /// value goes to the caller exactly as GetString produced it.
        /// </summary>
        internal static string STR_RES_410 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6662), resourceCulture);
            }
        }
        
        internal static string STR_RES_42 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6688), resourceCulture);
            }
        }
        
        internal static string STR_RES_420 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6712), resourceCulture);
            }
        }
        
        internal static string STR_RES_421 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6738), resourceCulture);
            }
        }
        
        internal static string STR_RES_422 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6764), resourceCulture);
            }
        }
        
        internal static string STR_RES_423 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6790), resourceCulture);
            }
        }
        
        internal static string STR_RES_424 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6816), resourceCulture);
            }
        }
        
        internal static string STR_RES_425 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6842), resourceCulture);
            }
        }
        
        internal static string STR_RES_426 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6868), resourceCulture);
            }
        }
        
        internal static string STR_RES_427 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6894), resourceCulture);
            }
        }
        
        internal static string STR_RES_428 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6920), resourceCulture);
            }
        }
        
        internal static string STR_RES_429 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6946), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_43 follows STR_RES_429 in text order, so its argument, 6972, comes after 6946
        /// and before STR_RES_430's 6996.
        /// </summary>
        internal static string STR_RES_43 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6972), resourceCulture);
            }
        }
        
        internal static string STR_RES_430 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(6996), resourceCulture);
            }
        }
        
        internal static string STR_RES_431 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7022), resourceCulture);
            }
        }
        
        internal static string STR_RES_432 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7048), resourceCulture);
            }
        }
        
        internal static string STR_RES_433 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7074), resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read again on every access, so changing it changes what every later
        /// read of any of these properties returns, including properties already read once.
        /// </summary>
        internal static string STR_RES_434 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7100), resourceCulture);
            }
        }
        
        internal static string STR_RES_435 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7126), resourceCulture);
            }
        }
        
        internal static string STR_RES_436 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7152), resourceCulture);
            }
        }
        
        internal static string STR_RES_437 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7178), resourceCulture);
            }
        }
        
        internal static string STR_RES_438 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7204), resourceCulture);
            }
        }
        
        internal static string STR_RES_439 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7230), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_44 is placed after STR_RES_439, with argument 7256, continuing the same
        /// ascending pattern.
        /// </summary>
        internal static string STR_RES_44 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7256), resourceCulture);
            }
        }
        
        internal static string STR_RES_440 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7280), resourceCulture);
            }
        }
        
        /// <summary>
        /// The next name after STR_RES_440 in this run is STR_RES_45, and the arguments continue
        /// upward from 7280 to 7306.
        /// </summary>
        internal static string STR_RES_45 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7306), resourceCulture);
            }
        }
        
        internal static string STR_RES_46 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7330), resourceCulture);
            }
        }
        
        internal static string STR_RES_47 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7354), resourceCulture);
            }
        }
        
        internal static string STR_RES_48 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7378), resourceCulture);
            }
        }
        
        internal static string STR_RES_49 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7402), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_5 sorts after STR_RES_49, and its argument, 7426, is 24 more than STR_RES_49's
        /// 7402.
        /// </summary>
        internal static string STR_RES_5 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7426), resourceCulture);
            }
        }
        
        /// <summary>
        /// From STR_RES_50 onward the run moves to the 500 range as soon as STR_RES_500 sorts next,
        /// and the arguments keep increasing without a break in order.
        /// </summary>
        internal static string STR_RES_50 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7448), resourceCulture);
            }
        }
        
        /// <summary>
        /// If GetString yields null for this name and culture, the property yields null too,
        /// because this getter supplies no default value.
        /// </summary>
        internal static string STR_RES_500 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7472), resourceCulture);
            }
        }
        
        internal static string STR_RES_501 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7498), resourceCulture);
            }
        }
        
        internal static string STR_RES_502 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7524), resourceCulture);
            }
        }
        
        internal static string STR_RES_503 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7550), resourceCulture);
            }
        }
        
        internal static string STR_RES_504 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7576), resourceCulture);
            }
        }
        
        internal static string STR_RES_505 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7602), resourceCulture);
            }
        }
        
        internal static string STR_RES_506 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7628), resourceCulture);
            }
        }
        
        internal static string STR_RES_507 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7654), resourceCulture);
            }
        }
        
        internal static string STR_RES_508 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7680), resourceCulture);
            }
        }
        
        internal static string STR_RES_509 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7706), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_51 sits between STR_RES_509 and STR_RES_510 in text order, and its argument,
        /// 7732, sits between theirs.
        /// </summary>
        internal static string STR_RES_51 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7732), resourceCulture);
            }
        }
        
        internal static string STR_RES_510 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7756), resourceCulture);
            }
        }
        
        internal static string STR_RES_511 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7782), resourceCulture);
            }
        }
        
        internal static string STR_RES_512 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7808), resourceCulture);
            }
        }
        
        internal static string STR_RES_513 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7834), resourceCulture);
            }
        }
        
        internal static string STR_RES_514 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7860), resourceCulture);
            }
        }
        
        /// <summary>
        /// No getter caches its string, so repeated reads in a loop repeat the Lookup and the
        /// GetString call each time; a caller that needs the same text many times can keep the
        /// returned string itself.
        /// </summary>
        internal static string STR_RES_515 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7886), resourceCulture);
            }
        }
        
        internal static string STR_RES_516 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7912), resourceCulture);
            }
        }
        
        internal static string STR_RES_517 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7938), resourceCulture);
            }
        }
        
        internal static string STR_RES_518 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7964), resourceCulture);
            }
        }
        
        internal static string STR_RES_519 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(7990), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_52 follows STR_RES_519, and 8016 continues the rising arguments before
        /// STR_RES_520's 8040.
        /// </summary>
        internal static string STR_RES_52 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8016), resourceCulture);
            }
        }
        
        internal static string STR_RES_520 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8040), resourceCulture);
            }
        }
        
        internal static string STR_RES_521 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8066), resourceCulture);
            }
        }
        
        internal static string STR_RES_522 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8092), resourceCulture);
            }
        }
        
        internal static string STR_RES_523 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8118), resourceCulture);
            }
        }
        
        internal static string STR_RES_524 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8144), resourceCulture);
            }
        }
        
        internal static string STR_RES_525 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8170), resourceCulture);
            }
        }
        
        /// <summary>
        /// No two getters shown here pass the same integer to Lookup, so each property reads its
        /// own key.
        /// </summary>
        internal static string STR_RES_526 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8196), resourceCulture);
            }
        }
        
        internal static string STR_RES_527 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8222), resourceCulture);
            }
        }
        
        internal static string STR_RES_528 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8248), resourceCulture);
            }
        }
        
        internal static string STR_RES_529 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8274), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_53 follows STR_RES_529 in text order, with argument 8300, before STR_RES_530's
        /// 8324.
        /// </summary>
        internal static string STR_RES_53 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8300), resourceCulture);
            }
        }
        
        internal static string STR_RES_530 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8324), resourceCulture);
            }
        }
        
        internal static string STR_RES_531 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8350), resourceCulture);
            }
        }
        
        internal static string STR_RES_532 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8376), resourceCulture);
            }
        }
        
        internal static string STR_RES_533 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8402), resourceCulture);
            }
        }
        
        internal static string STR_RES_534 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8428), resourceCulture);
            }
        }
        
        internal static string STR_RES_535 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8454), resourceCulture);
            }
        }
        
        internal static string STR_RES_536 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8480), resourceCulture);
            }
        }
        
        internal static string STR_RES_537 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8506), resourceCulture);
            }
        }
        
        internal static string STR_RES_538 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8532), resourceCulture);
            }
        }
        
        internal static string STR_RES_539 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8558), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_54 is ordered after STR_RES_539, with argument 8584, 26 more than STR_RES_539's
        /// 8558.
        /// </summary>
        internal static string STR_RES_54 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8584), resourceCulture);
            }
        }
        
        internal static string STR_RES_540 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8608), resourceCulture);
            }
        }
        
        internal static string STR_RES_541 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8634), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last property in this run. At 8660, its argument is the highest used here; a property
        /// added after it in the same text order would take a higher argument to keep the sequence
        /// rising.
        /// </summary>
        internal static string STR_RES_542 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(8660), resourceCulture);
            }
        }
    }
}
