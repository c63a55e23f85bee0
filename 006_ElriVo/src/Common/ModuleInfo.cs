using System.Reflection;

namespace Common
{
    internal class ModuleInfo
    {
        /// <summary>
        /// Resolved once, when the type is first used, from the assembly defining ModuleInfo.
        /// </summary>
        internal static Module ManifestModule = typeof(ModuleInfo).Assembly.ManifestModule;
        /// <summary>
        /// The argument is ignored and nothing is initialised.
        /// </summary>
        internal static void Initialize(int typemdt)
        {
        }

    }
}
