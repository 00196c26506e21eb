/*
 * Declares a class whose static constructor, instance constructor and internal Initialize method
 * all have empty bodies, so calling Initialize only triggers type initialization.
 */
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

namespace ModuleSupport
{
    class ModuleInitializer
    {
		private static bool initialized;
        /// <summary>
        /// NoInlining keeps every call to Initialize a real method call, not inlined at call sites.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ModuleInitializer()
		{
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ModuleInitializer()
		{
		}
    }
}
