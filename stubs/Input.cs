// Stand-in for the native engine (not the engine itself): input devices and the file system's
// code tables. It keeps the raw value of each (device id, input id) the host reports and the value
// sampled from it at the last device update; every controller with its named inputs (name, device,
// input, threshold, current and previous value); and one code table per flag, as the host set it.
// Edges are computed from a named input's previous and current values against its threshold.
using System;
using System.Runtime.InteropServices;

namespace zalvabexIO
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Controller
	{
		public Controller* next;

		public Status* inputs;

		public int count;

		public int capacity;

		[StructLayout(LayoutKind.Sequential)]
		public struct Status
		{
			public byte* name;

			public uint deviceId;

			public uint inputId;

			public float threshold;

			public float value;

			public float oldValue;
		}

		/// <summary>
		/// The named input, or null when the controller has none of that name.
		/// </summary>
		public static Status* find(Controller* ctrl, sbyte* name)
		{
			ReadOnlySpan<byte> key = MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)name);
			for (int i = 0; i < ctrl->count; i++)
			{
				Status* st = &ctrl->inputs[i];
				if (MemoryMarshal.CreateReadOnlySpanFromNullTerminated(st->name).SequenceEqual(key))
				{
					return st;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// One input of one device: the raw value the host last reported and the value sampled from it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct DeviceInput
	{
		public uint deviceId;

		public uint inputId;

		public float raw;

		public float sampled;
	}

	internal static unsafe class InputDevices
	{
		internal static Controller* controllers;

		internal static DeviceInput* inputs;

		internal static int count;

		internal static int capacity;

		internal static DeviceInput* find(uint deviceId, uint inputId)
		{
			for (int i = 0; i < count; i++)
			{
				if (inputs[i].deviceId == deviceId && inputs[i].inputId == inputId)
				{
					return &inputs[i];
				}
			}
			return null;
		}

		internal static bool past(float value, float threshold)
		{
			return value >= threshold;
		}
	}

	/// <summary>
	/// The file system's code tables, one per flag, as the host set them.
	/// </summary>
	internal static unsafe class CodeTables
	{
		internal static byte** codes = (byte**)NativeMemory.AllocZeroed(2, (nuint)sizeof(byte*));

		internal static int* counts = (int*)NativeMemory.AllocZeroed(2, sizeof(int));
	}
}

namespace SharpZalvabexCore
{
	internal static unsafe partial class NativeModule
	{
		internal static zalvabexIO.Controller* CreateController()
		{
			zalvabexIO.Controller* ctrl = (zalvabexIO.Controller*)NativeMemory.AllocZeroed((nuint)sizeof(zalvabexIO.Controller));
			ctrl->next = zalvabexIO.InputDevices.controllers;
			zalvabexIO.InputDevices.controllers = ctrl;
			return ctrl;
		}

		/// <summary>
		/// Names an input of a device; a name already there takes the new device, input and threshold.
		/// </summary>
		internal static void ControllerAddInput(zalvabexIO.Controller* ctrl, sbyte* name, uint deviceId, uint inputId, float threshold)
		{
			zalvabexIO.Controller.Status* st = zalvabexIO.Controller.find(ctrl, name);
			if (st == null)
			{
				if (ctrl->count == ctrl->capacity)
				{
					ctrl->capacity = ctrl->capacity == 0 ? 4 : ctrl->capacity * 2;
					ctrl->inputs = (zalvabexIO.Controller.Status*)NativeMemory.Realloc(ctrl->inputs, (nuint)(ctrl->capacity * sizeof(zalvabexIO.Controller.Status)));
				}
				st = &ctrl->inputs[ctrl->count++];
				ReadOnlySpan<byte> src = MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)name);
				st->name = (byte*)NativeMemory.AllocZeroed((nuint)(src.Length + 1));
				src.CopyTo(new Span<byte>(st->name, src.Length));
				st->value = 0f;
				st->oldValue = 0f;
			}
			st->deviceId = deviceId;
			st->inputId = inputId;
			st->threshold = threshold;
		}

		internal static float ControllerGetValue(zalvabexIO.Controller* ctrl, sbyte* name)
		{
			zalvabexIO.Controller.Status* st = zalvabexIO.Controller.find(ctrl, name);
			return st == null ? 0f : st->value;
		}

		internal static float ControllerGetOldValue(zalvabexIO.Controller* ctrl, sbyte* name)
		{
			zalvabexIO.Controller.Status* st = zalvabexIO.Controller.find(ctrl, name);
			return st == null ? 0f : st->oldValue;
		}

		internal static bool ControllerIsDown(zalvabexIO.Controller* ctrl, sbyte* name)
		{
			zalvabexIO.Controller.Status* st = zalvabexIO.Controller.find(ctrl, name);
			return st != null && zalvabexIO.InputDevices.past(st->value, st->threshold) && !zalvabexIO.InputDevices.past(st->oldValue, st->threshold);
		}

		internal static bool ControllerIsUp(zalvabexIO.Controller* ctrl, sbyte* name)
		{
			zalvabexIO.Controller.Status* st = zalvabexIO.Controller.find(ctrl, name);
			return st != null && !zalvabexIO.InputDevices.past(st->value, st->threshold);
		}

		internal static bool ControllerIsHold(zalvabexIO.Controller* ctrl, sbyte* name)
		{
			zalvabexIO.Controller.Status* st = zalvabexIO.Controller.find(ctrl, name);
			return st != null && zalvabexIO.InputDevices.past(st->value, st->threshold);
		}

		internal static bool ControllerIsRelease(zalvabexIO.Controller* ctrl, sbyte* name)
		{
			zalvabexIO.Controller.Status* st = zalvabexIO.Controller.find(ctrl, name);
			return st != null && zalvabexIO.InputDevices.past(st->oldValue, st->threshold) && !zalvabexIO.InputDevices.past(st->value, st->threshold);
		}

		/// <summary>
		/// Whether some named input of that device went down at the last update.
		/// </summary>
		internal static bool ControllerIsDownAny(zalvabexIO.Controller* ctrl, uint deviceId)
		{
			for (int i = 0; i < ctrl->count; i++)
			{
				zalvabexIO.Controller.Status* st = &ctrl->inputs[i];
				if (st->deviceId == deviceId && zalvabexIO.InputDevices.past(st->value, st->threshold) && !zalvabexIO.InputDevices.past(st->oldValue, st->threshold))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Samples every device: each input takes the raw value the host last reported.
		/// </summary>
		internal static void UpdateInputDevices()
		{
			for (int i = 0; i < zalvabexIO.InputDevices.count; i++)
			{
				zalvabexIO.InputDevices.inputs[i].sampled = zalvabexIO.InputDevices.inputs[i].raw;
			}
		}

		/// <summary>
		/// Every named input of every controller moves its value to old and takes the sampled one
		/// (0 for an input no device has reported).
		/// </summary>
		internal static void UpdateInput(float elapsed)
		{
			for (zalvabexIO.Controller* ctrl = zalvabexIO.InputDevices.controllers; ctrl != null; ctrl = ctrl->next)
			{
				for (int i = 0; i < ctrl->count; i++)
				{
					zalvabexIO.Controller.Status* st = &ctrl->inputs[i];
					zalvabexIO.DeviceInput* dev = zalvabexIO.InputDevices.find(st->deviceId, st->inputId);
					st->oldValue = st->value;
					st->value = dev == null ? 0f : dev->sampled;
				}
			}
		}
	}

	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// The device reports the raw value of one of its inputs; controllers see it after their
		/// next update.
		/// </summary>
		public static void setInputValue(int deviceId, SharpZalvabexIO.INPUTID inputId, float value)
		{
			zalvabexIO.DeviceInput* dev = zalvabexIO.InputDevices.find((uint)deviceId, (uint)inputId);
			if (dev == null)
			{
				if (zalvabexIO.InputDevices.count == zalvabexIO.InputDevices.capacity)
				{
					zalvabexIO.InputDevices.capacity = zalvabexIO.InputDevices.capacity == 0 ? 16 : zalvabexIO.InputDevices.capacity * 2;
					zalvabexIO.InputDevices.inputs = (zalvabexIO.DeviceInput*)NativeMemory.Realloc(zalvabexIO.InputDevices.inputs, (nuint)(zalvabexIO.InputDevices.capacity * sizeof(zalvabexIO.DeviceInput)));
				}
				dev = &zalvabexIO.InputDevices.inputs[zalvabexIO.InputDevices.count++];
				dev->deviceId = (uint)deviceId;
				dev->inputId = (uint)inputId;
				dev->sampled = 0f;
			}
			dev->raw = value;
		}

		/// <summary>
		/// Sets the file system's code table for the flag (a copy is kept; it replaces the one before).
		/// </summary>
		public static void setCodes([MarshalAs(UnmanagedType.U1)] bool flag, byte[] codes)
		{
			int slot = flag ? 1 : 0;
			NativeMemory.Free(zalvabexIO.CodeTables.codes[slot]);
			byte* table = (byte*)NativeMemory.Alloc((nuint)Math.Max(codes.Length, 1));
			codes.CopyTo(new Span<byte>(table, codes.Length));
			zalvabexIO.CodeTables.codes[slot] = table;
			zalvabexIO.CodeTables.counts[slot] = codes.Length;
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// The code table the host set for the flag (null before one is set); its count goes through
	/// refCodeCnt. The engine keeps the table.
	/// </summary>
	internal static unsafe byte* getCodes(bool flag, int* refCodeCnt)
	{
		int slot = flag ? 1 : 0;
		*refCodeCnt = zalvabexIO.CodeTables.counts[slot];
		return zalvabexIO.CodeTables.codes[slot];
	}
}
