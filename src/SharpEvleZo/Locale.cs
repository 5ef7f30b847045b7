/*
 * Maps true to the Japanese language ID and false to English, then passes it to the native locale
 * setter.
 */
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
            evleZo.Locale.setLanguage(flg ? evleZo.Locale.LANGUAGEID.JAPANESE : evleZo.Locale.LANGUAGEID.ENGLISH);
        }
    }
}
