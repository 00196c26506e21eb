namespace EMSRES.Properties {
    internal partial class Resources_Cha {

        internal static string STR_RES_394 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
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
        
        internal static string STR_RES_542 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_542", resourceCulture);
            }
        }
    }
}
