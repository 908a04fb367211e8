using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("BatchClient")]
[assembly: InternalsVisibleTo("BatchClient.Tests")]
