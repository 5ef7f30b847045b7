// Stand-in for the native engine (not the engine itself): the queue of buffer store jobs. Each job
// has a serial, counting up from 1, and holds a copy of the bytes it stores; dispatching runs the
// queued jobs in order, copying their bytes to their destinations, and marks their serials
// finished.
using System.Runtime.InteropServices;

namespace zalvabexGfx
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct BufferStoreJob
	{
		public BufferStoreJob* next;

		public int serial;

		public void* dst;

		public uint size;

		public byte* data;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Buffer
	{
		private static BufferStoreJob* s_first;

		private static BufferStoreJob* s_last;

		private static int s_lastSerial;

		private static int s_finishedSerial;

		/// <summary>
		/// The serial of the job queued last (0 before any).
		/// </summary>
		public static int getBufferStoreJobSerial()
		{
			return s_lastSerial;
		}

		public static bool bufferStoreJobFinished(int serial)
		{
			return serial <= s_finishedSerial;
		}

		public static void bufferStoreJobDispatchAll()
		{
			while (s_first != null)
			{
				BufferStoreJob* job = s_first;
				s_first = job->next;
				System.Buffer.MemoryCopy(job->data, job->dst, job->size, job->size);
				s_finishedSerial = job->serial;
				NativeMemory.Free(job->data);
				NativeMemory.Free(job);
			}
			s_last = null;
		}

		internal static int queue(void* dst, void* src, uint size)
		{
			BufferStoreJob* job = (BufferStoreJob*)NativeMemory.AllocZeroed((nuint)sizeof(BufferStoreJob));
			job->serial = ++s_lastSerial;
			job->dst = dst;
			job->size = size;
			job->data = (byte*)NativeMemory.Alloc(size);
			System.Buffer.MemoryCopy(src, job->data, size, size);
			if (s_last != null)
			{
				s_last->next = job;
			}
			else
			{
				s_first = job;
			}
			s_last = job;
			return job->serial;
		}
	}
}

namespace SharpZalvabexCore
{
	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Queues a job that stores a copy of size bytes from src into dst when dispatched; returns
		/// its serial.
		/// </summary>
		public static int queueBufferStoreJob(void* dst, void* src, uint size)
		{
			return zalvabexGfx.Buffer.queue(dst, src, size);
		}
	}
}
