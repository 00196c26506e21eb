/*
 * Exposes a run of localized strings as internal static read-only properties of Resources, and
 * each getter looks up its one entry again on every read. A getter asks ResourceKeys.KeyTable.Get
 * for the resource name that goes with its own number. It then hands that name and resourceCulture
 * to ResourceManager.GetString, which picks the entry for that culture. No getter stores its
 * result or writes shared state; they only read ResourceManager and resourceCulture. So the
 * getters can be called in any order and any number of times, and every call repeats the whole
 * lookup.
 */
namespace EMSRES.Properties {
    internal partial class Resources {
        
        /// <summary>
        /// Returns the string that ResourceManager finds under the name KeyTable.Get gives for
        /// 4064. Like every getter below it, it returns null when the resource set has no entry by
        /// that name, so callers that concatenate, measure or format the text need a null check.
        /// </summary>
        internal static string STR_RES_30 {
            // NoInlining stops the JIT from folding this getter into its caller, so each read of
            // the property runs as its own method frame. The attribute sits on the accessor, not
            // on the property, and every getter in this class carries the same one.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString looks in resourceCulture first and, when the entry is absent there,
                // walks up through parent cultures to the neutral resources. If resourceCulture is
                // null, it starts from the current thread's UI culture instead.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4064), resourceCulture);
            }
        }
        
        /// <summary>
        /// Declarations follow ordinal name order, not numeric order: STR_RES_300 comes right after
        /// STR_RES_30 because the shorter name is a prefix of the longer one. A new property
        /// belongs wherever an ordinal comparison of its name puts it.
        /// </summary>
        internal static string STR_RES_300 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // No two getters here pass the same number to KeyTable.Get. Keep it that way when
                // adding a property, because the property's own name plays no part in the lookup;
                // only that number decides which name reaches GetString.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4088), resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property changes only what callers write. The entry it reads stays the
        /// same, because the lookup is driven by the argument to Get and not by the property name.
        /// </summary>
        internal static string STR_RES_301 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Nothing is cached in the getter. If resourceCulture changes between two reads,
                // the second read already uses the new culture, because the field is read again on
                // every call.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4114), resourceCulture);
            }
        }
        
        /// <summary>
        /// If ResourceManager can load no usable resources for this culture or any fallback,
        /// including the neutral ones, GetString throws MissingManifestResourceException instead of
        /// returning null. The getter does not catch it, so the exception reaches whoever read the
        /// property.
        /// </summary>
        internal static string STR_RES_302 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // A resource name is required, so if Get returned null, GetString would throw
                // ArgumentNullException, and that too passes straight through the getter to the
                // caller.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4140), resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, the value belongs to the type rather than to an instance, and being
        /// internal, it can be read only from within the same assembly. There is no setter, so
        /// callers cannot assign the text.
        /// </summary>
        internal static string STR_RES_303 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString only returns entries stored as strings. If an entry of another type
                // sits under the same name, it throws InvalidOperationException instead of
                // converting the value.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4166), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter keeps no state of its own, so there is nothing in it to guard when several
        /// threads read the property at once.
        /// </summary>
        internal static string STR_RES_304 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4192), resourceCulture);
            }
        }
        
        internal static string STR_RES_305 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Get is called afresh on every read, so its cost is paid for each access. Code
                // that reads the same property many times in a loop can read it once into a local.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4218), resourceCulture);
            }
        }
        
        internal static string STR_RES_306 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4244), resourceCulture);
            }
        }
        
        /// <summary>
        /// Name matching in GetString is case-sensitive unless IgnoreCase is set on the
        /// ResourceManager instance. So the exact casing of the name Get returns must match the
        /// resource data.
        /// </summary>
        internal static string STR_RES_307 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4270), resourceCulture);
            }
        }
        
        internal static string STR_RES_308 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4296), resourceCulture);
            }
        }
        
        /// <summary>
        /// A property is not a compile-time constant. Its value cannot serve as an attribute
        /// argument, a switch case label or a default parameter value; code that needs those must
        /// use a literal or a const.
        /// </summary>
        internal static string STR_RES_309 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4322), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_31 follows STR_RES_309 in ordinal order. Both names agree up to the ninth
        /// character, where '1' in "31" is greater than '0' in "309", so every STR_RES_30x name
        /// sorts first.
        /// </summary>
        internal static string STR_RES_31 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The arguments passed to Get rise down the file, from 4064 at the top to 6358 at
                // the bottom. No getter depends on that order, though; the lookup uses only its
                // own value.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4348), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_310 sorts directly after STR_RES_31 for the same prefix reason that puts
        /// STR_RES_300 after STR_RES_30, so the 31x getters follow here.
        /// </summary>
        internal static string STR_RES_310 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4372), resourceCulture);
            }
        }
        
        internal static string STR_RES_311 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4398), resourceCulture);
            }
        }
        
        internal static string STR_RES_312 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4424), resourceCulture);
            }
        }
        
        internal static string STR_RES_313 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Each read is a separate GetString call. When comparing text from two reads, or
                // from this property and another, use string equality rather than reference
                // equality.
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4450), resourceCulture);
            }
        }
        
        internal static string STR_RES_314 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4476), resourceCulture);
            }
        }
        
        internal static string STR_RES_315 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4502), resourceCulture);
            }
        }
        
        internal static string STR_RES_316 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4528), resourceCulture);
            }
        }
        
        internal static string STR_RES_317 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4554), resourceCulture);
            }
        }
        
        internal static string STR_RES_318 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4580), resourceCulture);
            }
        }
        
        /// <summary>
        /// C# evaluates the ResourceManager receiver before the arguments, and the arguments left
        /// to right. So a failure in ResourceManager surfaces before Get runs, and Get runs before
        /// resourceCulture is read.
        /// </summary>
        internal static string STR_RES_319 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4606), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_32 opens the next group because every STR_RES_31x name is less than it by
        /// ordinal comparison; the 32x getters follow.
        /// </summary>
        internal static string STR_RES_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4632), resourceCulture);
            }
        }
        
        internal static string STR_RES_320 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4656), resourceCulture);
            }
        }
        
        internal static string STR_RES_321 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4682), resourceCulture);
            }
        }
        
        internal static string STR_RES_322 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4708), resourceCulture);
            }
        }
        
        internal static string STR_RES_323 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4734), resourceCulture);
            }
        }
        
        internal static string STR_RES_324 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4760), resourceCulture);
            }
        }
        
        /// <summary>
        /// To add a property, copy this shape, give it a number no other getter uses, and place it
        /// by ordinal name. The resource data must also hold a string entry under the name Get
        /// returns for that number, or the new getter yields null.
        /// </summary>
        internal static string STR_RES_325 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4786), resourceCulture);
            }
        }
        
        internal static string STR_RES_326 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4812), resourceCulture);
            }
        }
        
        internal static string STR_RES_327 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4838), resourceCulture);
            }
        }
        
        internal static string STR_RES_328 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4864), resourceCulture);
            }
        }
        
        internal static string STR_RES_329 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4890), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_33 sorts after the last 32x name and before STR_RES_330, matching the pattern
        /// used for every group in this class.
        /// </summary>
        internal static string STR_RES_33 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4916), resourceCulture);
            }
        }
        
        internal static string STR_RES_330 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4940), resourceCulture);
            }
        }
        
        internal static string STR_RES_331 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4966), resourceCulture);
            }
        }
        
        internal static string STR_RES_332 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(4992), resourceCulture);
            }
        }
        
        /// <summary>
        /// If this property is used as a format string, a null result makes string.Format throw
        /// ArgumentNullException. A missing entry then shows up as an exception at the formatting
        /// call rather than at this getter.
        /// </summary>
        internal static string STR_RES_333 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5018), resourceCulture);
            }
        }
        
        internal static string STR_RES_334 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5044), resourceCulture);
            }
        }
        
        internal static string STR_RES_335 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5070), resourceCulture);
            }
        }
        
        internal static string STR_RES_336 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5096), resourceCulture);
            }
        }
        
        internal static string STR_RES_337 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5122), resourceCulture);
            }
        }
        
        internal static string STR_RES_338 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5148), resourceCulture);
            }
        }
        
        internal static string STR_RES_339 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5174), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_34 begins the 34 group; as with the earlier groups, the shorter name comes
        /// before the three-digit names that extend it.
        /// </summary>
        internal static string STR_RES_34 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5200), resourceCulture);
            }
        }
        
        internal static string STR_RES_340 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5224), resourceCulture);
            }
        }
        
        internal static string STR_RES_341 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5250), resourceCulture);
            }
        }
        
        internal static string STR_RES_342 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5276), resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, each thread's own UI culture picks the entry. Two threads
        /// reading this property at the same moment can therefore receive text in different
        /// languages.
        /// </summary>
        internal static string STR_RES_343 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5302), resourceCulture);
            }
        }
        
        internal static string STR_RES_344 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5328), resourceCulture);
            }
        }
        
        internal static string STR_RES_345 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5354), resourceCulture);
            }
        }
        
        /// <summary>
        /// In ordinal order STR_RES_35 comes after every STR_RES_34x name, since the ninth
        /// character '5' is greater than '4'.
        /// </summary>
        internal static string STR_RES_35 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5380), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_36 follows STR_RES_35 directly, and STR_RES_360 follows it as the first name it
        /// prefixes.
        /// </summary>
        internal static string STR_RES_36 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5404), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reflection can reach this property by name through typeof(Resources).GetProperty, but it
        /// needs BindingFlags.NonPublic and BindingFlags.Static, since the property is internal and
        /// static.
        /// </summary>
        internal static string STR_RES_360 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5428), resourceCulture);
            }
        }
        
        internal static string STR_RES_361 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5454), resourceCulture);
            }
        }
        
        internal static string STR_RES_362 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5480), resourceCulture);
            }
        }
        
        internal static string STR_RES_363 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5506), resourceCulture);
            }
        }
        
        /// <summary>
        /// As a fallback example: with resourceCulture set to fr-CA and the entry stored only for
        /// fr, GetString returns the fr text. With the entry stored only in the neutral resources,
        /// it returns the neutral text.
        /// </summary>
        internal static string STR_RES_364 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5532), resourceCulture);
            }
        }
        
        internal static string STR_RES_365 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5558), resourceCulture);
            }
        }
        
        internal static string STR_RES_366 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5584), resourceCulture);
            }
        }
        
        internal static string STR_RES_367 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5610), resourceCulture);
            }
        }
        
        internal static string STR_RES_368 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5636), resourceCulture);
            }
        }
        
        internal static string STR_RES_369 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5662), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_37 leads the 37 group, placed after STR_RES_369 because the ninth character '7'
        /// is greater than '6'.
        /// </summary>
        internal static string STR_RES_37 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5688), resourceCulture);
            }
        }
        
        internal static string STR_RES_370 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5712), resourceCulture);
            }
        }
        
        internal static string STR_RES_371 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5738), resourceCulture);
            }
        }
        
        internal static string STR_RES_372 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5764), resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry whose stored text is empty comes back as an empty string, not null. Callers
        /// that must tell a missing entry from a blank one should test for null separately from the
        /// length.
        /// </summary>
        internal static string STR_RES_373 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5790), resourceCulture);
            }
        }
        
        internal static string STR_RES_374 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5816), resourceCulture);
            }
        }
        
        internal static string STR_RES_375 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5842), resourceCulture);
            }
        }
        
        internal static string STR_RES_376 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5868), resourceCulture);
            }
        }
        
        internal static string STR_RES_377 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5894), resourceCulture);
            }
        }
        
        internal static string STR_RES_378 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5920), resourceCulture);
            }
        }
        
        internal static string STR_RES_379 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5946), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_38 sits between the last 37x getter and STR_RES_380, keeping the same ordinal
        /// layout.
        /// </summary>
        internal static string STR_RES_38 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5972), resourceCulture);
            }
        }
        
        internal static string STR_RES_380 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(5996), resourceCulture);
            }
        }
        
        internal static string STR_RES_381 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6022), resourceCulture);
            }
        }
        
        internal static string STR_RES_382 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6048), resourceCulture);
            }
        }
        
        internal static string STR_RES_383 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6074), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading the property once into a local also fixes the culture used for that text. Later
        /// changes to resourceCulture or the thread's UI culture do not affect the copy already
        /// held.
        /// </summary>
        internal static string STR_RES_384 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6100), resourceCulture);
            }
        }
        
        internal static string STR_RES_385 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6126), resourceCulture);
            }
        }
        
        internal static string STR_RES_386 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6152), resourceCulture);
            }
        }
        
        internal static string STR_RES_387 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6178), resourceCulture);
            }
        }
        
        internal static string STR_RES_388 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6204), resourceCulture);
            }
        }
        
        internal static string STR_RES_389 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6230), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_39 opens the final group, ordered after every 38x name and before STR_RES_390.
        /// </summary>
        internal static string STR_RES_39 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6256), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_390 is the first three-digit name in the last group, following STR_RES_39, which
        /// it extends by one character.
        /// </summary>
        internal static string STR_RES_390 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6280), resourceCulture);
            }
        }
        
        internal static string STR_RES_391 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6306), resourceCulture);
            }
        }
        
        internal static string STR_RES_392 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6332), resourceCulture);
            }
        }
        
        /// <summary>
        /// The class ends after this getter, so any new name that sorts after STR_RES_393 by
        /// ordinal comparison goes below it. Its Get argument, 6358, is the highest used here.
        /// </summary>
        internal static string STR_RES_393 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(6358), resourceCulture);
            }
        }
    }
}
