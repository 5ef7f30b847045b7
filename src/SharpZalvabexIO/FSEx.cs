/*
 * Exposes a static pass-through to the native getCodes, forwarding the flag and the count pointer
 * and returning its byte pointer unchanged.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

namespace SharpZalvabexIO
{
    public class FSEx
    {
        public static unsafe byte* getCodes([MarshalAs(UnmanagedType.U1)] bool flag, int* refCodeCnt)
        {
            return Module1.getCodes(flag, refCodeCnt);
        }

        public FSEx()
        {
        }
    }
}
