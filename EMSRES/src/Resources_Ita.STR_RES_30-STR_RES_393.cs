#pragma warning disable 1591

namespace EMSRES.Properties {
    
    internal partial class Resources_Ita {
        
        internal static string STR_RES_30 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_30", resourceCulture);
            }
        }
        
        internal static string STR_RES_300 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_300", resourceCulture);
            }
        }
        
        internal static string STR_RES_301 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_301", resourceCulture);
            }
        }
        
        internal static string STR_RES_302 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_302", resourceCulture);
            }
        }
        
        internal static string STR_RES_303 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_303", resourceCulture);
            }
        }
        
        internal static string STR_RES_304 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_304", resourceCulture);
            }
        }
        
        internal static string STR_RES_305 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_305", resourceCulture);
            }
        }
        
        internal static string STR_RES_306 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_306", resourceCulture);
            }
        }
        
        internal static string STR_RES_307 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_307", resourceCulture);
            }
        }
        
        internal static string STR_RES_308 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_308", resourceCulture);
            }
        }
        
        internal static string STR_RES_309 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_309", resourceCulture);
            }
        }
        
        internal static string STR_RES_31 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_31", resourceCulture);
            }
        }
        
        internal static string STR_RES_310 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_310", resourceCulture);
            }
        }
        
        internal static string STR_RES_311 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_311", resourceCulture);
            }
        }
        
        internal static string STR_RES_312 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_312", resourceCulture);
            }
        }
        
        internal static string STR_RES_313 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_313", resourceCulture);
            }
        }
        
        internal static string STR_RES_314 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_314", resourceCulture);
            }
        }
        
        internal static string STR_RES_315 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_315", resourceCulture);
            }
        }
        
        internal static string STR_RES_316 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_316", resourceCulture);
            }
        }
        
        internal static string STR_RES_317 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_317", resourceCulture);
            }
        }
        
        internal static string STR_RES_318 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_318", resourceCulture);
            }
        }
        
        internal static string STR_RES_319 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_319", resourceCulture);
            }
        }
        
        internal static string STR_RES_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_32", resourceCulture);
            }
        }
        
        internal static string STR_RES_320 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_320", resourceCulture);
            }
        }
        
        internal static string STR_RES_321 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_321", resourceCulture);
            }
        }
        
        internal static string STR_RES_322 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_322", resourceCulture);
            }
        }
        
        internal static string STR_RES_323 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_323", resourceCulture);
            }
        }
        
        internal static string STR_RES_324 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_324", resourceCulture);
            }
        }
        
        internal static string STR_RES_325 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_325", resourceCulture);
            }
        }
        
        internal static string STR_RES_326 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_326", resourceCulture);
            }
        }
        
        internal static string STR_RES_327 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_327", resourceCulture);
            }
        }
        
        internal static string STR_RES_328 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_328", resourceCulture);
            }
        }
        
        internal static string STR_RES_329 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_329", resourceCulture);
            }
        }
        
        internal static string STR_RES_33 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_33", resourceCulture);
            }
        }
        
        internal static string STR_RES_330 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_330", resourceCulture);
            }
        }
        
        internal static string STR_RES_331 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_331", resourceCulture);
            }
        }
        
        internal static string STR_RES_332 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_332", resourceCulture);
            }
        }
        
        internal static string STR_RES_333 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_333", resourceCulture);
            }
        }
        
        internal static string STR_RES_334 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_334", resourceCulture);
            }
        }
        
        internal static string STR_RES_335 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_335", resourceCulture);
            }
        }
        
        internal static string STR_RES_336 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_336", resourceCulture);
            }
        }
        
        internal static string STR_RES_337 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_337", resourceCulture);
            }
        }
        
        internal static string STR_RES_338 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_338", resourceCulture);
            }
        }
        
        internal static string STR_RES_339 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_339", resourceCulture);
            }
        }
        
        internal static string STR_RES_34 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_34", resourceCulture);
            }
        }
        
        internal static string STR_RES_340 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_340", resourceCulture);
            }
        }
        
        internal static string STR_RES_341 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_341", resourceCulture);
            }
        }
        
        internal static string STR_RES_342 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_342", resourceCulture);
            }
        }
        
        internal static string STR_RES_343 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_343", resourceCulture);
            }
        }
        
        internal static string STR_RES_344 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_344", resourceCulture);
            }
        }
        
        internal static string STR_RES_345 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_345", resourceCulture);
            }
        }
        
        internal static string STR_RES_35 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_35", resourceCulture);
            }
        }
        
        internal static string STR_RES_36 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_36", resourceCulture);
            }
        }
        
        internal static string STR_RES_360 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_360", resourceCulture);
            }
        }
        
        internal static string STR_RES_361 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_361", resourceCulture);
            }
        }
        
        internal static string STR_RES_362 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_362", resourceCulture);
            }
        }
        
        internal static string STR_RES_363 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_363", resourceCulture);
            }
        }
        
        internal static string STR_RES_364 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_364", resourceCulture);
            }
        }
        
        internal static string STR_RES_365 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_365", resourceCulture);
            }
        }
        
        internal static string STR_RES_366 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_366", resourceCulture);
            }
        }
        
        internal static string STR_RES_367 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_367", resourceCulture);
            }
        }
        
        internal static string STR_RES_368 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_368", resourceCulture);
            }
        }
        
        internal static string STR_RES_369 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_369", resourceCulture);
            }
        }
        
        internal static string STR_RES_37 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_37", resourceCulture);
            }
        }
        
        internal static string STR_RES_370 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_370", resourceCulture);
            }
        }
        
        internal static string STR_RES_371 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_371", resourceCulture);
            }
        }
        
        internal static string STR_RES_372 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_372", resourceCulture);
            }
        }
        
        internal static string STR_RES_373 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_373", resourceCulture);
            }
        }
        
        internal static string STR_RES_374 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_374", resourceCulture);
            }
        }
        
        internal static string STR_RES_375 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_375", resourceCulture);
            }
        }
        
        internal static string STR_RES_376 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_376", resourceCulture);
            }
        }
        
        internal static string STR_RES_377 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_377", resourceCulture);
            }
        }
        
        internal static string STR_RES_378 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_378", resourceCulture);
            }
        }
        
        internal static string STR_RES_379 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_379", resourceCulture);
            }
        }
        
        internal static string STR_RES_38 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_38", resourceCulture);
            }
        }
        
        internal static string STR_RES_380 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_380", resourceCulture);
            }
        }
        
        internal static string STR_RES_381 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_381", resourceCulture);
            }
        }
        
        internal static string STR_RES_382 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_382", resourceCulture);
            }
        }
        
        internal static string STR_RES_383 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_383", resourceCulture);
            }
        }
        
        internal static string STR_RES_384 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_384", resourceCulture);
            }
        }
        
        internal static string STR_RES_385 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_385", resourceCulture);
            }
        }
        
        internal static string STR_RES_386 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_386", resourceCulture);
            }
        }
        
        internal static string STR_RES_387 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_387", resourceCulture);
            }
        }
        
        internal static string STR_RES_388 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_388", resourceCulture);
            }
        }
        
        internal static string STR_RES_389 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_389", resourceCulture);
            }
        }
        
        internal static string STR_RES_39 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_39", resourceCulture);
            }
        }
        
        internal static string STR_RES_390 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_390", resourceCulture);
            }
        }
        
        internal static string STR_RES_391 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_391", resourceCulture);
            }
        }
        
        internal static string STR_RES_392 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_392", resourceCulture);
            }
        }
        
        internal static string STR_RES_393 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_393", resourceCulture);
            }
        }
    }
}
