using System.Collections.Concurrent;
using System.Windows.Forms;
using GenericOutput;
using AppResourcesLib;
using GenericLibraries;

namespace Jallatia
{
    public partial class JallatiaGUI : Form
    {
        /// <summary>
        /// Static, so every JallatiaGUI window shares the single Branding.Instance object.
        /// </summary>
        private new static Branding Brand = Branding.Instance;
    }
}
