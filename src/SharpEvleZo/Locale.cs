using System.Runtime.InteropServices;

namespace SharpEvleZo
{
    public class Locale
    {
        public static 
        void setJapanese(
        [MarshalAs(UnmanagedType.U1)] bool flg
        )
        {
            // true selects Japanese, false English; no other language can be set here.
            int d = (flg) ? (int)evleZo.Locale.LANGUAGEID.JAPANESE : (int)evleZo.Locale.LANGUAGEID.ENGLISH;
            evleZo.Locale.LANGUAGEID eId = (evleZo.Locale.LANGUAGEID)d;
            evleZo.Locale.setLanguage(eId);
        }
    }
}
