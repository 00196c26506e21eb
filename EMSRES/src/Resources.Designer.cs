namespace EMSRES.Properties {
    internal partial class Resources {
        internal static string STR_RES_156 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1758), resourceCulture);
            }
        }
        internal static string STR_RES_157 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1784), resourceCulture);
            }
        }
        internal static string STR_RES_158 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1810), resourceCulture);
            }
        }
        internal static string STR_RES_159 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1836), resourceCulture);
            }
        }
        internal static string STR_RES_16 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1862), resourceCulture);
            }
        }
        internal static string STR_RES_160 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1886), resourceCulture);
            }
        }
        internal static string STR_RES_161 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1912), resourceCulture);
            }
        }
        internal static string STR_RES_162 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1938), resourceCulture);
            }
        }
        internal static string STR_RES_163 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1964), resourceCulture);
            }
        }
        internal static string STR_RES_164 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1990), resourceCulture);
            }
        }
        internal static string STR_RES_165 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2016), resourceCulture);
            }
        }
        internal static string STR_RES_166 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2042), resourceCulture);
            }
        }
        internal static string STR_RES_167 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2068), resourceCulture);
            }
        }
        internal static string STR_RES_168 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2094), resourceCulture);
            }
        }
        internal static string STR_RES_169 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2120), resourceCulture);
            }
        }
        internal static string STR_RES_17 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2146), resourceCulture);
            }
        }
        internal static string STR_RES_170 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2170), resourceCulture);
            }
        }
        internal static string STR_RES_171 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2196), resourceCulture);
            }
        }
        internal static string STR_RES_172 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2222), resourceCulture);
            }
        }
        internal static string STR_RES_173 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2248), resourceCulture);
            }
        }
        internal static string STR_RES_175 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2274), resourceCulture);
            }
        }
        internal static string STR_RES_18 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2300), resourceCulture);
            }
        }
        internal static string STR_RES_180 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2324), resourceCulture);
            }
        }
        internal static string STR_RES_181 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2350), resourceCulture);
            }
        }
        internal static string STR_RES_185 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2376), resourceCulture);
            }
        }
        internal static string STR_RES_19 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2402), resourceCulture);
            }
        }
        internal static string STR_RES_191 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2426), resourceCulture);
            }
        }
        internal static string STR_RES_192 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2452), resourceCulture);
            }
        }
        internal static string STR_RES_199 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2478), resourceCulture);
            }
        }
        internal static string STR_RES_2 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2504), resourceCulture);
            }
        }
        internal static string STR_RES_201 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2526), resourceCulture);
            }
        }
        internal static string STR_RES_202 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2552), resourceCulture);
            }
        }
        internal static string STR_RES_203 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2578), resourceCulture);
            }
        }
        internal static string STR_RES_21 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2604), resourceCulture);
            }
        }
        internal static string STR_RES_210 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2628), resourceCulture);
            }
        }
        internal static string STR_RES_211 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2654), resourceCulture);
            }
        }
        internal static string STR_RES_212 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2680), resourceCulture);
            }
        }
        internal static string STR_RES_213 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2706), resourceCulture);
            }
        }
        internal static string STR_RES_214 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2732), resourceCulture);
            }
        }
        internal static string STR_RES_215 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2758), resourceCulture);
            }
        }
        internal static string STR_RES_22 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2784), resourceCulture);
            }
        }
        internal static string STR_RES_220 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2808), resourceCulture);
            }
        }
        internal static string STR_RES_222 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2834), resourceCulture);
            }
        }
        internal static string STR_RES_223 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2860), resourceCulture);
            }
        }
        internal static string STR_RES_225 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2886), resourceCulture);
            }
        }
        internal static string STR_RES_226 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2912), resourceCulture);
            }
        }
        internal static string STR_RES_23 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2938), resourceCulture);
            }
        }
        internal static string STR_RES_230 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2962), resourceCulture);
            }
        }
        internal static string STR_RES_231 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(2988), resourceCulture);
            }
        }
        internal static string STR_RES_235 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3014), resourceCulture);
            }
        }
        internal static string STR_RES_24 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3040), resourceCulture);
            }
        }
        internal static string STR_RES_240 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3064), resourceCulture);
            }
        }
        internal static string STR_RES_25 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3090), resourceCulture);
            }
        }
        internal static string STR_RES_250 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3114), resourceCulture);
            }
        }
        internal static string STR_RES_251 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3140), resourceCulture);
            }
        }
        internal static string STR_RES_252 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3166), resourceCulture);
            }
        }
        internal static string STR_RES_253 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3192), resourceCulture);
            }
        }
        internal static string STR_RES_255 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3218), resourceCulture);
            }
        }
        internal static string STR_RES_256 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3244), resourceCulture);
            }
        }
        internal static string STR_RES_257 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3270), resourceCulture);
            }
        }
        internal static string STR_RES_26 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3296), resourceCulture);
            }
        }
        internal static string STR_RES_260 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3320), resourceCulture);
            }
        }
        internal static string STR_RES_265 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3346), resourceCulture);
            }
        }
        internal static string STR_RES_27 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3372), resourceCulture);
            }
        }
        internal static string STR_RES_270 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3396), resourceCulture);
            }
        }
        internal static string STR_RES_271 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3422), resourceCulture);
            }
        }
        internal static string STR_RES_272 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3448), resourceCulture);
            }
        }
        internal static string STR_RES_273 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3474), resourceCulture);
            }
        }
        internal static string STR_RES_274 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3500), resourceCulture);
            }
        }
        internal static string STR_RES_275 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3526), resourceCulture);
            }
        }
        internal static string STR_RES_276 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3552), resourceCulture);
            }
        }
        internal static string STR_RES_28 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3578), resourceCulture);
            }
        }
        internal static string STR_RES_280 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3602), resourceCulture);
            }
        }
        internal static string STR_RES_281 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3628), resourceCulture);
            }
        }
        internal static string STR_RES_282 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3654), resourceCulture);
            }
        }
        internal static string STR_RES_283 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3680), resourceCulture);
            }
        }
        internal static string STR_RES_285 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3706), resourceCulture);
            }
        }
        internal static string STR_RES_286 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3732), resourceCulture);
            }
        }
        internal static string STR_RES_29 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3758), resourceCulture);
            }
        }
        internal static string STR_RES_290 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3782), resourceCulture);
            }
        }
        internal static string STR_RES_291 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3808), resourceCulture);
            }
        }
        internal static string STR_RES_292 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3834), resourceCulture);
            }
        }
        internal static string STR_RES_293 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3860), resourceCulture);
            }
        }
        internal static string STR_RES_294 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3886), resourceCulture);
            }
        }
        internal static string STR_RES_295 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3912), resourceCulture);
            }
        }
        internal static string STR_RES_296 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3938), resourceCulture);
            }
        }
        internal static string STR_RES_297 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3964), resourceCulture);
            }
        }
        internal static string STR_RES_298 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(3990), resourceCulture);
            }
        }
        internal static string STR_RES_299 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(4016), resourceCulture);
            }
        }
        internal static string STR_RES_3 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(4042), resourceCulture);
            }
        }
    }
}
