using System.Runtime.CompilerServices;

namespace EMSApplication.Runtime
{
    internal class RuntimeInitializer
    {
        /// <summary>
        /// NoInlining keeps this empty method as a real call instead of letting it be inlined away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeInitializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static RuntimeInitializer()
        {
        }

        private static bool initialized;
    }
}
