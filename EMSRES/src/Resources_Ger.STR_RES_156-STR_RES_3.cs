namespace EMSRES.Properties {
    internal partial class Resources_Ger {
        
        internal static string STR_RES_156 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1758), resourceCulture);
            }
        }
        
        internal static string STR_RES_157 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1784), resourceCulture);
            }
        }
        
        internal static string STR_RES_158 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1810), resourceCulture);
            }
        }
        
        internal static string STR_RES_159 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1836), resourceCulture);
            }
        }
        
        internal static string STR_RES_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1862), resourceCulture);
            }
        }
        
        internal static string STR_RES_160 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1886), resourceCulture);
            }
        }
        
        internal static string STR_RES_161 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1912), resourceCulture);
            }
        }
        
        internal static string STR_RES_162 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1938), resourceCulture);
            }
        }
        
        internal static string STR_RES_163 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1964), resourceCulture);
            }
        }
        
        internal static string STR_RES_164 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(1990), resourceCulture);
            }
        }
        
        internal static string STR_RES_165 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2016), resourceCulture);
            }
        }
        
        internal static string STR_RES_166 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2042), resourceCulture);
            }
        }
        
        internal static string STR_RES_167 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2068), resourceCulture);
            }
        }
        
        internal static string STR_RES_168 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2094), resourceCulture);
            }
        }
        
        internal static string STR_RES_169 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2120), resourceCulture);
            }
        }
        
        internal static string STR_RES_17 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2146), resourceCulture);
            }
        }
        
        internal static string STR_RES_170 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2170), resourceCulture);
            }
        }
        
        internal static string STR_RES_171 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2196), resourceCulture);
            }
        }
        
        internal static string STR_RES_172 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2222), resourceCulture);
            }
        }
        
        internal static string STR_RES_173 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2248), resourceCulture);
            }
        }
        
        internal static string STR_RES_175 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2274), resourceCulture);
            }
        }
        
        internal static string STR_RES_18 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2300), resourceCulture);
            }
        }
        
        internal static string STR_RES_180 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2324), resourceCulture);
            }
        }
        
        internal static string STR_RES_181 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2350), resourceCulture);
            }
        }
        
        internal static string STR_RES_185 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2376), resourceCulture);
            }
        }
        
        internal static string STR_RES_19 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2402), resourceCulture);
            }
        }
        
        internal static string STR_RES_191 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2426), resourceCulture);
            }
        }
        
        internal static string STR_RES_192 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2452), resourceCulture);
            }
        }
        
        internal static string STR_RES_199 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2478), resourceCulture);
            }
        }
        
        internal static string STR_RES_2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2504), resourceCulture);
            }
        }
        
        internal static string STR_RES_201 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2526), resourceCulture);
            }
        }
        
        internal static string STR_RES_202 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2552), resourceCulture);
            }
        }
        
        internal static string STR_RES_203 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2578), resourceCulture);
            }
        }
        
        internal static string STR_RES_21 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2604), resourceCulture);
            }
        }
        
        internal static string STR_RES_210 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2628), resourceCulture);
            }
        }
        
        internal static string STR_RES_211 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2654), resourceCulture);
            }
        }
        
        internal static string STR_RES_212 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2680), resourceCulture);
            }
        }
        
        internal static string STR_RES_213 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2706), resourceCulture);
            }
        }
        
        internal static string STR_RES_214 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2732), resourceCulture);
            }
        }
        
        internal static string STR_RES_215 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2758), resourceCulture);
            }
        }
        
        internal static string STR_RES_22 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2784), resourceCulture);
            }
        }
        
        internal static string STR_RES_220 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2808), resourceCulture);
            }
        }
        
        internal static string STR_RES_222 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2834), resourceCulture);
            }
        }
        
        internal static string STR_RES_223 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2860), resourceCulture);
            }
        }
        
        internal static string STR_RES_225 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2886), resourceCulture);
            }
        }
        
        internal static string STR_RES_226 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2912), resourceCulture);
            }
        }
        
        internal static string STR_RES_23 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2938), resourceCulture);
            }
        }
        
        internal static string STR_RES_230 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2962), resourceCulture);
            }
        }
        
        internal static string STR_RES_231 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(2988), resourceCulture);
            }
        }
        
        internal static string STR_RES_235 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3014), resourceCulture);
            }
        }
        
        internal static string STR_RES_24 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3040), resourceCulture);
            }
        }
        
        internal static string STR_RES_240 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3064), resourceCulture);
            }
        }
        
        internal static string STR_RES_25 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3090), resourceCulture);
            }
        }
        
        internal static string STR_RES_250 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3114), resourceCulture);
            }
        }
        
        internal static string STR_RES_251 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3140), resourceCulture);
            }
        }
        
        internal static string STR_RES_252 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3166), resourceCulture);
            }
        }
        
        internal static string STR_RES_253 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3192), resourceCulture);
            }
        }
        
        internal static string STR_RES_255 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3218), resourceCulture);
            }
        }
        
        internal static string STR_RES_256 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3244), resourceCulture);
            }
        }
        
        internal static string STR_RES_257 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3270), resourceCulture);
            }
        }
        
        internal static string STR_RES_26 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3296), resourceCulture);
            }
        }
        
        internal static string STR_RES_260 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3320), resourceCulture);
            }
        }
        
        internal static string STR_RES_265 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3346), resourceCulture);
            }
        }
        
        internal static string STR_RES_27 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3372), resourceCulture);
            }
        }
        
        internal static string STR_RES_270 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3396), resourceCulture);
            }
        }
        
        internal static string STR_RES_271 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3422), resourceCulture);
            }
        }
        
        internal static string STR_RES_272 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3448), resourceCulture);
            }
        }
        
        internal static string STR_RES_273 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3474), resourceCulture);
            }
        }
        
        internal static string STR_RES_274 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3500), resourceCulture);
            }
        }
        
        internal static string STR_RES_275 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3526), resourceCulture);
            }
        }
        
        internal static string STR_RES_276 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3552), resourceCulture);
            }
        }
        
        internal static string STR_RES_28 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3578), resourceCulture);
            }
        }
        
        internal static string STR_RES_280 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3602), resourceCulture);
            }
        }
        
        internal static string STR_RES_281 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3628), resourceCulture);
            }
        }
        
        internal static string STR_RES_282 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3654), resourceCulture);
            }
        }
        
        internal static string STR_RES_283 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3680), resourceCulture);
            }
        }
        
        internal static string STR_RES_285 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3706), resourceCulture);
            }
        }
        
        internal static string STR_RES_286 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3732), resourceCulture);
            }
        }
        
        internal static string STR_RES_29 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3758), resourceCulture);
            }
        }
        
        internal static string STR_RES_290 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3782), resourceCulture);
            }
        }
        
        internal static string STR_RES_291 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3808), resourceCulture);
            }
        }
        
        internal static string STR_RES_292 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3834), resourceCulture);
            }
        }
        
        internal static string STR_RES_293 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3860), resourceCulture);
            }
        }
        
        internal static string STR_RES_294 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3886), resourceCulture);
            }
        }
        
        internal static string STR_RES_295 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3912), resourceCulture);
            }
        }
        
        internal static string STR_RES_296 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3938), resourceCulture);
            }
        }
        
        internal static string STR_RES_297 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3964), resourceCulture);
            }
        }
        
        internal static string STR_RES_298 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(3990), resourceCulture);
            }
        }
        
        internal static string STR_RES_299 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(4016), resourceCulture);
            }
        }
        
        internal static string STR_RES_3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(4042), resourceCulture);
            }
        }
    }
}
