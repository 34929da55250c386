using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using PRIRORA.NetworkTypes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkTypes.Tests
{
    /// <summary>
    /// Sets PRIRORA.Options.Options for one test, all other flags off, and restores them after.
    /// </summary>
    internal sealed class ProductOptions : IDisposable
    {
        private static readonly PropertyInfo[] s_flags = typeof(PRIRORA.Options.Options).GetProperties(BindingFlags.Public | BindingFlags.Static);
        private readonly object[] m_saved = s_flags.Select(flag => flag.GetValue(null)).ToArray();

        public ProductOptions(string family, params string[] flagsOn)
        {
            Set(s_flags, family, flagsOn);
        }

        public static ProductOptions Live() => new ProductOptions("IsLiveFamily");

        public static ProductOptions Broadcast() => new ProductOptions("IsBroadcastFamily");

        private static void Set(PropertyInfo[] flags, string family, string[] flagsOn)
        {
            foreach (var flag in flags)
            {
                flag.SetValue(null, flag.Name == family || flagsOn.Contains(flag.Name));
            }
        }

        public void Dispose()
        {
            for (int i = 0; i < s_flags.Length; i++)
            {
                s_flags[i].SetValue(null, m_saved[i]);
            }
        }

        /// <summary>
        /// A new copy of the library whose flags are set before anything else runs, as a program
        /// does at its start; for the tables that read the flags once, at type initialisation.
        /// </summary>
        public static Assembly FreshLibrary(string family, params string[] flagsOn)
        {
            var library = new AssemblyLoadContext(family, true).LoadFromAssemblyPath(typeof(ValueEventArgs).Assembly.Location);
            Set(library.GetType("PRIRORA.Options.Options").GetProperties(BindingFlags.Public | BindingFlags.Static), family, flagsOn);
            return library;
        }

        /// <summary>
        /// Calls a static method of a fresh library, naming enum arguments as "Type.Member".
        /// </summary>
        public static object Call(Assembly library, string type, string method, params string[] enumArguments)
        {
            var arguments = enumArguments.Select(a => Enum.Parse(library.GetType("PRIRORA.NetworkTypes." + a.Substring(0, a.LastIndexOf('.'))), a.Substring(a.LastIndexOf('.') + 1))).ToArray();
            return library.GetType("PRIRORA.NetworkTypes." + type).GetMethod(method).Invoke(null, arguments);
        }
    }
}
