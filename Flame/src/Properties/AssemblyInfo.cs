using System.Reflection;
using System.Runtime.InteropServices;

// The About box shows these through the brand: "Flame Detector" and "Flame Sensing Evaluation
// Tool" are the flame names Branding.ConvertAssemblyTitle and ConvertProduct know.
[assembly: AssemblyTitle("Flame Detector")]
[assembly: AssemblyDescription("Evaluation Platform running Flame Detection software.")]
[assembly: AssemblyProduct("Flame Sensing Evaluation Tool")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
