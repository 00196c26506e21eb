namespace EMSRES.Properties {
    internal partial class Resources_Ger {
        
        internal static string STR_RES_543 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8686), resourceCulture);
            }
        }
        
        internal static string STR_RES_544 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8712), resourceCulture);
            }
        }
        
        internal static string STR_RES_545 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8738), resourceCulture);
            }
        }
        
        internal static string STR_RES_546 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8764), resourceCulture);
            }
        }
        
        internal static string STR_RES_547 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8790), resourceCulture);
            }
        }
        
        internal static string STR_RES_548 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8816), resourceCulture);
            }
        }
        
        internal static string STR_RES_549 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8842), resourceCulture);
            }
        }
        
        internal static string STR_RES_55 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8868), resourceCulture);
            }
        }
        
        internal static string STR_RES_550 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8892), resourceCulture);
            }
        }
        
        internal static string STR_RES_551 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8918), resourceCulture);
            }
        }
        
        internal static string STR_RES_552 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8944), resourceCulture);
            }
        }
        
        internal static string STR_RES_553 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8970), resourceCulture);
            }
        }
        
        internal static string STR_RES_554 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8996), resourceCulture);
            }
        }
        
        internal static string STR_RES_555 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9022), resourceCulture);
            }
        }
        
        internal static string STR_RES_556 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9048), resourceCulture);
            }
        }
        
        internal static string STR_RES_557 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9074), resourceCulture);
            }
        }
        
        internal static string STR_RES_558 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9100), resourceCulture);
            }
        }
        
        internal static string STR_RES_559 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9126), resourceCulture);
            }
        }
        
        internal static string STR_RES_56 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9152), resourceCulture);
            }
        }
        
        internal static string STR_RES_560 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9176), resourceCulture);
            }
        }
        
        internal static string STR_RES_561 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9202), resourceCulture);
            }
        }
        
        internal static string STR_RES_562 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9228), resourceCulture);
            }
        }
        
        internal static string STR_RES_563 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9254), resourceCulture);
            }
        }
        
        internal static string STR_RES_564 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9280), resourceCulture);
            }
        }
        
        internal static string STR_RES_565 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9306), resourceCulture);
            }
        }
        
        internal static string STR_RES_566 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9332), resourceCulture);
            }
        }
        
        internal static string STR_RES_567 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9358), resourceCulture);
            }
        }
        
        internal static string STR_RES_568 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9384), resourceCulture);
            }
        }
        
        internal static string STR_RES_569 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9410), resourceCulture);
            }
        }
        
        internal static string STR_RES_57 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9436), resourceCulture);
            }
        }
        
        internal static string STR_RES_570 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9460), resourceCulture);
            }
        }
        
        internal static string STR_RES_571 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9486), resourceCulture);
            }
        }
        
        internal static string STR_RES_572 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9512), resourceCulture);
            }
        }
        
        internal static string STR_RES_573 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9538), resourceCulture);
            }
        }
        
        internal static string STR_RES_574 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9564), resourceCulture);
            }
        }
        
        internal static string STR_RES_575 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9590), resourceCulture);
            }
        }
        
        internal static string STR_RES_576 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9616), resourceCulture);
            }
        }
        
        internal static string STR_RES_577 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9642), resourceCulture);
            }
        }
        
        internal static string STR_RES_578 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9668), resourceCulture);
            }
        }
        
        internal static string STR_RES_579 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9694), resourceCulture);
            }
        }
        
        internal static string STR_RES_58 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9720), resourceCulture);
            }
        }
        
        internal static string STR_RES_580 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9744), resourceCulture);
            }
        }
        
        internal static string STR_RES_581 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9770), resourceCulture);
            }
        }
        
        internal static string STR_RES_582 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9796), resourceCulture);
            }
        }
        
        internal static string STR_RES_583 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9822), resourceCulture);
            }
        }
        
        internal static string STR_RES_584 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9848), resourceCulture);
            }
        }
        
        internal static string STR_RES_585 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9874), resourceCulture);
            }
        }
        
        internal static string STR_RES_586 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9900), resourceCulture);
            }
        }
        
        internal static string STR_RES_587 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9926), resourceCulture);
            }
        }
        
        internal static string STR_RES_588 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9952), resourceCulture);
            }
        }
        
        internal static string STR_RES_589 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9978), resourceCulture);
            }
        }
        
        internal static string STR_RES_59 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10004), resourceCulture);
            }
        }
        
        internal static string STR_RES_590 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10028), resourceCulture);
            }
        }
        
        internal static string STR_RES_591 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10054), resourceCulture);
            }
        }
        
        internal static string STR_RES_592 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10080), resourceCulture);
            }
        }
        
        internal static string STR_RES_593 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10106), resourceCulture);
            }
        }
        
        internal static string STR_RES_594 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10132), resourceCulture);
            }
        }
        
        internal static string STR_RES_595 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10158), resourceCulture);
            }
        }
        
        internal static string STR_RES_596 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10184), resourceCulture);
            }
        }
        
        internal static string STR_RES_597 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10210), resourceCulture);
            }
        }
        
        internal static string STR_RES_598 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10236), resourceCulture);
            }
        }
        
        internal static string STR_RES_599 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10262), resourceCulture);
            }
        }
        
        internal static string STR_RES_6 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10288), resourceCulture);
            }
        }
        
        internal static string STR_RES_60 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10310), resourceCulture);
            }
        }
        
        internal static string STR_RES_600 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10334), resourceCulture);
            }
        }
        
        internal static string STR_RES_601 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10360), resourceCulture);
            }
        }
        
        internal static string STR_RES_602 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10386), resourceCulture);
            }
        }
        
        internal static string STR_RES_603 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10412), resourceCulture);
            }
        }
        
        internal static string STR_RES_604 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10438), resourceCulture);
            }
        }
        
        internal static string STR_RES_605 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10464), resourceCulture);
            }
        }
        
        internal static string STR_RES_606 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10490), resourceCulture);
            }
        }
        
        internal static string STR_RES_607 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10516), resourceCulture);
            }
        }
        
        internal static string STR_RES_608 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10542), resourceCulture);
            }
        }
        
        internal static string STR_RES_609 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10568), resourceCulture);
            }
        }
        
        internal static string STR_RES_61 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10594), resourceCulture);
            }
        }
        
        internal static string STR_RES_610 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10618), resourceCulture);
            }
        }
        
        internal static string STR_RES_611 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10644), resourceCulture);
            }
        }
        
        internal static string STR_RES_62 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10670), resourceCulture);
            }
        }
        
        internal static string STR_RES_620 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10694), resourceCulture);
            }
        }
        
        internal static string STR_RES_621 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10720), resourceCulture);
            }
        }
        
        internal static string STR_RES_622 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10746), resourceCulture);
            }
        }
        
        internal static string STR_RES_623 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10772), resourceCulture);
            }
        }
        
        internal static string STR_RES_624 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10798), resourceCulture);
            }
        }
        
        internal static string STR_RES_625 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10824), resourceCulture);
            }
        }
        
        internal static string STR_RES_626 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10850), resourceCulture);
            }
        }
        
        internal static string STR_RES_627 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10876), resourceCulture);
            }
        }
        
        internal static string STR_RES_628 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10902), resourceCulture);
            }
        }
        
        internal static string STR_RES_629 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10928), resourceCulture);
            }
        }
        
        internal static string STR_RES_63 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10954), resourceCulture);
            }
        }
        
        internal static string STR_RES_630 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10978), resourceCulture);
            }
        }
    }
}
