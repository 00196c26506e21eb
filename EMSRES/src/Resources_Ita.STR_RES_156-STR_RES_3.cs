namespace EMSRES.Properties {
    internal partial class Resources_Ita {
        
        internal static string STR_RES_156 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_156", resourceCulture);
            }
        }
        
        internal static string STR_RES_157 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_157", resourceCulture);
            }
        }
        
        internal static string STR_RES_158 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_158", resourceCulture);
            }
        }
        
        internal static string STR_RES_159 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_159", resourceCulture);
            }
        }
        
        internal static string STR_RES_16 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_16", resourceCulture);
            }
        }
        
        internal static string STR_RES_160 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_160", resourceCulture);
            }
        }
        
        internal static string STR_RES_161 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_161", resourceCulture);
            }
        }
        
        internal static string STR_RES_162 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_162", resourceCulture);
            }
        }
        
        internal static string STR_RES_163 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_163", resourceCulture);
            }
        }
        
        internal static string STR_RES_164 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_164", resourceCulture);
            }
        }
        
        internal static string STR_RES_165 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_165", resourceCulture);
            }
        }
        
        internal static string STR_RES_166 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_166", resourceCulture);
            }
        }
        
        internal static string STR_RES_167 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_167", resourceCulture);
            }
        }
        
        internal static string STR_RES_168 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_168", resourceCulture);
            }
        }
        
        internal static string STR_RES_169 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_169", resourceCulture);
            }
        }
        
        internal static string STR_RES_17 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_17", resourceCulture);
            }
        }
        
        internal static string STR_RES_170 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_170", resourceCulture);
            }
        }
        
        internal static string STR_RES_171 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_171", resourceCulture);
            }
        }
        
        internal static string STR_RES_172 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_172", resourceCulture);
            }
        }
        
        internal static string STR_RES_173 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_173", resourceCulture);
            }
        }
        
        internal static string STR_RES_175 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_175", resourceCulture);
            }
        }
        
        internal static string STR_RES_18 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_18", resourceCulture);
            }
        }
        
        internal static string STR_RES_180 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_180", resourceCulture);
            }
        }
        
        internal static string STR_RES_181 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_181", resourceCulture);
            }
        }
        
        internal static string STR_RES_185 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_185", resourceCulture);
            }
        }
        
        internal static string STR_RES_19 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_19", resourceCulture);
            }
        }
        
        internal static string STR_RES_191 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_191", resourceCulture);
            }
        }
        
        internal static string STR_RES_192 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_192", resourceCulture);
            }
        }
        
        internal static string STR_RES_199 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_199", resourceCulture);
            }
        }
        
        internal static string STR_RES_2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_2", resourceCulture);
            }
        }
        
        internal static string STR_RES_201 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_201", resourceCulture);
            }
        }
        
        internal static string STR_RES_202 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_202", resourceCulture);
            }
        }
        
        internal static string STR_RES_203 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_203", resourceCulture);
            }
        }
        
        internal static string STR_RES_21 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_21", resourceCulture);
            }
        }
        
        internal static string STR_RES_210 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_210", resourceCulture);
            }
        }
        
        internal static string STR_RES_211 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_211", resourceCulture);
            }
        }
        
        internal static string STR_RES_212 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_212", resourceCulture);
            }
        }
        
        internal static string STR_RES_213 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_213", resourceCulture);
            }
        }
        
        internal static string STR_RES_214 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_214", resourceCulture);
            }
        }
        
        internal static string STR_RES_215 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_215", resourceCulture);
            }
        }
        
        internal static string STR_RES_22 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_22", resourceCulture);
            }
        }
        
        internal static string STR_RES_220 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_220", resourceCulture);
            }
        }
        
        internal static string STR_RES_222 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_222", resourceCulture);
            }
        }
        
        internal static string STR_RES_223 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_223", resourceCulture);
            }
        }
        
        internal static string STR_RES_225 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_225", resourceCulture);
            }
        }
        
        internal static string STR_RES_226 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_226", resourceCulture);
            }
        }
        
        internal static string STR_RES_23 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_23", resourceCulture);
            }
        }
        
        internal static string STR_RES_230 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_230", resourceCulture);
            }
        }
        
        internal static string STR_RES_231 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_231", resourceCulture);
            }
        }
        
        internal static string STR_RES_235 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_235", resourceCulture);
            }
        }
        
        internal static string STR_RES_24 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_24", resourceCulture);
            }
        }
        
        internal static string STR_RES_240 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_240", resourceCulture);
            }
        }
        
        internal static string STR_RES_25 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_25", resourceCulture);
            }
        }
        
        internal static string STR_RES_250 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_250", resourceCulture);
            }
        }
        
        internal static string STR_RES_251 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_251", resourceCulture);
            }
        }
        
        internal static string STR_RES_252 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_252", resourceCulture);
            }
        }
        
        internal static string STR_RES_253 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_253", resourceCulture);
            }
        }
        
        internal static string STR_RES_255 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_255", resourceCulture);
            }
        }
        
        internal static string STR_RES_256 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_256", resourceCulture);
            }
        }
        
        internal static string STR_RES_257 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_257", resourceCulture);
            }
        }
        
        internal static string STR_RES_26 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_26", resourceCulture);
            }
        }
        
        internal static string STR_RES_260 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_260", resourceCulture);
            }
        }
        
        internal static string STR_RES_265 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_265", resourceCulture);
            }
        }
        
        internal static string STR_RES_27 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_27", resourceCulture);
            }
        }
        
        internal static string STR_RES_270 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_270", resourceCulture);
            }
        }
        
        internal static string STR_RES_271 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_271", resourceCulture);
            }
        }
        
        internal static string STR_RES_272 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_272", resourceCulture);
            }
        }
        
        internal static string STR_RES_273 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_273", resourceCulture);
            }
        }
        
        internal static string STR_RES_274 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_274", resourceCulture);
            }
        }
        
        internal static string STR_RES_275 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_275", resourceCulture);
            }
        }
        
        internal static string STR_RES_276 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_276", resourceCulture);
            }
        }
        
        internal static string STR_RES_28 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_28", resourceCulture);
            }
        }
        
        internal static string STR_RES_280 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_280", resourceCulture);
            }
        }
        
        internal static string STR_RES_281 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_281", resourceCulture);
            }
        }
        
        internal static string STR_RES_282 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_282", resourceCulture);
            }
        }
        
        internal static string STR_RES_283 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_283", resourceCulture);
            }
        }
        
        internal static string STR_RES_285 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_285", resourceCulture);
            }
        }
        
        internal static string STR_RES_286 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_286", resourceCulture);
            }
        }
        
        internal static string STR_RES_29 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_29", resourceCulture);
            }
        }
        
        internal static string STR_RES_290 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_290", resourceCulture);
            }
        }
        
        internal static string STR_RES_291 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_291", resourceCulture);
            }
        }
        
        internal static string STR_RES_292 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_292", resourceCulture);
            }
        }
        
        internal static string STR_RES_293 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_293", resourceCulture);
            }
        }
        
        internal static string STR_RES_294 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_294", resourceCulture);
            }
        }
        
        internal static string STR_RES_295 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_295", resourceCulture);
            }
        }
        
        internal static string STR_RES_296 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_296", resourceCulture);
            }
        }
        
        internal static string STR_RES_297 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_297", resourceCulture);
            }
        }
        
        internal static string STR_RES_298 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_298", resourceCulture);
            }
        }
        
        internal static string STR_RES_299 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_299", resourceCulture);
            }
        }
        
        internal static string STR_RES_3 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_3", resourceCulture);
            }
        }
    }
}
