namespace EMSRES.Properties
{
    internal partial class Resources_Jap
    {
        internal static string STR_RES_394
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6384), resourceCulture);
            }
        }
        internal static string STR_RES_395
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6410), resourceCulture);
            }
        }
        internal static string STR_RES_396
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6436), resourceCulture);
            }
        }
        internal static string STR_RES_397
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6462), resourceCulture);
            }
        }
        internal static string STR_RES_398
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6488), resourceCulture);
            }
        }
        internal static string STR_RES_399
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6514), resourceCulture);
            }
        }
        internal static string STR_RES_4
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6540), resourceCulture);
            }
        }
        internal static string STR_RES_40
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6562), resourceCulture);
            }
        }
        internal static string STR_RES_400
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6586), resourceCulture);
            }
        }
        internal static string STR_RES_401
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6612), resourceCulture);
            }
        }
        internal static string STR_RES_41
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6638), resourceCulture);
            }
        }
        internal static string STR_RES_410
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6662), resourceCulture);
            }
        }
        internal static string STR_RES_42
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6688), resourceCulture);
            }
        }
        internal static string STR_RES_420
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6712), resourceCulture);
            }
        }
        internal static string STR_RES_421
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6738), resourceCulture);
            }
        }
        internal static string STR_RES_422
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6764), resourceCulture);
            }
        }
        internal static string STR_RES_423
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6790), resourceCulture);
            }
        }
        internal static string STR_RES_424
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6816), resourceCulture);
            }
        }
        internal static string STR_RES_425
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6842), resourceCulture);
            }
        }
        internal static string STR_RES_426
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6868), resourceCulture);
            }
        }
        internal static string STR_RES_427
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6894), resourceCulture);
            }
        }
        internal static string STR_RES_428
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6920), resourceCulture);
            }
        }
        internal static string STR_RES_429
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6946), resourceCulture);
            }
        }
        internal static string STR_RES_43
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6972), resourceCulture);
            }
        }
        internal static string STR_RES_430
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(6996), resourceCulture);
            }
        }
        internal static string STR_RES_431
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7022), resourceCulture);
            }
        }
        internal static string STR_RES_432
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7048), resourceCulture);
            }
        }
        internal static string STR_RES_433
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7074), resourceCulture);
            }
        }
        internal static string STR_RES_434
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7100), resourceCulture);
            }
        }
        internal static string STR_RES_435
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7126), resourceCulture);
            }
        }
        internal static string STR_RES_436
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7152), resourceCulture);
            }
        }
        internal static string STR_RES_437
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7178), resourceCulture);
            }
        }
        internal static string STR_RES_438
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7204), resourceCulture);
            }
        }
        internal static string STR_RES_439
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7230), resourceCulture);
            }
        }
        internal static string STR_RES_44
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7256), resourceCulture);
            }
        }
        internal static string STR_RES_440
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7280), resourceCulture);
            }
        }
        internal static string STR_RES_45
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7306), resourceCulture);
            }
        }
        internal static string STR_RES_46
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7330), resourceCulture);
            }
        }
        internal static string STR_RES_47
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7354), resourceCulture);
            }
        }
        internal static string STR_RES_48
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7378), resourceCulture);
            }
        }
        internal static string STR_RES_49
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7402), resourceCulture);
            }
        }
        internal static string STR_RES_5
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7426), resourceCulture);
            }
        }
        internal static string STR_RES_50
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7448), resourceCulture);
            }
        }
        internal static string STR_RES_500
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7472), resourceCulture);
            }
        }
        internal static string STR_RES_501
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7498), resourceCulture);
            }
        }
        internal static string STR_RES_502
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7524), resourceCulture);
            }
        }
        internal static string STR_RES_503
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7550), resourceCulture);
            }
        }
        internal static string STR_RES_504
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7576), resourceCulture);
            }
        }
        internal static string STR_RES_505
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7602), resourceCulture);
            }
        }
        internal static string STR_RES_506
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7628), resourceCulture);
            }
        }
        internal static string STR_RES_507
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7654), resourceCulture);
            }
        }
        internal static string STR_RES_508
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7680), resourceCulture);
            }
        }
        internal static string STR_RES_509
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7706), resourceCulture);
            }
        }
        internal static string STR_RES_51
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7732), resourceCulture);
            }
        }
        internal static string STR_RES_510
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7756), resourceCulture);
            }
        }
        internal static string STR_RES_511
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7782), resourceCulture);
            }
        }
        internal static string STR_RES_512
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7808), resourceCulture);
            }
        }
        internal static string STR_RES_513
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7834), resourceCulture);
            }
        }
        internal static string STR_RES_514
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7860), resourceCulture);
            }
        }
        internal static string STR_RES_515
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7886), resourceCulture);
            }
        }
        internal static string STR_RES_516
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7912), resourceCulture);
            }
        }
        internal static string STR_RES_517
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7938), resourceCulture);
            }
        }
        internal static string STR_RES_518
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7964), resourceCulture);
            }
        }
        internal static string STR_RES_519
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(7990), resourceCulture);
            }
        }
        internal static string STR_RES_52
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8016), resourceCulture);
            }
        }
        internal static string STR_RES_520
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8040), resourceCulture);
            }
        }
        internal static string STR_RES_521
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8066), resourceCulture);
            }
        }
        internal static string STR_RES_522
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8092), resourceCulture);
            }
        }
        internal static string STR_RES_523
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8118), resourceCulture);
            }
        }
        internal static string STR_RES_524
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8144), resourceCulture);
            }
        }
        internal static string STR_RES_525
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8170), resourceCulture);
            }
        }
        internal static string STR_RES_526
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8196), resourceCulture);
            }
        }
        internal static string STR_RES_527
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8222), resourceCulture);
            }
        }
        internal static string STR_RES_528
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8248), resourceCulture);
            }
        }
        internal static string STR_RES_529
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8274), resourceCulture);
            }
        }
        internal static string STR_RES_53
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8300), resourceCulture);
            }
        }
        internal static string STR_RES_530
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8324), resourceCulture);
            }
        }
        internal static string STR_RES_531
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8350), resourceCulture);
            }
        }
        internal static string STR_RES_532
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8376), resourceCulture);
            }
        }
        internal static string STR_RES_533
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8402), resourceCulture);
            }
        }
        internal static string STR_RES_534
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8428), resourceCulture);
            }
        }
        internal static string STR_RES_535
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8454), resourceCulture);
            }
        }
        internal static string STR_RES_536
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8480), resourceCulture);
            }
        }
        internal static string STR_RES_537
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8506), resourceCulture);
            }
        }
        internal static string STR_RES_538
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8532), resourceCulture);
            }
        }
        internal static string STR_RES_539
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8558), resourceCulture);
            }
        }
        internal static string STR_RES_54
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8584), resourceCulture);
            }
        }
        internal static string STR_RES_540
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8608), resourceCulture);
            }
        }
        internal static string STR_RES_541
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8634), resourceCulture);
            }
        }
        internal static string STR_RES_542
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(8660), resourceCulture);
            }
        }
    }
}
