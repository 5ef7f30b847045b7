namespace SharpZalvabexGfx
{
    public partial class EmoteTexture
    {
        /// <summary>
        /// EmoteTexture draws nothing, so it gives no command list.
        /// </summary>
        public override InternalCommandList createCommand()
        {
            return null;
        }
    }
}
