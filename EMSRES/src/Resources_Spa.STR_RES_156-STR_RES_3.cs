/*
 * Exposes a run of localized strings as static read-only properties of Resources_Spa, and each
 * getter fetches its text when read instead of storing it. A getter passes a fixed integer to
 * ResourceKeys.KeyTable.GetKey, hands the returned key and the class's resourceCulture to
 * ResourceManager.GetString, and returns that result unchanged. The getters keep no state of their
 * own and only read ResourceManager and resourceCulture, so the culture value current at call time
 * decides which text comes back. The property name plays no part in the lookup. Declarations are
 * sorted by name as text, and the integer arguments rise in that order.
 */
namespace EMSRES.Properties {
    internal partial class Resources_Spa {
        
        /// <summary>
        /// Read-only text for STR_RES_156. Like every getter below, it has no setter, takes no
        /// arguments and returns a fresh lookup result each time it is read. Its argument, 1758, is
        /// the lowest in this run.
        /// </summary>
        internal static string STR_RES_156 {
            // NoInlining tells the JIT never to inline this getter into its callers. Each read
            // therefore runs as a real call with its own stack frame, and that frame shows up in
            // stack traces. Every getter here carries the same attribute.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The lookup runs on every read, and nothing here caches it. GetKey turns the
                // integer into the resource name, and GetString resolves that name for
                // resourceCulture. A null result or an exception from either call reaches the
                // caller as it is, because there is no check or catch. Changing 1758 points this
                // property at another resource, even though its name stays STR_RES_156.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1758), resourceCulture);
            }
        }
        
        /// <summary>
        /// Its argument, 1784, is just above STR_RES_156's 1758. The arguments climb in declaration
        /// order through the whole class, which makes a mistyped value easy to spot when comparing
        /// neighbours.
        /// </summary>
        internal static string STR_RES_157 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1784), resourceCulture);
            }
        }
        
        /// <summary>
        /// Follows the same steps as STR_RES_156, and only the integer differs. A copied property
        /// must get its own argument, or two properties would make the same call with the same
        /// arguments.
        /// </summary>
        internal static string STR_RES_158 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1810), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last of the STR_RES_15x names. Names sort as text, so STR_RES_16 comes next
        /// rather than STR_RES_160.
        /// </summary>
        internal static string STR_RES_159 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1836), resourceCulture);
            }
        }
        
        /// <summary>
        /// Placed between STR_RES_159 and STR_RES_160 because declarations follow the text order of
        /// the names. Its argument, 1862, also falls between theirs (1836 and 1886), so argument
        /// order tracks this placement, not the numeric suffix.
        /// </summary>
        internal static string STR_RES_16 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1862), resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the STR_RES_16x block, taking 1886 right after STR_RES_16's 1862.
        /// </summary>
        internal static string STR_RES_160 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1886), resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is resolved against resourceCulture at read time. A caller holding the returned
        /// string keeps the old text if the culture changes later; only a new read picks up the
        /// change.
        /// </summary>
        internal static string STR_RES_161 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1912), resourceCulture);
            }
        }
        
        /// <summary>
        /// Takes 1938, continuing the rising series. The getter writes nothing, so concurrent reads
        /// share no state set here.
        /// </summary>
        internal static string STR_RES_162 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1938), resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here checks that the resource exists. Whatever GetString returns for this key,
        /// null included, is handed straight back.
        /// </summary>
        internal static string STR_RES_163 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1964), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 1990. Renaming STR_RES_164 would break its callers but leave the fetched text
        /// unchanged, because the name never reaches the lookup.
        /// </summary>
        internal static string STR_RES_164 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(1990), resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses 2016. The property is static, so no instance of Resources_Spa is needed to read it.
        /// </summary>
        internal static string STR_RES_165 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2016), resourceCulture);
            }
        }
        
        /// <summary>
        /// 2042 is passed to GetKey exactly as written; nothing in this class transforms it first.
        /// </summary>
        internal static string STR_RES_166 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2042), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup path, with argument 2068. An exception thrown by GetKey or GetString
        /// surfaces at the property read.
        /// </summary>
        internal static string STR_RES_167 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2068), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2094, between STR_RES_167's 2068 and STR_RES_169's 2120.
        /// </summary>
        internal static string STR_RES_168 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2094), resourceCulture);
            }
        }
        
        /// <summary>
        /// Closes the STR_RES_16x block. Because names are ordered as text, STR_RES_17 comes
        /// directly after it.
        /// </summary>
        internal static string STR_RES_169 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2120), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sits before STR_RES_170 because of text ordering. Its argument, 2146, lies between
        /// STR_RES_169's 2120 and STR_RES_170's 2170, matching its position.
        /// </summary>
        internal static string STR_RES_17 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2146), resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the STR_RES_17x block with 2170.
        /// </summary>
        internal static string STR_RES_170 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2170), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2196. Internal visibility limits callers to this assembly and to any friend
        /// assemblies.
        /// </summary>
        internal static string STR_RES_171 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2196), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2222, after 2196 and before 2248.
        /// </summary>
        internal static string STR_RES_172 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2222), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2248. The next declared name is STR_RES_175, not STR_RES_174.
        /// </summary>
        internal static string STR_RES_173 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2248), resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix jumps from 173 to 175, yet the argument rises from 2248 to 2274 by the same
        /// step as between earlier neighbours. Suffixes and arguments are therefore not tied
        /// together.
        /// </summary>
        internal static string STR_RES_175 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2274), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text ordering puts STR_RES_18 after STR_RES_175 and before STR_RES_180. Its argument,
        /// 2300, sits between their 2274 and 2324.
        /// </summary>
        internal static string STR_RES_18 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2300), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2324. Each read goes back to ResourceManager, so a loop that reads this
        /// property repeats the full lookup on every pass.
        /// </summary>
        internal static string STR_RES_180 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2324), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2350, next after STR_RES_180's 2324.
        /// </summary>
        internal static string STR_RES_181 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2350), resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix jumps from 181 to 185, while the argument moves on from 2350 to 2376 in the
        /// usual sequence.
        /// </summary>
        internal static string STR_RES_185 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2376), resourceCulture);
            }
        }
        
        /// <summary>
        /// Falls between STR_RES_185 and STR_RES_191 in text order. Argument 2402 keeps the rising
        /// sequence.
        /// </summary>
        internal static string STR_RES_19 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2402), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2426, opening the STR_RES_19x names.
        /// </summary>
        internal static string STR_RES_191 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2426), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2452, the next position after STR_RES_191 in the sequence.
        /// </summary>
        internal static string STR_RES_192 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2452), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2478. As the last STR_RES_1xx name, it is followed by STR_RES_2 in text order.
        /// </summary>
        internal static string STR_RES_199 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2478), resourceCulture);
            }
        }
        
        /// <summary>
        /// This single-digit suffix sorts after STR_RES_199 and before STR_RES_201. Its argument,
        /// 2504, falls between 2478 and 2526 to match.
        /// </summary>
        internal static string STR_RES_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2504), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2526 opens the STR_RES_20x names.
        /// </summary>
        internal static string STR_RES_201 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2526), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2552. The result depends only on this integer, the class's ResourceManager and
        /// resourceCulture.
        /// </summary>
        internal static string STR_RES_202 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2552), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2578. The next name in text order is STR_RES_21.
        /// </summary>
        internal static string STR_RES_203 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2578), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2604, placed between STR_RES_203 and STR_RES_210 in both name order and
        /// argument order.
        /// </summary>
        internal static string STR_RES_21 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2604), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2628, opening the STR_RES_21x block.
        /// </summary>
        internal static string STR_RES_210 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2628), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2654, continuing from 2628.
        /// </summary>
        internal static string STR_RES_211 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2654), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2680. Moving this declaration elsewhere would not change its lookup, but the
        /// rising-argument pattern would no longer match the layout.
        /// </summary>
        internal static string STR_RES_212 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2680), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2706. Each read passes the current resourceCulture, so no culture is kept per
        /// property.
        /// </summary>
        internal static string STR_RES_213 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2706), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2732, between 2706 and 2758.
        /// </summary>
        internal static string STR_RES_214 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2732), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2758, the last STR_RES_21x name before STR_RES_22.
        /// </summary>
        internal static string STR_RES_215 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2758), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text order places STR_RES_22 between STR_RES_215 and STR_RES_220. Argument 2784 likewise
        /// falls between 2758 and 2808.
        /// </summary>
        internal static string STR_RES_22 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2784), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2808. The next name is STR_RES_222, and the argument still advances in its
        /// usual step.
        /// </summary>
        internal static string STR_RES_220 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2808), resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix skips from 220 to 222, yet 2834 directly follows 2808 in the argument
        /// sequence.
        /// </summary>
        internal static string STR_RES_222 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2834), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2860. Like every getter here, it does no formatting, so any placeholders in the
        /// returned text are left for the caller.
        /// </summary>
        internal static string STR_RES_223 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2860), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2886. The suffix moves from 223 to 225 without a matching break in the
        /// arguments.
        /// </summary>
        internal static string STR_RES_225 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2886), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2912, followed by STR_RES_23 in text order.
        /// </summary>
        internal static string STR_RES_226 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2912), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted between STR_RES_226 and STR_RES_230. Argument 2938 sits between 2912 and 2962.
        /// </summary>
        internal static string STR_RES_23 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2938), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2962, opening the STR_RES_23x names.
        /// </summary>
        internal static string STR_RES_230 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2962), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 2988, next after 2962.
        /// </summary>
        internal static string STR_RES_231 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(2988), resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix jumps from 231 to 235, but argument 3014 still follows 2988 directly.
        /// </summary>
        internal static string STR_RES_235 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3014), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted after STR_RES_235 and before STR_RES_240. Argument 3040 lies between 3014 and
        /// 3064.
        /// </summary>
        internal static string STR_RES_24 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3040), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3064. This is the only STR_RES_24x name, so STR_RES_25 follows it.
        /// </summary>
        internal static string STR_RES_240 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3064), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3090, between STR_RES_240's 3064 and STR_RES_250's 3114, matching the text
        /// order of the names.
        /// </summary>
        internal static string STR_RES_25 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3090), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3114, opening the STR_RES_25x block.
        /// </summary>
        internal static string STR_RES_250 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3114), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3140. GetKey is reached through ResourceKeys.KeyTable on every read; no key
        /// string is stored in this class.
        /// </summary>
        internal static string STR_RES_251 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3140), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3166, between 3140 and 3192.
        /// </summary>
        internal static string STR_RES_252 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3166), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3192. The next name is STR_RES_255.
        /// </summary>
        internal static string STR_RES_253 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3192), resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix passes from 253 to 255, while the argument moves on to 3218 in sequence.
        /// </summary>
        internal static string STR_RES_255 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3218), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3244. Callers that compare this text should expect it to vary with
        /// resourceCulture.
        /// </summary>
        internal static string STR_RES_256 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3244), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3270. It is the last STR_RES_25x name, followed by STR_RES_26.
        /// </summary>
        internal static string STR_RES_257 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3270), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted between STR_RES_257 and STR_RES_260. Argument 3296 sits between 3270 and 3320.
        /// </summary>
        internal static string STR_RES_26 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3296), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3320. The next name is STR_RES_265.
        /// </summary>
        internal static string STR_RES_260 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3320), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3346. The suffix jump from 260 to 265 has no counterpart in the argument
        /// sequence.
        /// </summary>
        internal static string STR_RES_265 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3346), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted after STR_RES_265 and before STR_RES_270. Argument 3372 sits between 3346 and
        /// 3396.
        /// </summary>
        internal static string STR_RES_27 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3372), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3396, opening the STR_RES_27x block.
        /// </summary>
        internal static string STR_RES_270 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3396), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3422, next after 3396.
        /// </summary>
        internal static string STR_RES_271 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3422), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3448. The getter has no parameters, so a caller cannot choose the culture per
        /// read.
        /// </summary>
        internal static string STR_RES_272 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3448), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3474, between 3448 and 3500.
        /// </summary>
        internal static string STR_RES_273 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3474), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3500. The getter supplies no fallback text of its own if the lookup yields
        /// nothing.
        /// </summary>
        internal static string STR_RES_274 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3500), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3526, the second-to-last of the STR_RES_27x block.
        /// </summary>
        internal static string STR_RES_275 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3526), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3552. It is the last STR_RES_27x name, so STR_RES_28 comes next.
        /// </summary>
        internal static string STR_RES_276 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3552), resourceCulture);
            }
        }
        
        /// <summary>
        /// Falls between STR_RES_276 and STR_RES_280 in text order. Argument 3578 lies between 3552
        /// and 3602.
        /// </summary>
        internal static string STR_RES_28 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3578), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3602, opening the STR_RES_28x names.
        /// </summary>
        internal static string STR_RES_280 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3602), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3628, next after 3602.
        /// </summary>
        internal static string STR_RES_281 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3628), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3654, between 3628 and 3680.
        /// </summary>
        internal static string STR_RES_282 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3654), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3680. The next name is STR_RES_285.
        /// </summary>
        internal static string STR_RES_283 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3680), resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix skips from 283 to 285, while argument 3706 follows 3680 in the usual step.
        /// </summary>
        internal static string STR_RES_285 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3706), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3732, followed by STR_RES_29 in text order.
        /// </summary>
        internal static string STR_RES_286 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3732), resourceCulture);
            }
        }
        
        /// <summary>
        /// Sorted between STR_RES_286 and STR_RES_290. Argument 3758 sits between 3732 and 3782.
        /// </summary>
        internal static string STR_RES_29 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3758), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3782, opening the STR_RES_29x block.
        /// </summary>
        internal static string STR_RES_290 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3782), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3808, next after 3782.
        /// </summary>
        internal static string STR_RES_291 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3808), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3834. Two reads in a row make two separate lookups.
        /// </summary>
        internal static string STR_RES_292 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3834), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3860, between 3834 and 3886.
        /// </summary>
        internal static string STR_RES_293 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3860), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3886. This getter adds no locking, so concurrent reads depend only on what
        /// GetKey and ResourceManager permit.
        /// </summary>
        internal static string STR_RES_294 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3886), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3912, continuing the sequence.
        /// </summary>
        internal static string STR_RES_295 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3912), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3938, between 3912 and 3964.
        /// </summary>
        internal static string STR_RES_296 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3938), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3964, next after 3938.
        /// </summary>
        internal static string STR_RES_297 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3964), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 3990, second-to-last in the STR_RES_29x block.
        /// </summary>
        internal static string STR_RES_298 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(3990), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 4016. It is the last STR_RES_29x name, followed by STR_RES_3.
        /// </summary>
        internal static string STR_RES_299 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(4016), resourceCulture);
            }
        }
        
        /// <summary>
        /// STR_RES_3 sorts after every STR_RES_29x name and carries the highest argument in this
        /// run, 4042.
        /// </summary>
        internal static string STR_RES_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The integer 4042 yields the key, the key and resourceCulture yield the text, and
                // that text is returned without a check, exactly as in every other getter here.
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(4042), resourceCulture);
            }
        }
    }
}
