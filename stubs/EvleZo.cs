// Stand-in for the native engine (not the engine itself): the evleZo services. It keeps the file
// system (one, over the process's current directory), the resource servers it makes and the one
// attached as current, the data key for each flag value (zero until the host sets it), the current
// language, the performance meter (draw mode, CPU display flag and the list of open periods with
// their name and colour), and the task manager (its tasks in the order added, each initialized on
// its first tick, updated with the elapsed time on each, finalized and released when removed).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace zalvabexIO
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct FS
	{
		/// <summary>
		/// The directory, NUL-terminated UTF-8, that paths are read from.
		/// </summary>
		public byte* root;

		internal static FS* s_instance;
	}
}

namespace evleZo
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ResourceServer
	{
		public zalvabexIO.FS* fs;

		internal static ResourceServer* s_current;

		/// <summary>
		/// The server attached last, or null before any is attached.
		/// </summary>
		public static ResourceServer* getCurrent()
		{
			return s_current;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StdResourceServer
	{
		public ResourceServer resourceServer;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Locale
	{
		public enum LANGUAGEID
		{
			JAPANESE,
			ENGLISH
		}

		public LANGUAGEID language;

		static readonly Locale* s_instance = (Locale*)NativeMemory.AllocZeroed((nuint)sizeof(Locale));

		public static void setLanguage(LANGUAGEID id)
		{
			s_instance->language = id;
		}

		public static LANGUAGEID getLanguage()
		{
			return s_instance->language;
		}
	}

	/// <summary>
	/// One measured stretch of a frame: a copy of its name and its colour (ARGB).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PerformancePeriod
	{
		public byte* name;

		public uint color;

		public PerformancePeriod* next;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct PerformanceMeter
	{
		/// <summary>
		/// How the meter is drawn; the stand-in keeps the number it is given.
		/// </summary>
		public enum DrawMode
		{
		}

		public DrawMode drawMode;

		public byte cpuShown;

		/// <summary>
		/// Open periods, the latest first.
		/// </summary>
		public PerformancePeriod* open;

		static readonly PerformanceMeter* s_instance = (PerformanceMeter*)NativeMemory.AllocZeroed((nuint)sizeof(PerformanceMeter));

		public static PerformanceMeter* instance()
		{
			return s_instance;
		}

		public static PerformancePeriod* begin(sbyte* name, uint color)
		{
			ReadOnlySpan<byte> src = MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)name);
			PerformancePeriod* p = (PerformancePeriod*)NativeMemory.AllocZeroed((nuint)sizeof(PerformancePeriod));
			p->name = (byte*)NativeMemory.AllocZeroed((nuint)src.Length + 1);
			src.CopyTo(new Span<byte>(p->name, src.Length));
			p->color = color;
			p->next = s_instance->open;
			s_instance->open = p;
			return p;
		}

		/// <summary>
		/// Takes the period off the open list and frees it.
		/// </summary>
		public static void end(void* period)
		{
			PerformancePeriod** link = &s_instance->open;
			while (*link != null && *link != period)
			{
				link = &(*link)->next;
			}
			if (*link == null)
			{
				return;
			}
			PerformancePeriod* p = *link;
			*link = p->next;
			NativeMemory.Free(p->name);
			NativeMemory.Free(p);
		}

		public static void showCpu(bool flg)
		{
			s_instance->cpuShown = flg ? (byte)1 : (byte)0;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Job
	{
		/// <summary>
		/// Set once the job's work has run.
		/// </summary>
		public byte ended;

		/// <summary>
		/// A job with no native part has nothing left to run, so it counts as ended.
		/// </summary>
		public static bool isEndJob(Job* job)
		{
			return job == null || job->ended != 0;
		}
	}

	/// <summary>
	/// An engine task. vtbl slots: 0 release, 1 update(elapsed), 2 initialize, 3 finalize.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Task
	{
		public void** vtbl;

		public Task* next;

		public byte initialized;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TaskManager
	{
		public Task* first;

		public Task* last;

		/// <summary>
		/// During a tick, the task to visit next (moved on when that one is removed).
		/// </summary>
		public Task* tickNext;

		static readonly TaskManager* s_instance = (TaskManager*)NativeMemory.AllocZeroed((nuint)sizeof(TaskManager));

		public static TaskManager* instance()
		{
			return s_instance;
		}
	}
}

internal partial class Module1
{
	static readonly unsafe byte* s_dataKeys = (byte*)NativeMemory.AllocZeroed(32);

	/// <summary>
	/// The process's one file system; the arguments select an instance in the engine, and the
	/// stand-in has only one.
	/// </summary>
	internal static unsafe zalvabexIO.FS* getFileSystemInstance(uint type, int index)
	{
		if (zalvabexIO.FS.s_instance == null)
		{
			byte[] dir = Encoding.UTF8.GetBytes(Directory.GetCurrentDirectory());
			zalvabexIO.FS* fs = (zalvabexIO.FS*)NativeMemory.AllocZeroed((nuint)sizeof(zalvabexIO.FS));
			fs->root = (byte*)NativeMemory.AllocZeroed((nuint)dir.Length + 1);
			dir.CopyTo(new Span<byte>(fs->root, dir.Length));
			zalvabexIO.FS.s_instance = fs;
		}
		return zalvabexIO.FS.s_instance;
	}

	internal static unsafe evleZo.StdResourceServer* createStdResourceServer(zalvabexIO.FS* fs)
	{
		evleZo.StdResourceServer* svr = (evleZo.StdResourceServer*)NativeMemory.AllocZeroed((nuint)sizeof(evleZo.StdResourceServer));
		svr->resourceServer.fs = fs;
		return svr;
	}

	internal static unsafe void attachResourceServer(evleZo.ResourceServer* svr)
	{
		evleZo.ResourceServer.s_current = svr;
	}

	/// <summary>
	/// The 16-byte key for the flag value, as the host set it (zero until then).
	/// </summary>
	internal static unsafe byte* getDataKey(bool flag)
	{
		return s_dataKeys + (flag ? 16 : 0);
	}

	internal static unsafe void evleZo_PerformanceMeter_setDrawMode(evleZo.PerformanceMeter.DrawMode mode)
	{
		evleZo.PerformanceMeter.instance()->drawMode = mode;
	}

	/// <summary>
	/// Frees the block the range's first field points at and clears the range.
	/// </summary>
	internal static unsafe void evleZo_CharArrayRange_cleanup(evleZo.CharArrayRange* range)
	{
		NativeMemory.Free(*(void**)range);
		NativeMemory.Clear(range, (nuint)sizeof(evleZo.CharArrayRange));
	}

	/// <summary>
	/// Puts the task at the end of the task manager's list; it is initialized on the next tick.
	/// </summary>
	internal static unsafe void evleZo_TaskManager_addTask(evleZo.Task* task)
	{
		evleZo.TaskManager* mgr = evleZo.TaskManager.instance();
		task->next = null;
		if (mgr->last == null)
		{
			mgr->first = task;
		}
		else
		{
			mgr->last->next = task;
		}
		mgr->last = task;
	}

	/// <summary>
	/// Takes the task off the list, finalizes it if it was initialized, then releases it.
	/// </summary>
	internal static unsafe void evleZo_TaskManager_removeTask(evleZo.Task* task)
	{
		evleZo.TaskManager* mgr = evleZo.TaskManager.instance();
		evleZo.Task* prev = null;
		evleZo.Task* cur = mgr->first;
		while (cur != null && cur != task)
		{
			prev = cur;
			cur = cur->next;
		}
		if (cur == null)
		{
			return;
		}
		if (prev == null)
		{
			mgr->first = task->next;
		}
		else
		{
			prev->next = task->next;
		}
		if (mgr->last == task)
		{
			mgr->last = prev;
		}
		if (mgr->tickNext == task)
		{
			mgr->tickNext = task->next;
		}
		if (task->initialized != 0)
		{
			((delegate*<evleZo.Task*, void>)task->vtbl[3])(task);
		}
		((delegate*<evleZo.Task*, void>)task->vtbl[0])(task);
	}

	internal static unsafe void destroyTask(evleZo.Task* task)
	{
		NativeMemory.Free(task);
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Sets the 16-byte data key the engine hands out for the flag value.
		/// </summary>
		public static void setDataKey(bool flag, byte[] key)
		{
			key.AsSpan(0, 16).CopyTo(new Span<byte>(Module1.getDataKey(flag), 16));
		}

		/// <summary>
		/// One frame of the task manager: each task, in the order added, is initialized if it is new
		/// and then updated with the elapsed time.
		/// </summary>
		public static void tickTasks(float elapsed)
		{
			evleZo.TaskManager* mgr = evleZo.TaskManager.instance();
			evleZo.Task* task = mgr->first;
			while (task != null)
			{
				mgr->tickNext = task->next;
				if (task->initialized == 0)
				{
					task->initialized = 1;
					((delegate*<evleZo.Task*, void>)task->vtbl[2])(task);
				}
				((delegate*<evleZo.Task*, float, void>)task->vtbl[1])(task, elapsed);
				task = mgr->tickNext;
			}
		}
	}
}
