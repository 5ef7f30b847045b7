/*
 * Holds a native texture pointer and frees it in Release only when ownImage is true, which both
 * constructors leave false.
 */
namespace SharpZalvabexGfx
{
    public class Texture
    {
        public unsafe zalvabexGfx.Texture* obj;
        public bool ownImage;
        public string loadpath;

        /// <summary>
        /// Wraps an existing pointer without taking ownership; set ownImage to true afterwards to
        /// make Release free it.
        /// </summary>
        public unsafe Texture(zalvabexGfx.Texture* t)
        {
            obj = t;
            ownImage = false;
        }

        public unsafe Texture()
        {
            obj = null;
            ownImage = false;
        }

        public unsafe void Release()
        {
            if (ownImage)
            {
                Module1.releaseGfxObject((zalvabexGfx.GfxObject*)obj);
            }
        }

        public unsafe int getWidth()
        {
            return (int)Module1.getTextureWidth(obj);
        }

        public unsafe int getHeight()
        {
            return (int)Module1.getTextureHeight(obj);
        }
    }
}
