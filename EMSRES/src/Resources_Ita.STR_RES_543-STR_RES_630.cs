/*
 * Exposes localized strings as static read-only properties, each returning the text for one
 * resource entry. Every getter turns its own integer literal into a resource name with
 * ResourceKeys.KeyTable.GetKey, then asks ResourceManager for that name in resourceCulture, so
 * data flows from integer to key string to localized text. Nothing is stored here between calls.
 * The only shared inputs are the ResourceManager and resourceCulture members, and both are read
 * again on every access. No call order is required, but both members must be usable before any
 * property is read, since every getter depends on them.
 */
namespace EMSRES.Properties {
    internal partial class Resources_Ita {

        /// <summary>
        /// Get-only static property with no backing field. Nothing is cached, so each read repeats
        /// both the key lookup and the resource lookup, and a changed resourceCulture takes effect
        /// on the very next read.
        /// </summary>
        internal static string STR_RES_543 {
            // NoInlining stops the JIT from inlining this getter into its callers, so every read
            // stays a real call to this accessor. The attribute sits on the get accessor, which is
            // the property's only method.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetKey(8686) yields the resource name, then GetString(name, resourceCulture)
                // looks it up. A null culture makes ResourceManager use the current UI culture,
                // and the lookup falls back through parent cultures to the neutral resources. If
                // no entry matches anywhere, the result is null, so callers must handle a null
                // string.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8686), resourceCulture);
            }
        }
        /// <summary>
        /// Same shape as STR_RES_543, and only the integer differs. Two properties given the same
        /// argument would return the same text.
        /// </summary>
        internal static string STR_RES_544 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // 8712 is 26 above the previous getter's 8686. The argument is written out for
                // each property rather than computed from the name, so it must be copied exactly
                // when a getter is moved or duplicated.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8712), resourceCulture);
            }
        }
        internal static string STR_RES_545 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // If GetKey returned null here, GetString would throw ArgumentNullException rather
                // than return null. A bad key therefore fails at the property read instead of
                // producing missing text.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8738), resourceCulture);
            }
        }
        internal static string STR_RES_546 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8764), resourceCulture);
            }
        }
        internal static string STR_RES_547 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8790), resourceCulture);
            }
        }
        internal static string STR_RES_548 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8816), resourceCulture);
            }
        }
        internal static string STR_RES_549 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8842), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_55 sits between STR_RES_549 and STR_RES_550 because the properties follow
        /// ordinal order of their names, where "55" sorts after "549" and before "550".
        /// </summary>
        internal static string STR_RES_55 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Trace of the ordering: STR_RES_549 passes 8842, this getter passes 8868, and
                // STR_RES_550 passes 8892. The integers rise with position in the listing, not
                // with the numeric suffix of the name.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8868), resourceCulture);
            }
        }
        internal static string STR_RES_550 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // This step is 24 rather than 26 (8892 minus 8868), so the gap between arguments
                // is not fixed. No formula over the name suffix can stand in for the literal.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8892), resourceCulture);
            }
        }
        internal static string STR_RES_551 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString throws MissingManifestResourceException when it finds no usable
                // resource set, not even a neutral one. Nothing here catches it, so the exception
                // reaches whoever read the property.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8918), resourceCulture);
            }
        }
        internal static string STR_RES_552 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8944), resourceCulture);
            }
        }
        internal static string STR_RES_553 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8970), resourceCulture);
            }
        }
        internal static string STR_RES_554 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8996), resourceCulture);
            }
        }
        internal static string STR_RES_555 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9022), resourceCulture);
            }
        }
        internal static string STR_RES_556 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9048), resourceCulture);
            }
        }
        internal static string STR_RES_557 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9074), resourceCulture);
            }
        }
        internal static string STR_RES_558 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9100), resourceCulture);
            }
        }
        internal static string STR_RES_559 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9126), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_56 follows STR_RES_559 under the same ordinal ordering. Where a property sits in
        /// the listing has no effect on the lookup; only its GetKey argument does.
        /// </summary>
        internal static string STR_RES_56 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // 9152 continues the rising run after 9126 for STR_RES_559. Moving this getter
                // elsewhere would not change what it returns, because the result is tied to the
                // literal, not to position.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9152), resourceCulture);
            }
        }
        internal static string STR_RES_560 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // resourceCulture is read at call time, not captured when the class loads, so this
                // getter and all the others switch culture together when that member changes.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9176), resourceCulture);
            }
        }
        internal static string STR_RES_561 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9202), resourceCulture);
            }
        }
        internal static string STR_RES_562 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9228), resourceCulture);
            }
        }
        internal static string STR_RES_563 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9254), resourceCulture);
            }
        }
        internal static string STR_RES_564 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9280), resourceCulture);
            }
        }
        internal static string STR_RES_565 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // If resourceCulture's own resource set lacks this entry, the lookup does not fail
                // outright. It falls back to parent cultures, so the text returned may come from a
                // more general culture than the one requested.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9306), resourceCulture);
            }
        }
        internal static string STR_RES_566 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9332), resourceCulture);
            }
        }
        internal static string STR_RES_567 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9358), resourceCulture);
            }
        }
        internal static string STR_RES_568 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9384), resourceCulture);
            }
        }
        internal static string STR_RES_569 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9410), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_57 comes after STR_RES_569 and before STR_RES_570, like the other two-digit
        /// names here, because ordinal comparison decides at the first differing character.
        /// </summary>
        internal static string STR_RES_57 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9436), resourceCulture);
            }
        }
        internal static string STR_RES_570 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // 9460 is 24 above STR_RES_57's 9436, the same smaller step that follows
                // STR_RES_55 and STR_RES_56.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9460), resourceCulture);
            }
        }
        internal static string STR_RES_571 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9486), resourceCulture);
            }
        }
        internal static string STR_RES_572 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9512), resourceCulture);
            }
        }
        internal static string STR_RES_573 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9538), resourceCulture);
            }
        }
        internal static string STR_RES_574 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9564), resourceCulture);
            }
        }
        internal static string STR_RES_575 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The string comes back exactly as the resource set holds it. No formatting,
                // trimming or null substitution happens here, so any placeholders in the text are
                // for the caller to fill.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9590), resourceCulture);
            }
        }
        internal static string STR_RES_576 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString throws InvalidOperationException if the entry it finds is not a
                // string, so a non-string resource stored under this key surfaces as an exception
                // on read.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9616), resourceCulture);
            }
        }
        internal static string STR_RES_577 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9642), resourceCulture);
            }
        }
        internal static string STR_RES_578 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9668), resourceCulture);
            }
        }
        internal static string STR_RES_579 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9694), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_58 keeps the ordinal pattern, following STR_RES_579. Its body is identical to
        /// every neighbour's apart from the literal, so a change to lookup behaviour belongs in the
        /// shared members rather than here.
        /// </summary>
        internal static string STR_RES_58 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9720), resourceCulture);
            }
        }
        internal static string STR_RES_580 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Reading this property triggers no lookups for any other property. Each read
                // costs exactly one GetKey call plus one GetString call.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9744), resourceCulture);
            }
        }
        internal static string STR_RES_581 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9770), resourceCulture);
            }
        }
        internal static string STR_RES_582 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9796), resourceCulture);
            }
        }
        internal static string STR_RES_583 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9822), resourceCulture);
            }
        }
        internal static string STR_RES_584 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9848), resourceCulture);
            }
        }
        /// <summary>
        /// Being internal and static, this property is readable from anywhere in the same assembly
        /// without creating a Resources_Ita instance.
        /// </summary>
        internal static string STR_RES_585 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9874), resourceCulture);
            }
        }
        internal static string STR_RES_586 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Because the accessor is never inlined, a failure during this lookup shows a
                // frame for this getter in the stack trace, which helps identify which entry was
                // being read.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9900), resourceCulture);
            }
        }
        internal static string STR_RES_587 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9926), resourceCulture);
            }
        }
        internal static string STR_RES_588 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9952), resourceCulture);
            }
        }
        internal static string STR_RES_589 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(9978), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_59 closes the 58x run, placed by the same ordinal rule as STR_RES_55 through
        /// STR_RES_58.
        /// </summary>
        internal static string STR_RES_59 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10004), resourceCulture);
            }
        }
        internal static string STR_RES_590 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // 10028 is 24 above STR_RES_59's 10004, matching the step after each earlier
                // two-digit name in this listing.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10028), resourceCulture);
            }
        }
        internal static string STR_RES_591 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10054), resourceCulture);
            }
        }
        internal static string STR_RES_592 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10080), resourceCulture);
            }
        }
        internal static string STR_RES_593 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10106), resourceCulture);
            }
        }
        internal static string STR_RES_594 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10132), resourceCulture);
            }
        }
        internal static string STR_RES_595 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Reading this property twice returns equal text only if resourceCulture and the
                // underlying resources have not changed in between, since both lookups run again
                // each time.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10158), resourceCulture);
            }
        }
        internal static string STR_RES_596 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10184), resourceCulture);
            }
        }
        internal static string STR_RES_597 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10210), resourceCulture);
            }
        }
        internal static string STR_RES_598 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10236), resourceCulture);
            }
        }
        internal static string STR_RES_599 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10262), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_6 is the only one-digit name here. It sorts after STR_RES_599 because '6' is
        /// greater than '5' at the first differing position, and before STR_RES_60 because "6" is a
        /// prefix of "60" and the shorter string comes first.
        /// </summary>
        internal static string STR_RES_6 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The step from 10288 here to 10310 in the next getter is 22, unlike the 24 and 26
                // seen elsewhere, which again shows each literal must be kept exactly as written.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10288), resourceCulture);
            }
        }
        internal static string STR_RES_60 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // STR_RES_60 follows STR_RES_6 and precedes STR_RES_600, and its argument 10310
                // sits between theirs, keeping the integers rising in listing order.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10310), resourceCulture);
            }
        }
        internal static string STR_RES_600 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10334), resourceCulture);
            }
        }
        internal static string STR_RES_601 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10360), resourceCulture);
            }
        }
        internal static string STR_RES_602 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10386), resourceCulture);
            }
        }
        internal static string STR_RES_603 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10412), resourceCulture);
            }
        }
        internal static string STR_RES_604 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Whatever text is stored under this entry, including an empty string, is returned
                // unchanged. Only a missing entry yields null.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10438), resourceCulture);
            }
        }
        internal static string STR_RES_605 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10464), resourceCulture);
            }
        }
        internal static string STR_RES_606 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10490), resourceCulture);
            }
        }
        internal static string STR_RES_607 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10516), resourceCulture);
            }
        }
        internal static string STR_RES_608 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10542), resourceCulture);
            }
        }
        internal static string STR_RES_609 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10568), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_61 comes after STR_RES_609 and before STR_RES_610, the same ordinal placement as
        /// the other two-digit names.
        /// </summary>
        internal static string STR_RES_61 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10594), resourceCulture);
            }
        }
        internal static string STR_RES_610 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // 10618 is 24 above STR_RES_61's 10594, the step seen after each shorter name.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10618), resourceCulture);
            }
        }
        internal static string STR_RES_611 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // STR_RES_62 directly follows STR_RES_611 in this listing, and the argument steps
                // from 10644 to 10670, a gap of 26.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10644), resourceCulture);
            }
        }
        internal static string STR_RES_62 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // STR_RES_62 resolves through GetKey(10670) like every other getter. Its short
                // name changes only its position, not how it is looked up.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10670), resourceCulture);
            }
        }
        internal static string STR_RES_620 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // 10694 is 24 above STR_RES_62's 10670, again the shorter step after a two-digit
                // name.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10694), resourceCulture);
            }
        }
        internal static string STR_RES_621 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10720), resourceCulture);
            }
        }
        internal static string STR_RES_622 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10746), resourceCulture);
            }
        }
        internal static string STR_RES_623 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10772), resourceCulture);
            }
        }
        internal static string STR_RES_624 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // A caller that stores this text keeps the value from the moment of reading. A
                // later change to resourceCulture does not update copies already taken.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10798), resourceCulture);
            }
        }
        internal static string STR_RES_625 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10824), resourceCulture);
            }
        }
        internal static string STR_RES_626 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10850), resourceCulture);
            }
        }
        internal static string STR_RES_627 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10876), resourceCulture);
            }
        }
        internal static string STR_RES_628 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // As in every getter here, exceptions from GetKey or GetString are not caught, so
                // a failing lookup ends the property read with that exception.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10902), resourceCulture);
            }
        }
        internal static string STR_RES_629 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10928), resourceCulture);
            }
        }
        /// <summary>
        /// STR_RES_63 sits between STR_RES_629 and STR_RES_630 under the ordinal rule that places
        /// all two-digit names in this listing.
        /// </summary>
        internal static string STR_RES_63 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // 10954 continues the rise from STR_RES_629's 10928, a step of 26 that matches the
                // three-digit neighbours.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10954), resourceCulture);
            }
        }
        internal static string STR_RES_630 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // This last getter passes 10978, 24 above STR_RES_63's literal. Each property's
                // behaviour depends only on its own literal and the shared ResourceManager and
                // resourceCulture members, so a new accessor needs a literal that GetKey maps to
                // an existing resource name.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(10978), resourceCulture);
            }
        }
    }
}
