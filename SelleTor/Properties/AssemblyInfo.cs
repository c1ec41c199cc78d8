using System.Reflection;

[assembly: AssemblyTitle("SelleTor")]
[assembly: AssemblyDescription("Scale Test")]
[assembly: AssemblyCompany("ALNEREX")]
[assembly: AssemblyProduct("SelleTor")]
[assembly: AssemblyVersion("1.0.0.0")]
