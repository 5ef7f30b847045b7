using System.Runtime.InteropServices;

namespace SharpZalvabexGfx
{
    public partial class Font
    {
        /// <summary>
        /// Builds the font from the system font named faceName (its bytes up to the first zero or
        /// the end of the array). The font data is copied into m_buffer and read through m_stream,
        /// both of which the native font uses until Release. An unknown face gives a Font whose obj
        /// is null.
        /// </summary>
        public static unsafe Font newSystemFont(byte[] faceName, uint height, uint tw, uint th, [MarshalAs(UnmanagedType.U1)] bool flag)
        {
            Font font = new Font();
            fixed (byte* name = faceName)
            {
                uint size = Module1.getSystemFontData(name, faceName.Length, null, 0);
                if (size == 0)
                {
                    return font;
                }
                font.m_fileSize = size;
                font.m_buffer = (byte*)Module1.SharpZalvabexMemory_baseMalloc(size);
                Module1.getSystemFontData(name, faceName.Length, font.m_buffer, size);
            }
            font.m_stream = Module1.zalvabexIO_StreamBase_createOnMemory(font.m_buffer, font.m_fileSize);
            font.obj = Module1.zalvabexGfx_Font_create(font.m_stream, height, tw, th, flag);
            return font;
        }
    }
}
