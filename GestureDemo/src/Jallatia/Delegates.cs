using System;
using System.Windows.Forms;

namespace Jallatia
{
    /// <summary>
    /// Runs a method on the thread that owns a control, so code called from the algorithm's
    /// callback thread can touch the control.
    /// </summary>
    public static class Delegates
    {
        public delegate void DelegateFunctionNoArgs();

        public static void InvokeDelegateNoArgs(Control target, DelegateFunctionNoArgs fn)
        {
            if (target.InvokeRequired)
                target.Invoke(fn);
            else
                fn();
        }
    }
}
