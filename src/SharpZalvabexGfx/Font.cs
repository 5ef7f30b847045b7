/*
 * Wraps a native font handle together with the stream and buffer it was loaded from. Release frees
 * all three, and getTexture exposes the font's texture as a Texture that does not own it.
 */
namespace SharpZalvabexGfx
{
    public partial class Font
    {
        public unsafe zalvabexGfx.Font* obj;
        private unsafe zalvabexIO.StreamBase* m_stream;
        private uint m_fileSize;
        private unsafe byte* m_buffer;

        public unsafe Font()
        {
            obj = null;
        }

        /// <summary>
        /// The buffer and stream are freed only when obj is non-null, so a Font whose obj was never
        /// set keeps them.
        /// </summary>
        public unsafe void Release()
        {
            if (obj != null)
            {
                Module1.releaseGfxObject((zalvabexGfx.GfxObject*)obj);
                if (m_buffer != null)
                {
                    Module1.freeMemory(m_buffer);
                }
                zalvabexIO.StreamBase* t2 = m_stream;
                if (t2 != null)
                {
                    Module1.releaseStream(t2);
                }
            }
        }

        public static Font newSystemFont(byte[] faceName, uint height, uint tw, uint th)
        {
            return Font.newSystemFont(faceName, height, tw, th, false);
        }

        /// <summary>
        /// ownImage stays false, so calling Release on the returned Texture leaves the font's
        /// texture alive.
        /// </summary>
        public unsafe Texture getTexture()
        {
            Texture result = new Texture();
            result.obj = Module1.getFontTexture(obj);
            result.ownImage = false;
            return result;
        }
    }
}
