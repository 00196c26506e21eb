namespace EMSRES.Properties {
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Runtime.CompilerServices;

    internal partial class Resources {

        internal static string STR_RES_543 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8686), resourceCulture);
            }
        }

        internal static string STR_RES_544 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8712), resourceCulture);
            }
        }

        internal static string STR_RES_545 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8738), resourceCulture);
            }
        }

        internal static string STR_RES_546 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8764), resourceCulture);
            }
        }

        internal static string STR_RES_547 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8790), resourceCulture);
            }
        }

        internal static string STR_RES_548 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8816), resourceCulture);
            }
        }

        internal static string STR_RES_549 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8842), resourceCulture);
            }
        }

        internal static string STR_RES_55 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8868), resourceCulture);
            }
        }

        internal static string STR_RES_550 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8892), resourceCulture);
            }
        }

        internal static string STR_RES_551 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8918), resourceCulture);
            }
        }

        internal static string STR_RES_552 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8944), resourceCulture);
            }
        }

        internal static string STR_RES_553 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8970), resourceCulture);
            }
        }

        internal static string STR_RES_554 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(8996), resourceCulture);
            }
        }

        internal static string STR_RES_555 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9022), resourceCulture);
            }
        }

        internal static string STR_RES_556 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9048), resourceCulture);
            }
        }

        internal static string STR_RES_557 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9074), resourceCulture);
            }
        }

        internal static string STR_RES_558 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9100), resourceCulture);
            }
        }

        internal static string STR_RES_559 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9126), resourceCulture);
            }
        }

        internal static string STR_RES_56 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9152), resourceCulture);
            }
        }

        internal static string STR_RES_560 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9176), resourceCulture);
            }
        }

        internal static string STR_RES_561 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9202), resourceCulture);
            }
        }

        internal static string STR_RES_562 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9228), resourceCulture);
            }
        }

        internal static string STR_RES_563 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9254), resourceCulture);
            }
        }

        internal static string STR_RES_564 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9280), resourceCulture);
            }
        }

        internal static string STR_RES_565 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9306), resourceCulture);
            }
        }

        internal static string STR_RES_566 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9332), resourceCulture);
            }
        }

        internal static string STR_RES_567 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9358), resourceCulture);
            }
        }

        internal static string STR_RES_568 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9384), resourceCulture);
            }
        }

        internal static string STR_RES_569 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9410), resourceCulture);
            }
        }

        internal static string STR_RES_57 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9436), resourceCulture);
            }
        }

        internal static string STR_RES_570 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9460), resourceCulture);
            }
        }

        internal static string STR_RES_571 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9486), resourceCulture);
            }
        }

        internal static string STR_RES_572 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9512), resourceCulture);
            }
        }

        internal static string STR_RES_573 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9538), resourceCulture);
            }
        }

        internal static string STR_RES_574 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9564), resourceCulture);
            }
        }

        internal static string STR_RES_575 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9590), resourceCulture);
            }
        }

        internal static string STR_RES_576 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9616), resourceCulture);
            }
        }

        internal static string STR_RES_577 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9642), resourceCulture);
            }
        }

        internal static string STR_RES_578 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9668), resourceCulture);
            }
        }

        internal static string STR_RES_579 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9694), resourceCulture);
            }
        }

        internal static string STR_RES_58 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9720), resourceCulture);
            }
        }

        internal static string STR_RES_580 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9744), resourceCulture);
            }
        }

        internal static string STR_RES_581 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9770), resourceCulture);
            }
        }

        internal static string STR_RES_582 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9796), resourceCulture);
            }
        }

        internal static string STR_RES_583 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9822), resourceCulture);
            }
        }

        internal static string STR_RES_584 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9848), resourceCulture);
            }
        }

        internal static string STR_RES_585 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9874), resourceCulture);
            }
        }

        internal static string STR_RES_586 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9900), resourceCulture);
            }
        }

        internal static string STR_RES_587 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9926), resourceCulture);
            }
        }

        internal static string STR_RES_588 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9952), resourceCulture);
            }
        }

        internal static string STR_RES_589 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(9978), resourceCulture);
            }
        }

        internal static string STR_RES_59 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10004), resourceCulture);
            }
        }

        internal static string STR_RES_590 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10028), resourceCulture);
            }
        }

        internal static string STR_RES_591 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10054), resourceCulture);
            }
        }

        internal static string STR_RES_592 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10080), resourceCulture);
            }
        }

        internal static string STR_RES_593 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10106), resourceCulture);
            }
        }

        internal static string STR_RES_594 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10132), resourceCulture);
            }
        }

        internal static string STR_RES_595 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10158), resourceCulture);
            }
        }

        internal static string STR_RES_596 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10184), resourceCulture);
            }
        }

        internal static string STR_RES_597 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10210), resourceCulture);
            }
        }

        internal static string STR_RES_598 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10236), resourceCulture);
            }
        }

        internal static string STR_RES_599 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10262), resourceCulture);
            }
        }

        internal static string STR_RES_6 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10288), resourceCulture);
            }
        }

        internal static string STR_RES_60 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10310), resourceCulture);
            }
        }

        internal static string STR_RES_600 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10334), resourceCulture);
            }
        }

        internal static string STR_RES_601 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10360), resourceCulture);
            }
        }

        internal static string STR_RES_602 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10386), resourceCulture);
            }
        }

        internal static string STR_RES_603 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10412), resourceCulture);
            }
        }

        internal static string STR_RES_604 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10438), resourceCulture);
            }
        }

        internal static string STR_RES_605 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10464), resourceCulture);
            }
        }

        internal static string STR_RES_606 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10490), resourceCulture);
            }
        }

        internal static string STR_RES_607 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10516), resourceCulture);
            }
        }

        internal static string STR_RES_608 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10542), resourceCulture);
            }
        }

        internal static string STR_RES_609 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10568), resourceCulture);
            }
        }

        internal static string STR_RES_61 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10594), resourceCulture);
            }
        }

        internal static string STR_RES_610 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10618), resourceCulture);
            }
        }

        internal static string STR_RES_611 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10644), resourceCulture);
            }
        }

        internal static string STR_RES_62 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10670), resourceCulture);
            }
        }

        internal static string STR_RES_620 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10694), resourceCulture);
            }
        }

        internal static string STR_RES_621 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10720), resourceCulture);
            }
        }

        internal static string STR_RES_622 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10746), resourceCulture);
            }
        }

        internal static string STR_RES_623 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10772), resourceCulture);
            }
        }

        internal static string STR_RES_624 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10798), resourceCulture);
            }
        }

        internal static string STR_RES_625 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10824), resourceCulture);
            }
        }

        internal static string STR_RES_626 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10850), resourceCulture);
            }
        }

        internal static string STR_RES_627 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10876), resourceCulture);
            }
        }

        internal static string STR_RES_628 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10902), resourceCulture);
            }
        }

        internal static string STR_RES_629 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10928), resourceCulture);
            }
        }

        internal static string STR_RES_63 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10954), resourceCulture);
            }
        }

        internal static string STR_RES_630 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(10978), resourceCulture);
            }
        }
    }
}
