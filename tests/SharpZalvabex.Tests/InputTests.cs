/*
 * Drives the Controller through the engine's raw input values. Named inputs are bound to a device
 * number, an input id and a threshold. Each update reads the values that EngineHost.setInputValue
 * set, and derives the down, hold, release and up states from the current and previous values. A
 * separate test checks that FSEx.getCodes returns the byte table registered for each flag.
 */
using SharpZalvabexCore;
using SharpZalvabexIO;
using Xunit;

namespace SharpZalvabex.Tests
{
	[Collection("engine")]
	public class InputTests
	{
		/// <summary>
		/// Arbitrary input ids used only to tell two bindings apart.
		/// </summary>
		const INPUTID ButtonA = (INPUTID)3;
		const INPUTID ButtonB = (INPUTID)4;

		[Fact]
		public void OnePressedButtonGoesDownHoldsReleasesAndIsUp()
		{
			Controller pad = new Controller();
			pad.addInput("jump", 11, ButtonA, 0.5f);
			pad.addInput("fire", 11, ButtonB, 0.5f);
			// The first update gives a zero baseline, so the next update sees a rising edge.
			pad.update(0.016f);

			EngineHost.setInputValue(11, ButtonA, 1f);
			pad.update(0.016f);
			// isDown holds only on the update where the value first reaches the threshold, while
			// isHold stays true as long as it remains there.
			Assert.True(pad.isDown("jump"));
			Assert.True(pad.isHold("jump"));
			Assert.False(pad.isUp("jump"));
			Assert.Equal(1f, pad.getValue("jump"));
			Assert.Equal(0f, pad.getOldValue("jump"));
			Assert.True(pad.isDownAny(11));
			Assert.False(pad.isDown("fire"));
			Assert.True(pad.isUp("fire"));

			pad.update(0.016f);
			// isDownAny(11) is also true only on the edge update.
			Assert.False(pad.isDown("jump"));
			Assert.True(pad.isHold("jump"));
			Assert.Equal(1f, pad.getOldValue("jump"));
			Assert.False(pad.isDownAny(11));

			EngineHost.setInputValue(11, ButtonA, 0f);
			pad.update(0.016f);
			// isRelease is true only on the update where the value falls back under the threshold.
			Assert.True(pad.isRelease("jump"));
			Assert.False(pad.isHold("jump"));
			Assert.True(pad.isUp("jump"));
			Assert.Equal(0f, pad.getValue("jump"));
			Assert.Equal(1f, pad.getOldValue("jump"));

			pad.update(0.016f);
			Assert.False(pad.isRelease("jump"));
			Assert.True(pad.isUp("jump"));

			// An unknown name reads zero and reports false for every state, including isUp.
			Assert.Equal(0f, pad.getValue("walk"));
			Assert.Equal(0f, pad.getOldValue("walk"));
			Assert.False(pad.isDown("walk"));
			Assert.False(pad.isUp("walk"));
			Assert.False(pad.isHold("walk"));
			Assert.False(pad.isRelease("walk"));
		}

		[Fact]
		public void ThresholdAndDeviceDecideWhatGoesDown()
		{
			Controller pad = new Controller();
			pad.addInput("trigger", 12, ButtonA, 0.5f);
			pad.addInput("other", 13, ButtonA, 0.5f);
			pad.update(0.016f);

			// A raw value is seen only after the next update, and under the threshold it is not down.
			EngineHost.setInputValue(12, ButtonA, 0.3f);
			Assert.Equal(0f, pad.getValue("trigger"));
			pad.update(0.016f);
			Assert.Equal(0.3f, pad.getValue("trigger"));
			Assert.False(pad.isDown("trigger"));
			Assert.True(pad.isUp("trigger"));
			Assert.False(pad.isDownAny(12));

			// At the threshold counts as past; only the device that went down is seen.
			EngineHost.setInputValue(12, ButtonA, 0.5f);
			pad.update(0.016f);
			Assert.True(pad.isDown("trigger"));
			Assert.True(pad.isDownAny(12));
			Assert.False(pad.isDownAny(13));
			Assert.False(pad.isDown("other"));
		}

		[Fact]
		public unsafe void GetCodesReturnsTheTableSetForThatFlag()
		{
			EngineHost.setCodes(false, new byte[] { 7, 8, 9 });
			EngineHost.setCodes(true, new byte[] { 42, 43 });

			// count starts at -1 so the assertions show that getCodes writes it.
			int count = -1;
			byte* codes = FSEx.getCodes(true, &count);
			Assert.Equal(2, count);
			Assert.Equal(42, codes[0]);
			Assert.Equal(43, codes[1]);

			codes = FSEx.getCodes(false, &count);
			Assert.Equal(3, count);
			Assert.Equal(new byte[] { 7, 8, 9 }, new System.ReadOnlySpan<byte>(codes, count).ToArray());
		}
	}
}
