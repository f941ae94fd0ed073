using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;
using TellaLin.Core.Wcf;

[assembly: AssemblyTitle("TpCoreWcfClient(Net)")]
[assembly: AssemblyDescription("These are the WCF service companions for "
   + "implementing the interface for Client/Server architectural programs.")]
[assembly: AssemblyProduct("TpCoreWcfClient(Net)")]
[assembly: AssemblyCopyright("#dad# #mad# #sample.author#")]
[assembly: AssemblyFileVersion("#dad#.#mad# (#rev#)")]
[assembly: AssemblyVersion("5.9.0.0")]
