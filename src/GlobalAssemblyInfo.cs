using System.Reflection;
[assembly: AssemblyCompany("Example Consoles")]
[assembly: AssemblyVersion("5.2.18.55372")]
[assembly: AssemblyFileVersion("5.2.18.55372")]
