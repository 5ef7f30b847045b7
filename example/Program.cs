// The library's example: plays the host's part through the engine stand-in's host calls, then
// uses the wrappers as a program would.
using System;
using SharpValviNor;
using SharpZalvabexCore;
using SharpZalvabexGfx;
using SharpZalvabexIO;

class Mesh : Drawable
{
	public override void draw(Render scn)
	{
		Console.WriteLine("draw called back on the render's viewport");
	}
}

static class Program
{
	static unsafe void Main()
	{
		// The host: a native view, a loaded material and a pressed button.
		std.cy* handle = EngineHost.createGameView();
		zalvabexGfx.Material* loaded = EngineHost.createMaterial(zalvabexGfx.BASEDRAWPASSTYPE.kDRAWPASS_OPAQUE, zalvabexGfx.CULLTYPE.kCULL_BACK);
		EngineHost.setInputValue(0, (INPUTID)1, 1f);

		GameView view = new GameView(handle);
		EngineHost.releaseGameView(handle);
		view.setViewportSize(1280, 720);
		view.setFogColor(new Color(128, 160, 255));
		view.save();
		view.setViewportSize(640, 480);
		view.restore();
		Vector2 size = view.getViewportSize();
		Console.WriteLine("viewport after restore: " + size.x + " x " + size.y);

		Render render = new Render(0, 256, 256);
		Mesh mesh = new Mesh();
		render.addDrawable(mesh);
		render.makeBatchAndDrawCall();
		Texture color = render.getColorTexture();
		Console.WriteLine("render target: " + color.getWidth() + " x " + color.getHeight());
		mesh.Release();
		render.Release();

		Controller pad = new Controller();
		pad.addInput("jump", 0, (INPUTID)1, 0.5f);
		pad.update(1f / 60f);
		Console.WriteLine("jump pressed: " + pad.isDown("jump"));

		Material material = new Material(loaded);
		material.setUScrollSpeed(0.25f);
		material.setCastShadow(true);
		Console.WriteLine("material scroll " + material.getUScrollSpeed() + ", cast shadow " + material.getCastShadow());
		material.Dispose();

		view.Dispose();
	}
}
