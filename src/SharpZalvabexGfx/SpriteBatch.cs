namespace SharpZalvabexGfx
{
	/// <summary>
	/// Holds a native sprite batch; GameView.setSpriteBatch hands obj to the view.
	/// </summary>
	public class SpriteBatch
	{
		public unsafe zalvabexGfx.SpriteBatch* obj;
	}
}
