namespace EMSRES.Properties {
    internal partial class Resources_Cha {

        /// <summary>
        ///   正在查找 STR_RES_543 的本地化字符串。
        /// </summary>
        internal static string STR_RES_543 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_543", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_544 的本地化字符串。
        /// </summary>
        internal static string STR_RES_544 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_544", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_545 的本地化字符串。
        /// </summary>
        internal static string STR_RES_545 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_546 的本地化字符串。
        /// </summary>
        internal static string STR_RES_546 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_546", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_547 的本地化字符串。
        /// </summary>
        internal static string STR_RES_547 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_547", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_548 的本地化字符串。
        /// </summary>
        internal static string STR_RES_548 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_548", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_549 的本地化字符串。
        /// </summary>
        internal static string STR_RES_549 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_549", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_55 的本地化字符串。
        /// </summary>
        internal static string STR_RES_55 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_550 的本地化字符串。
        /// </summary>
        internal static string STR_RES_550 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_550", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_551 的本地化字符串。
        /// </summary>
        internal static string STR_RES_551 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_551", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_552 的本地化字符串。
        /// </summary>
        internal static string STR_RES_552 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_552", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_553 的本地化字符串。
        /// </summary>
        internal static string STR_RES_553 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_553", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_554 的本地化字符串。
        /// </summary>
        internal static string STR_RES_554 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_554", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_555 的本地化字符串。
        /// </summary>
        internal static string STR_RES_555 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_555", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_556 的本地化字符串。
        /// </summary>
        internal static string STR_RES_556 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_556", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_557 的本地化字符串。
        /// </summary>
        internal static string STR_RES_557 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_557", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_558 的本地化字符串。
        /// </summary>
        internal static string STR_RES_558 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_558", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_559 的本地化字符串。
        /// </summary>
        internal static string STR_RES_559 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_559", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_56 的本地化字符串。
        /// </summary>
        internal static string STR_RES_56 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_560 的本地化字符串。
        /// </summary>
        internal static string STR_RES_560 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_560", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_561 的本地化字符串。
        /// </summary>
        internal static string STR_RES_561 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_561", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_562 的本地化字符串。
        /// </summary>
        internal static string STR_RES_562 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_562", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_563 的本地化字符串。
        /// </summary>
        internal static string STR_RES_563 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_563", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_564 的本地化字符串。
        /// </summary>
        internal static string STR_RES_564 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_564", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_565 的本地化字符串。
        /// </summary>
        internal static string STR_RES_565 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_565", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_566 的本地化字符串。
        /// </summary>
        internal static string STR_RES_566 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_566", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_567 的本地化字符串。
        /// </summary>
        internal static string STR_RES_567 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_567", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_568 的本地化字符串。
        /// </summary>
        internal static string STR_RES_568 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_568", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_569 的本地化字符串。
        /// </summary>
        internal static string STR_RES_569 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_569", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_57 的本地化字符串。
        /// </summary>
        internal static string STR_RES_57 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_570 的本地化字符串。
        /// </summary>
        internal static string STR_RES_570 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_570", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_571 的本地化字符串。
        /// </summary>
        internal static string STR_RES_571 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_571", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_572 的本地化字符串。
        /// </summary>
        internal static string STR_RES_572 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_572", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_573 的本地化字符串。
        /// </summary>
        internal static string STR_RES_573 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_573", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_574 的本地化字符串。
        /// </summary>
        internal static string STR_RES_574 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_574", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_575 的本地化字符串。
        /// </summary>
        internal static string STR_RES_575 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_575", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_576 的本地化字符串。
        /// </summary>
        internal static string STR_RES_576 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_576", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_577 的本地化字符串。
        /// </summary>
        internal static string STR_RES_577 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_577", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_578 的本地化字符串。
        /// </summary>
        internal static string STR_RES_578 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_578", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_579 的本地化字符串。
        /// </summary>
        internal static string STR_RES_579 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_579", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_58 的本地化字符串。
        /// </summary>
        internal static string STR_RES_58 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_580 的本地化字符串。
        /// </summary>
        internal static string STR_RES_580 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_580", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_581 的本地化字符串。
        /// </summary>
        internal static string STR_RES_581 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_581", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_582 的本地化字符串。
        /// </summary>
        internal static string STR_RES_582 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_582", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_583 的本地化字符串。
        /// </summary>
        internal static string STR_RES_583 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_583", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_584 的本地化字符串。
        /// </summary>
        internal static string STR_RES_584 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_584", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_585 的本地化字符串。
        /// </summary>
        internal static string STR_RES_585 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_585", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_586 的本地化字符串。
        /// </summary>
        internal static string STR_RES_586 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_586", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_587 的本地化字符串。
        /// </summary>
        internal static string STR_RES_587 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_587", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_588 的本地化字符串。
        /// </summary>
        internal static string STR_RES_588 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_588", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_589 的本地化字符串。
        /// </summary>
        internal static string STR_RES_589 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_589", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_59 的本地化字符串。
        /// </summary>
        internal static string STR_RES_59 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_590 的本地化字符串。
        /// </summary>
        internal static string STR_RES_590 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_590", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_591 的本地化字符串。
        /// </summary>
        internal static string STR_RES_591 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_591", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_592 的本地化字符串。
        /// </summary>
        internal static string STR_RES_592 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_592", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_593 的本地化字符串。
        /// </summary>
        internal static string STR_RES_593 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_593", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_594 的本地化字符串。
        /// </summary>
        internal static string STR_RES_594 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_594", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_595 的本地化字符串。
        /// </summary>
        internal static string STR_RES_595 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_595", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_596 的本地化字符串。
        /// </summary>
        internal static string STR_RES_596 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_596", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_597 的本地化字符串。
        /// </summary>
        internal static string STR_RES_597 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_597", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_598 的本地化字符串。
        /// </summary>
        internal static string STR_RES_598 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_598", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_599 的本地化字符串。
        /// </summary>
        internal static string STR_RES_599 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_599", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_6 的本地化字符串。
        /// </summary>
        internal static string STR_RES_6 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_60 的本地化字符串。
        /// </summary>
        internal static string STR_RES_60 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_600 的本地化字符串。
        /// </summary>
        internal static string STR_RES_600 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_601 的本地化字符串。
        /// </summary>
        internal static string STR_RES_601 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_601", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_602 的本地化字符串。
        /// </summary>
        internal static string STR_RES_602 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_602", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_603 的本地化字符串。
        /// </summary>
        internal static string STR_RES_603 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_603", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_604 的本地化字符串。
        /// </summary>
        internal static string STR_RES_604 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_604", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_605 的本地化字符串。
        /// </summary>
        internal static string STR_RES_605 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_605", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_606 的本地化字符串。
        /// </summary>
        internal static string STR_RES_606 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_606", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_607 的本地化字符串。
        /// </summary>
        internal static string STR_RES_607 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_607", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_608 的本地化字符串。
        /// </summary>
        internal static string STR_RES_608 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_608", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_609 的本地化字符串。
        /// </summary>
        internal static string STR_RES_609 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_609", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_61 的本地化字符串。
        /// </summary>
        internal static string STR_RES_61 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_610 的本地化字符串。
        /// </summary>
        internal static string STR_RES_610 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_610", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_611 的本地化字符串。
        /// </summary>
        internal static string STR_RES_611 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_611", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_62 的本地化字符串。
        /// </summary>
        internal static string STR_RES_62 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_620 的本地化字符串。
        /// </summary>
        internal static string STR_RES_620 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_621 的本地化字符串。
        /// </summary>
        internal static string STR_RES_621 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_621", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_622 的本地化字符串。
        /// </summary>
        internal static string STR_RES_622 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_622", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_623 的本地化字符串。
        /// </summary>
        internal static string STR_RES_623 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_623", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_624 的本地化字符串。
        /// </summary>
        internal static string STR_RES_624 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_624", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_625 的本地化字符串。
        /// </summary>
        internal static string STR_RES_625 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_625", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_626 的本地化字符串。
        /// </summary>
        internal static string STR_RES_626 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_626", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_627 的本地化字符串。
        /// </summary>
        internal static string STR_RES_627 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_627", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_628 的本地化字符串。
        /// </summary>
        internal static string STR_RES_628 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_628", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_629 的本地化字符串。
        /// </summary>
        internal static string STR_RES_629 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_629", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_63 的本地化字符串。
        /// </summary>
        internal static string STR_RES_63 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   正在查找 STR_RES_630 的本地化字符串。
        /// </summary>
        internal static string STR_RES_630 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_630", resourceCulture);
            }
        }
    }
}
