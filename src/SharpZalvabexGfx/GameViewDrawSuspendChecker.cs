/*
 * Base checker whose virtual drawEnable returns true unless a subclass overrides it.
 */
using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public class GameViewDrawSuspendChecker
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool
        drawEnable()
        {
            return true;
        }
    }
}
