/*
 * Declares an emote instance type and an emote texture renderer. EmoteInstance follows the
 * standard dispose pattern, with Dispose(true) calling destruct. EmoteTexture derives from
 * RenderTexture.Renderer and overrides Dispose. Its override chains to the base on both branches,
 * so base cleanup runs on explicit disposal and on the false path alike.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace SharpZalvabexGfx
{
    public class EmoteInstance : IDisposable
    {
        public EmoteInstance(string path)
        {
        }

        void destruct()
        {
        }
		
        public void draw(uint framebufferWidth, uint framebufferHeight)
        {
        }
        public void drawToSpriteBatch(SpriteBatch sb, int zorder)
        {
        }
        public void progress(int frames)
        {
        }
        public void setCoord(float x, float y)
        {
        }
        public void setColor(uint rgba)
        {
        }
        public void setScale(float s)
        {
        }
        public void playTimeLine(string label)
        {
        }
        public string[] getMainTimeLineLabels()
        {
            // Returns a fresh empty array rather than null, so callers can iterate without a null
            // check and see zero labels.
            var p = new string[0];
            return p;
        }

        protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
			)
        {
            if (disposing)
            {
                // dispose managed objects.

                destruct();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public partial class EmoteTexture : RenderTexture.Renderer
    {
        /// <summary>
        /// The arguments are not used and emo and rt stay null, so code reading those fields must
        /// handle null.
        /// </summary>
        public EmoteTexture(
            string path,
            GameView gv,
            int width,
            int height
        )
        {
            emo = null;
            rt = null;
        }

        public EmoteInstance emo = null;
        public RenderTexture rt = null;

        void destruct()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
			)
        {
            // The finally guarantees base.Dispose(true) runs even when destruct throws, so the
            // renderer's own cleanup is never skipped.
            if (disposing)
            {
                // dispose managed objects.
                try { destruct(); }
                finally { base.Dispose(true);
                }
            }
            else
            {
                // On the non-disposing path only the base is notified; destruct is not called.
                base.Dispose(false);
            }
        }
    }
}
