using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("MouseBot")]
[assembly: AssemblyProduct("MouseBot")]
[assembly: ComVisible(false)]
[assembly: Guid("9584e8a7-df7e-4f8e-9f7d-41c02ba63352")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("MouseBot.Tests")]
