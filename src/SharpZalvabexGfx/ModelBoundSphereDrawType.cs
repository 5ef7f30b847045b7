namespace SharpZalvabexGfx
{
	/// <summary>
	/// How model bound spheres are drawn; the values are the engine's (zalvabexGfx.ModelBoundSphereDrawType),
	/// and GameView.setModelBoundSphereDrawType passes the number through.
	/// </summary>
	public enum ModelBoundSphereDrawType
	{
	}
}
