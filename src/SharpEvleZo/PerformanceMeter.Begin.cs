using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace SharpEvleZo
{
    public partial class PerformanceMeter
    {
        /// <summary>
        /// Opens a period with the name and colour; the returned handle is what end closes.
        /// </summary>
        public static unsafe IntPtr begin(
        string name, Color color
        )
        {
            sbyte* bstr = (sbyte*)Marshal.StringToHGlobalAnsi(name);
            void* p = evleZo.PerformanceMeter.begin(bstr, (uint)color.ToArgb());
            Marshal.FreeHGlobal((IntPtr)bstr);
            return new IntPtr(p);
        }
    }
}
