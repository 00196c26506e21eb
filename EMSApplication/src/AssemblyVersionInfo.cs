using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("2.7.2.0")]
