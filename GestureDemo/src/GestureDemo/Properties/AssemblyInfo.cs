using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("GestureDemo")]
[assembly: AssemblyDescription("Gesture and presence demo for the ezPyro ASIC board")]
[assembly: AssemblyProduct("GestureDemo")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
// The tests drive the internal GestureAlgorithm directly.
[assembly: InternalsVisibleTo("GestureTests")]
