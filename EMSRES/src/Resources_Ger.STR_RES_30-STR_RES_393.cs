/*
 * Supplies a block of read-only static string properties, each resolving one localized text on
 * demand rather than holding it. Every getter first passes a fixed integer to KeyTable.Lookup,
 * then hands that result to ResourceManager.GetString as the resource name, together with the
 * class-wide resourceCulture field. Because the culture is read at the moment of each access, the
 * text returned depends on whatever culture the partial class holds at that time. No getter stores
 * its result, so each read repeats both calls. The properties share no state other than
 * ResourceManager and resourceCulture, so they may be read in any order.
 */
namespace EMSRES.Properties {
    using ResourceKeys;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    internal partial class Resources_Ger {
        
        /// <summary>
        /// Takes 4064, the lowest argument in this block. Arguments rise in the order the
        /// properties are declared, and that order puts the name ending 30 before the one ending
        /// 300, so declaration order and argument order follow the names as text rather than as
        /// numbers.
        /// </summary>
        internal static string STR_RES_30 {
            get {
                // Lookup runs first and its result is the only key GetString sees, so a failure
                // inside Lookup surfaces here before any resource access is attempted. Nothing is
                // cached: reading the property twice performs both calls twice.
                return ResourceManager.GetString(KeyTable.Lookup(4064), resourceCulture);
            }
        }
        
        /// <summary>
        /// Argument 4088 is 24 above STR_RES_30's 4064, while from here to STR_RES_309 each next
        /// argument is 26 higher, for example 4088, then 4114, then 4140.
        /// </summary>
        internal static string STR_RES_300 {
            get {
                // Uses the same shared resourceCulture as every other getter here, so changing
                // that field changes the text returned by all of these properties together on
                // their next read.
                return ResourceManager.GetString(KeyTable.Lookup(4088), resourceCulture);
            }
        }
        
        internal static string STR_RES_301 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4114), resourceCulture);
            }
        }
        
        internal static string STR_RES_302 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4140), resourceCulture);
            }
        }
        
        internal static string STR_RES_303 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4166), resourceCulture);
            }
        }
        
        internal static string STR_RES_304 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4192), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each argument is a fixed literal and distinct within this block. Copying a getter to add
        /// a string without changing its number would make two properties feed Lookup identical
        /// input.
        /// </summary>
        internal static string STR_RES_305 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4218), resourceCulture);
            }
        }
        
        internal static string STR_RES_306 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4244), resourceCulture);
            }
        }
        
        internal static string STR_RES_307 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4270), resourceCulture);
            }
        }
        
        internal static string STR_RES_308 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4296), resourceCulture);
            }
        }
        
        internal static string STR_RES_309 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4322), resourceCulture);
            }
        }
        
        /// <summary>
        /// 4348 is 26 above STR_RES_309's 4322, continuing the 26 step across the change from the
        /// 30x names to STR_RES_31.
        /// </summary>
        internal static string STR_RES_31 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4348), resourceCulture);
            }
        }
        
        /// <summary>
        /// Steps by only 24, from 4348 to 4372. The same 24 step follows every name with two digits
        /// in this block, and the 26 step resumes at STR_RES_311.
        /// </summary>
        internal static string STR_RES_310 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4372), resourceCulture);
            }
        }
        
        internal static string STR_RES_311 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4398), resourceCulture);
            }
        }
        
        internal static string STR_RES_312 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4424), resourceCulture);
            }
        }
        
        internal static string STR_RES_313 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4450), resourceCulture);
            }
        }
        
        internal static string STR_RES_314 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4476), resourceCulture);
            }
        }
        
        internal static string STR_RES_315 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4502), resourceCulture);
            }
        }
        
        internal static string STR_RES_316 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4528), resourceCulture);
            }
        }
        
        internal static string STR_RES_317 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4554), resourceCulture);
            }
        }
        
        internal static string STR_RES_318 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4580), resourceCulture);
            }
        }
        
        internal static string STR_RES_319 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4606), resourceCulture);
            }
        }
        
        /// <summary>
        /// 4632 is STR_RES_319's 4606 plus 26. The next property, STR_RES_320, receives 4656, which
        /// is 24 higher again, matching the step seen after STR_RES_30 and STR_RES_31.
        /// </summary>
        internal static string STR_RES_32 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4632), resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the 32x run; its arguments climb by 26 each up to 4890 at STR_RES_329.
        /// </summary>
        internal static string STR_RES_320 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4656), resourceCulture);
            }
        }
        
        internal static string STR_RES_321 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4682), resourceCulture);
            }
        }
        
        internal static string STR_RES_322 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4708), resourceCulture);
            }
        }
        
        internal static string STR_RES_323 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4734), resourceCulture);
            }
        }
        
        internal static string STR_RES_324 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4760), resourceCulture);
            }
        }
        
        internal static string STR_RES_325 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4786), resourceCulture);
            }
        }
        
        internal static string STR_RES_326 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4812), resourceCulture);
            }
        }
        
        internal static string STR_RES_327 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4838), resourceCulture);
            }
        }
        
        internal static string STR_RES_328 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4864), resourceCulture);
            }
        }
        
        internal static string STR_RES_329 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4890), resourceCulture);
            }
        }
        
        /// <summary>
        /// 4916 is 4890 plus 26. STR_RES_330 below then takes 4940, once more a 24 step after a
        /// two-digit name.
        /// </summary>
        internal static string STR_RES_33 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4916), resourceCulture);
            }
        }
        
        internal static string STR_RES_330 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4940), resourceCulture);
            }
        }
        
        internal static string STR_RES_331 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4966), resourceCulture);
            }
        }
        
        internal static string STR_RES_332 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(4992), resourceCulture);
            }
        }
        
        internal static string STR_RES_333 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5018), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, the text returned for this property changes with resourceCulture,
        /// not with any argument of its own; the number 5044 stays constant.
        /// </summary>
        internal static string STR_RES_334 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5044), resourceCulture);
            }
        }
        
        internal static string STR_RES_335 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5070), resourceCulture);
            }
        }
        
        internal static string STR_RES_336 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5096), resourceCulture);
            }
        }
        
        internal static string STR_RES_337 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5122), resourceCulture);
            }
        }
        
        internal static string STR_RES_338 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5148), resourceCulture);
            }
        }
        
        internal static string STR_RES_339 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5174), resourceCulture);
            }
        }
        
        /// <summary>
        /// 5200 follows STR_RES_339's 5174 by 26. STR_RES_340 then takes 5224, again 24 higher.
        /// </summary>
        internal static string STR_RES_34 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5200), resourceCulture);
            }
        }
        
        internal static string STR_RES_340 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5224), resourceCulture);
            }
        }
        
        internal static string STR_RES_341 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5250), resourceCulture);
            }
        }
        
        internal static string STR_RES_342 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5276), resourceCulture);
            }
        }
        
        internal static string STR_RES_343 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5302), resourceCulture);
            }
        }
        
        internal static string STR_RES_344 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5328), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the 34x run at 5354. The declaration order jumps from here straight to
        /// STR_RES_35, whose argument continues the sequence with a 26 step to 5380.
        /// </summary>
        internal static string STR_RES_345 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5354), resourceCulture);
            }
        }
        
        /// <summary>
        /// Two two-digit names follow each other here. STR_RES_35 takes 5380 (5354 plus 26),
        /// STR_RES_36 takes 5404 (plus 24), and STR_RES_360 takes 5428 (plus 24 again), because
        /// each of the first two is followed by the 24 step.
        /// </summary>
        internal static string STR_RES_35 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5380), resourceCulture);
            }
        }
        
        internal static string STR_RES_36 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5404), resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the 36x run at 5428. Each following property adds 26, giving 5454, 5480 and so on
        /// up to 5662 at STR_RES_369.
        /// </summary>
        internal static string STR_RES_360 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5428), resourceCulture);
            }
        }
        
        internal static string STR_RES_361 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5454), resourceCulture);
            }
        }
        
        internal static string STR_RES_362 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5480), resourceCulture);
            }
        }
        
        internal static string STR_RES_363 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5506), resourceCulture);
            }
        }
        
        internal static string STR_RES_364 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5532), resourceCulture);
            }
        }
        
        internal static string STR_RES_365 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5558), resourceCulture);
            }
        }
        
        internal static string STR_RES_366 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5584), resourceCulture);
            }
        }
        
        internal static string STR_RES_367 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5610), resourceCulture);
            }
        }
        
        internal static string STR_RES_368 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5636), resourceCulture);
            }
        }
        
        internal static string STR_RES_369 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5662), resourceCulture);
            }
        }
        
        /// <summary>
        /// 5688 is STR_RES_369's 5662 plus 26. STR_RES_370 follows with 5712, the usual 24 step
        /// after a two-digit name.
        /// </summary>
        internal static string STR_RES_37 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5688), resourceCulture);
            }
        }
        
        /// <summary>
        /// All of the 37x properties in this run resolve through the same two calls. Only the
        /// literal passed to Lookup tells them apart, so that number is what must change when a
        /// getter is copied.
        /// </summary>
        internal static string STR_RES_370 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5712), resourceCulture);
            }
        }
        
        internal static string STR_RES_371 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5738), resourceCulture);
            }
        }
        
        internal static string STR_RES_372 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5764), resourceCulture);
            }
        }
        
        internal static string STR_RES_373 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5790), resourceCulture);
            }
        }
        
        internal static string STR_RES_374 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5816), resourceCulture);
            }
        }
        
        internal static string STR_RES_375 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5842), resourceCulture);
            }
        }
        
        internal static string STR_RES_376 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5868), resourceCulture);
            }
        }
        
        internal static string STR_RES_377 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5894), resourceCulture);
            }
        }
        
        internal static string STR_RES_378 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5920), resourceCulture);
            }
        }
        
        internal static string STR_RES_379 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5946), resourceCulture);
            }
        }
        
        /// <summary>
        /// 5972 follows STR_RES_379's 5946 by 26. STR_RES_380 then takes 5996, a 24 step.
        /// </summary>
        internal static string STR_RES_38 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5972), resourceCulture);
            }
        }
        
        internal static string STR_RES_380 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(5996), resourceCulture);
            }
        }
        
        internal static string STR_RES_381 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6022), resourceCulture);
            }
        }
        
        internal static string STR_RES_382 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6048), resourceCulture);
            }
        }
        
        internal static string STR_RES_383 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6074), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property has no side effect on the others. The text it yields is whatever
        /// GetString returns for the Lookup result under the culture current at that read.
        /// </summary>
        internal static string STR_RES_384 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6100), resourceCulture);
            }
        }
        
        internal static string STR_RES_385 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6126), resourceCulture);
            }
        }
        
        internal static string STR_RES_386 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6152), resourceCulture);
            }
        }
        
        internal static string STR_RES_387 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6178), resourceCulture);
            }
        }
        
        internal static string STR_RES_388 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6204), resourceCulture);
            }
        }
        
        internal static string STR_RES_389 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6230), resourceCulture);
            }
        }
        
        /// <summary>
        /// 6256 is STR_RES_389's 6230 plus 26, and STR_RES_390 follows at 6280, a 24 step. This is
        /// the last two-digit name in the block.
        /// </summary>
        internal static string STR_RES_39 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6256), resourceCulture);
            }
        }
        
        internal static string STR_RES_390 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6280), resourceCulture);
            }
        }
        
        internal static string STR_RES_391 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6306), resourceCulture);
            }
        }
        
        internal static string STR_RES_392 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6332), resourceCulture);
            }
        }
        
        /// <summary>
        /// Holds the highest argument here, 6358, which is STR_RES_392's 6332 plus 26. Like every
        /// getter above it, it returns the freshly looked-up text on each read and keeps no copy.
        /// </summary>
        internal static string STR_RES_393 {
            get {
                return ResourceManager.GetString(KeyTable.Lookup(6358), resourceCulture);
            }
        }
    }
}
