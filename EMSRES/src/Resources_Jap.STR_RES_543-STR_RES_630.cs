namespace EMSRES.Properties {
    using System.Runtime.CompilerServices;
    
    
    internal partial class Resources_Jap {
        
        internal static string STR_RES_543 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8686), resourceCulture);
            }
        }
        
        internal static string STR_RES_544 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8712), resourceCulture);
            }
        }
        
        internal static string STR_RES_545 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8738), resourceCulture);
            }
        }
        
        internal static string STR_RES_546 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8764), resourceCulture);
            }
        }
        
        internal static string STR_RES_547 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8790), resourceCulture);
            }
        }
        
        internal static string STR_RES_548 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8816), resourceCulture);
            }
        }
        
        internal static string STR_RES_549 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8842), resourceCulture);
            }
        }
        
        internal static string STR_RES_55 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8868), resourceCulture);
            }
        }
        
        internal static string STR_RES_550 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8892), resourceCulture);
            }
        }
        
        internal static string STR_RES_551 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8918), resourceCulture);
            }
        }
        
        internal static string STR_RES_552 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8944), resourceCulture);
            }
        }
        
        internal static string STR_RES_553 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8970), resourceCulture);
            }
        }
        
        internal static string STR_RES_554 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(8996), resourceCulture);
            }
        }
        
        internal static string STR_RES_555 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9022), resourceCulture);
            }
        }
        
        internal static string STR_RES_556 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9048), resourceCulture);
            }
        }
        
        internal static string STR_RES_557 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9074), resourceCulture);
            }
        }
        
        internal static string STR_RES_558 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9100), resourceCulture);
            }
        }
        
        internal static string STR_RES_559 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9126), resourceCulture);
            }
        }
        
        internal static string STR_RES_56 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9152), resourceCulture);
            }
        }
        
        internal static string STR_RES_560 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9176), resourceCulture);
            }
        }
        
        internal static string STR_RES_561 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9202), resourceCulture);
            }
        }
        
        internal static string STR_RES_562 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9228), resourceCulture);
            }
        }
        
        internal static string STR_RES_563 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9254), resourceCulture);
            }
        }
        
        internal static string STR_RES_564 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9280), resourceCulture);
            }
        }
        
        internal static string STR_RES_565 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9306), resourceCulture);
            }
        }
        
        internal static string STR_RES_566 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9332), resourceCulture);
            }
        }
        
        internal static string STR_RES_567 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9358), resourceCulture);
            }
        }
        
        internal static string STR_RES_568 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9384), resourceCulture);
            }
        }
        
        internal static string STR_RES_569 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9410), resourceCulture);
            }
        }
        
        internal static string STR_RES_57 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9436), resourceCulture);
            }
        }
        
        internal static string STR_RES_570 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9460), resourceCulture);
            }
        }
        
        internal static string STR_RES_571 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9486), resourceCulture);
            }
        }
        
        internal static string STR_RES_572 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9512), resourceCulture);
            }
        }
        
        internal static string STR_RES_573 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9538), resourceCulture);
            }
        }
        
        internal static string STR_RES_574 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9564), resourceCulture);
            }
        }
        
        internal static string STR_RES_575 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9590), resourceCulture);
            }
        }
        
        internal static string STR_RES_576 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9616), resourceCulture);
            }
        }
        
        internal static string STR_RES_577 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9642), resourceCulture);
            }
        }
        
        internal static string STR_RES_578 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9668), resourceCulture);
            }
        }
        
        internal static string STR_RES_579 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9694), resourceCulture);
            }
        }
        
        internal static string STR_RES_58 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9720), resourceCulture);
            }
        }
        
        internal static string STR_RES_580 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9744), resourceCulture);
            }
        }
        
        internal static string STR_RES_581 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9770), resourceCulture);
            }
        }
        
        internal static string STR_RES_582 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9796), resourceCulture);
            }
        }
        
        internal static string STR_RES_583 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9822), resourceCulture);
            }
        }
        
        internal static string STR_RES_584 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9848), resourceCulture);
            }
        }
        
        internal static string STR_RES_585 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9874), resourceCulture);
            }
        }
        
        internal static string STR_RES_586 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9900), resourceCulture);
            }
        }
        
        internal static string STR_RES_587 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9926), resourceCulture);
            }
        }
        
        internal static string STR_RES_588 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9952), resourceCulture);
            }
        }
        
        internal static string STR_RES_589 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(9978), resourceCulture);
            }
        }
        
        internal static string STR_RES_59 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10004), resourceCulture);
            }
        }
        
        internal static string STR_RES_590 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10028), resourceCulture);
            }
        }
        
        internal static string STR_RES_591 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10054), resourceCulture);
            }
        }
        
        internal static string STR_RES_592 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10080), resourceCulture);
            }
        }
        
        internal static string STR_RES_593 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10106), resourceCulture);
            }
        }
        
        internal static string STR_RES_594 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10132), resourceCulture);
            }
        }
        
        internal static string STR_RES_595 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10158), resourceCulture);
            }
        }
        
        internal static string STR_RES_596 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10184), resourceCulture);
            }
        }
        
        internal static string STR_RES_597 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10210), resourceCulture);
            }
        }
        
        internal static string STR_RES_598 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10236), resourceCulture);
            }
        }
        
        internal static string STR_RES_599 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10262), resourceCulture);
            }
        }
        
        internal static string STR_RES_6 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10288), resourceCulture);
            }
        }
        
        internal static string STR_RES_60 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10310), resourceCulture);
            }
        }
        
        internal static string STR_RES_600 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10334), resourceCulture);
            }
        }
        
        internal static string STR_RES_601 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10360), resourceCulture);
            }
        }
        
        internal static string STR_RES_602 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10386), resourceCulture);
            }
        }
        
        internal static string STR_RES_603 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10412), resourceCulture);
            }
        }
        
        internal static string STR_RES_604 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10438), resourceCulture);
            }
        }
        
        internal static string STR_RES_605 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10464), resourceCulture);
            }
        }
        
        internal static string STR_RES_606 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10490), resourceCulture);
            }
        }
        
        internal static string STR_RES_607 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10516), resourceCulture);
            }
        }
        
        internal static string STR_RES_608 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10542), resourceCulture);
            }
        }
        
        internal static string STR_RES_609 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10568), resourceCulture);
            }
        }
        
        internal static string STR_RES_61 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10594), resourceCulture);
            }
        }
        
        internal static string STR_RES_610 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10618), resourceCulture);
            }
        }
        
        internal static string STR_RES_611 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10644), resourceCulture);
            }
        }
        
        internal static string STR_RES_62 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10670), resourceCulture);
            }
        }
        
        internal static string STR_RES_620 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10694), resourceCulture);
            }
        }
        
        internal static string STR_RES_621 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10720), resourceCulture);
            }
        }
        
        internal static string STR_RES_622 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10746), resourceCulture);
            }
        }
        
        internal static string STR_RES_623 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10772), resourceCulture);
            }
        }
        
        internal static string STR_RES_624 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10798), resourceCulture);
            }
        }
        
        internal static string STR_RES_625 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10824), resourceCulture);
            }
        }
        
        internal static string STR_RES_626 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10850), resourceCulture);
            }
        }
        
        internal static string STR_RES_627 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10876), resourceCulture);
            }
        }
        
        internal static string STR_RES_628 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10902), resourceCulture);
            }
        }
        
        internal static string STR_RES_629 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10928), resourceCulture);
            }
        }
        
        internal static string STR_RES_63 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10954), resourceCulture);
            }
        }
        
        internal static string STR_RES_630 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetString(10978), resourceCulture);
            }
        }
    }
}
