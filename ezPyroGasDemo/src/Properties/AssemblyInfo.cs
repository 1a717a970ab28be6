using System.Reflection;
using System.Runtime.InteropServices;

// The About box shows these; Branding maps this title, product and description for other brands.
[assembly: AssemblyTitle("ezPyro Gas Demo")]
[assembly: AssemblyDescription("Evaluation Platform running Jallatia Gas Sensor software")]
[assembly: AssemblyProduct("ezPyro Gas Demo")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
