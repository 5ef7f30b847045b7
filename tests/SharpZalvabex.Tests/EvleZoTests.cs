/*
 * Runs engine-side helpers against the native engine and checks what they record. The helpers
 * covered are the resource-data unscrambler, the locale switch, the performance meter's period
 * list, job dispatch through a GC handle, and the per-tick task list. The tests share engine-wide
 * static state such as data keys, the data version number and the meter's open periods. The
 * "engine" collection keeps xUnit from running them in parallel with the other engine test
 * classes. Tests that change static values put them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using SharpEvleZo;
using SharpZalvabexCore;
using Xunit;

namespace SharpZalvabex.Tests
{
	[Collection("engine")]
	public class EvleZoTests
	{
		/// <summary>
		/// Task that appends "name:event" entries to a shared log, so one list records the order of
		/// lifecycle calls across several tasks; elapsed times are formatted with the invariant
		/// culture so 0.5 logs as "0.5".
		/// </summary>
		class RecordingTask : SharpEvleZo.Task
		{
			public readonly List<string> log;
			readonly string name;

			public RecordingTask(string name, List<string> log)
			{
				this.name = name;
				this.log = log;
			}

			public override void onInitialize() { log.Add(name + ":init"); }
			public override void onUpdate(float elapsed) { log.Add(name + ":update " + elapsed.ToString(CultureInfo.InvariantCulture)); }
			public override void onFinalize() { log.Add(name + ":final"); }
		}

		class CountingJob : Job
		{
			public int runs;
			public override void func() { runs++; }
		}

		/// <summary>
		/// Builds a 16-byte key from a seed, wrapping each byte: Key(200) starts 200, 237, 18 (274
		/// mod 256).
		/// </summary>
		static byte[] Key(int seed)
		{
			byte[] key = new byte[16];
			for (int i = 0; i < 16; i++)
			{
				key[i] = (byte)(seed + 37 * i);
			}
			return key;
		}

		/// <summary>
		/// Scrambles a copy of plain by adding key[i % 16] * (i % 16) to each byte with byte
		/// wraparound. Byte 0 and every sixteenth byte are left unchanged, and byte 1 gains key[1].
		/// </summary>
		static byte[] Scramble(byte[] plain, byte[] key)
		{
			byte[] data = (byte[])plain.Clone();
			for (int i = 0; i < data.Length; i++)
			{
				data[i] += (byte)(key[i % 16] * (i % 16));
			}
			return data;
		}

		/// <summary>
		/// Reads the period's name as a null-terminated UTF-8 string from the native pointer.
		/// </summary>
		static unsafe string Name(evleZo.PerformancePeriod* p)
		{
			return Marshal.PtrToStringUTF8((IntPtr)p->name);
		}

		[Fact]
		public unsafe void StdResourceServerAttachesItselfOverTheFileSystem()
		{
			StdResourceServer server = new StdResourceServer();
			Assert.True(server.fs != null);
			Assert.True(server.svr->resourceServer.fs == server.fs);
			Assert.True(evleZo.ResourceServer.getCurrent() == (evleZo.ResourceServer*)server.svr);
		}

		[Fact]
		public unsafe void CheckDataUnscramblesWithTheKeyOfItsFlagOnlyWhenVersioned()
		{
			byte[] plain = new byte[40];
			for (int i = 0; i < plain.Length; i++)
			{
				plain[i] = (byte)(i * 7 + 3);
			}
			byte[] keyFalse = Key(200);
			byte[] keyTrue = Key(11);
			// One key is registered for each flag value, so the test can tell which key each
			// CheckData overload picks.
			EngineHost.setDataKey(false, keyFalse);
			EngineHost.setDataKey(true, keyTrue);
			try
			{
				byte[] untouched = Scramble(plain, keyTrue);
				// With data version 0 the data is expected to come back unchanged, even though it
				// was scrambled with the matching key.
				StdResourceServer.dataVersionNo = 0;
				StdResourceServer.CheckData(untouched, true);
				Assert.Equal(Scramble(plain, keyTrue), untouched);

				StdResourceServer.dataVersionNo = 3;
				byte[] managed = Scramble(plain, keyTrue);
				StdResourceServer.CheckData(managed, true);
				Assert.Equal(plain, managed);

				// The pointer-and-length overload takes no flag; the test expects it to undo the
				// scrambling made with the false-flag key.
				byte[] pinned = Scramble(plain, keyFalse);
				fixed (byte* p = pinned)
				{
					StdResourceServer.CheckData(p, (uint)pinned.Length);
				}
				Assert.Equal(plain, pinned);
			}
			finally
			{
				// The version number is static and shared with other tests, so it is reset even
				// when an assertion fails.
				StdResourceServer.dataVersionNo = 0;
			}
		}

		[Fact]
		public void SetJapaneseSwitchesTheEngineLanguage()
		{
			Locale.setJapanese(false);
			Assert.Equal(evleZo.Locale.LANGUAGEID.ENGLISH, evleZo.Locale.getLanguage());
			Locale.setJapanese(true);
			Assert.Equal(evleZo.Locale.LANGUAGEID.JAPANESE, evleZo.Locale.getLanguage());
		}

		[Fact]
		public unsafe void AutoPeriodOpensARedNamedPeriodAndDisposeClosesIt()
		{
			evleZo.PerformanceMeter* meter = evleZo.PerformanceMeter.instance();
			PerformanceMeter.AutoPeriod period = new PerformanceMeter.AutoPeriod("physics");
			evleZo.PerformancePeriod* p = (evleZo.PerformancePeriod*)period.ptr;
			// The new period must be the head of the meter's open list, which assumes no other
			// period is open at this point.
			Assert.True(meter->open == p);
			Assert.Equal("physics", Name(p));
			Assert.Equal((uint)Color.Red.ToArgb(), p->color);
			period.Dispose();
			Assert.True(meter->open == null);
		}

		[Fact]
		public unsafe void EndClosesOnlyThePeriodItIsGiven()
		{
			evleZo.PerformanceMeter* meter = evleZo.PerformanceMeter.instance();
			IntPtr a = PerformanceMeter.begin("a", Color.Blue);
			IntPtr b = PerformanceMeter.begin("b", Color.Green);
			IntPtr c = PerformanceMeter.begin("c", Color.Yellow);
			// Closing the middle period unlinks it, so the list runs from the newest (c) straight
			// to the oldest (a).
			PerformanceMeter.end(b);
			Assert.True(meter->open == (evleZo.PerformancePeriod*)c);
			Assert.True(meter->open->next == (evleZo.PerformancePeriod*)a);
			Assert.Equal((uint)Color.Blue.ToArgb(), meter->open->next->color);
			PerformanceMeter.end(c);
			PerformanceMeter.end(a);
			Assert.True(meter->open == null);
		}

		[Fact]
		public unsafe void ShowCpuAndDrawModeReachTheMeter()
		{
			evleZo.PerformanceMeter* meter = evleZo.PerformanceMeter.instance();
			PerformanceMeter.showCpu(true);
			Assert.Equal(1, meter->cpuShown);
			PerformanceMeter.showCpu(false);
			Assert.Equal(0, meter->cpuShown);
			SharpZalvabexGfx.GameView.setPerformanceMeterDrawMode(2);
			Assert.Equal(2, (int)meter->drawMode);
		}

		[Fact]
		public void JobCallRunsTheFuncOfTheHandlesJob()
		{
			CountingJob job = new CountingJob();
			CountingJob other = new CountingJob();
			// Job.call receives the raw GCHandle pointer, and the handle is freed only after the
			// call returns.
			GCHandle handle = GCHandle.Alloc(job);
			unsafe
			{
				Job.call(GCHandle.ToIntPtr(handle).ToPointer());
			}
			handle.Free();
			Assert.Equal(1, job.runs);
			Assert.Equal(0, other.runs);
			Assert.True(Job.isEndJob(job));
		}

		[Fact]
		public void TaskIsInitializedOnceUpdatedEachTickAndFinalizedOnRelease()
		{
			List<string> log = new List<string>();
			RecordingTask task = new RecordingTask("t", log);
			// The task registers itself when constructed; the first tick logs init just before its
			// first update.
			EngineHost.tickTasks(0.5f);
			EngineHost.tickTasks(0.25f);
			task.Release();
			EngineHost.tickTasks(1f);
			Assert.Equal(new[] { "t:init", "t:update 0.5", "t:update 0.25", "t:final" }, log);
		}

		[Fact]
		public void RemovedTasksLeaveTheOthersTickingAndUntickedOnesAreNotFinalized()
		{
			List<string> log = new List<string>();
			RecordingTask a = new RecordingTask("a", log);
			RecordingTask b = new RecordingTask("b", log);
			RecordingTask c = new RecordingTask("c", log);
			EngineHost.tickTasks(1f);
			// Only the logs from the second tick onward are compared.
			log.Clear();
			b.Release();
			c.Release();
			RecordingTask d = new RecordingTask("d", log);
			// A task released before any tick gets neither init nor final.
			RecordingTask never = new RecordingTask("never", log);
			never.Release();
			EngineHost.tickTasks(2f);
			a.Release();
			d.Release();
			Assert.Equal(new[] { "b:final", "c:final", "a:update 2", "d:init", "d:update 2", "a:final", "d:final" }, log);
		}

		[Fact]
		public void ATaskMayReleaseTheNextOneDuringItsUpdate()
		{
			List<string> log = new List<string>();
			ReleasingTask first = new ReleasingTask();
			RecordingTask second = new RecordingTask("second", log);
			RecordingTask third = new RecordingTask("third", log);
			// first ticks before second and releases it mid-tick, so second is skipped without
			// ever being initialized or finalized.
			first.target = second;
			EngineHost.tickTasks(1f);
			first.Release();
			third.Release();
			Assert.Equal(new[] { "third:init", "third:update 1", "third:final" }, log);
		}

		class ReleasingTask : SharpEvleZo.Task
		{
			public SharpEvleZo.Task target;

			public override void onUpdate(float elapsed)
			{
				// target is cleared so the release happens on only one update.
				if (target != null)
				{
					target.Release();
					target = null;
				}
			}
		}
	}
}
