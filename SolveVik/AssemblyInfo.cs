using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTrademark("")]
[assembly: Guid("cfba5473-1340-495f-abeb-21b62223e139")]
[assembly: ComVisible(false)]
[assembly: AssemblyFileVersion("2.0.2.0")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("SolveVik")]
[assembly: AssemblyCopyright("Copyright ©  2016")]
[assembly: AssemblyCompany("Melsatro Technology Inc.")]
[assembly: AssemblyTitle("SolveVik")]
[assembly: SatelliteContractVersion("2.0.0.0")]
[assembly: AssemblyVersion("2.0.2.0")]
