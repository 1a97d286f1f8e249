using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("lordaFen PDV Gerenciador")]
[assembly: AssemblyProduct("lordaFen PDV Gerenciador")]
[assembly: AssemblyCompany("lordaFen")]
[assembly: AssemblyCopyright("Copyright © lordaFen")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.1")]
[assembly: AssemblyFileVersion("1.0.0.1")]
