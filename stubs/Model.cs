// Stand-in for the native engine (not the engine itself): model data, model instances and the
// static model batcher. Model data keeps its meshes' material indices and a motion length; it
// comes from the host (EngineHost.createModelData), as a loaded model would. A model instance
// keeps one mesh instance per mesh of its model (each begins with a DrawInfo and holds its
// material index as an int at byte 556), its motions by name, the motion being played, the time
// into it and the loops it has completed. A batcher keeps one DrawInfo per mesh of its model.
// Nothing is animated or drawn.
using System;
using System.Runtime.InteropServices;

namespace zalvabexModel
{
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ModelData
	{
		public zalvabexGfx.GfxObject gfxObject;

		public uint meshCount;

		public int* meshMaterialIndices;

		/// <summary>
		/// Length of the motion this data holds, in seconds.
		/// </summary>
		public float motionLength;

		internal static void teardown(zalvabexGfx.GfxObject* obj)
		{
			NativeMemory.Free(((ModelData*)obj)->meshMaterialIndices);
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 560)]
	public struct MeshInstance
	{
		[FieldOffset(0)]
		public zalvabexGfx.DrawInfo drawInfo;

		[FieldOffset(556)]
		public int materialIndex;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct Motion
	{
		public sbyte* name;

		public ModelData* data;

		public float start;

		public float end;

		public byte loop;
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct ModelInstance
	{
		public zalvabexGfx.GfxObject gfxObject;

		public ModelData* model;

		public MeshInstance* meshes;

		public uint meshCount;

		public Motion* motions;

		public int motionCount;

		/// <summary>
		/// Index of the motion selected by playMotion, -1 for none.
		/// </summary>
		public int current;

		public byte playing;

		public float time;

		public float speed;

		public float blendTime;

		public int loopCount;

		internal static ModelInstance* create(ModelData* model)
		{
			ModelInstance* inst = (ModelInstance*)zalvabexGfx.GfxObject.create((nuint)sizeof(ModelInstance), &teardown);
			inst->current = -1;
			inst->model = model;
			if (model != null)
			{
				Module1.zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)model);
				inst->meshCount = model->meshCount;
				inst->meshes = (MeshInstance*)NativeMemory.AllocZeroed((nuint)(model->meshCount * sizeof(MeshInstance)));
				for (uint i = 0; i < model->meshCount; i++)
				{
					inst->meshes[i].materialIndex = model->meshMaterialIndices[i];
				}
			}
			return inst;
		}

		private static void teardown(zalvabexGfx.GfxObject* obj)
		{
			ModelInstance* inst = (ModelInstance*)obj;
			for (uint i = 0; i < inst->meshCount; i++)
			{
				zalvabexGfx.RenderQueue.forget(&inst->meshes[i]);
			}
			NativeMemory.Free(inst->meshes);
			for (int i = 0; i < inst->motionCount; i++)
			{
				NativeMemory.Free(inst->motions[i].name);
				if (inst->motions[i].data != null)
				{
					Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)inst->motions[i].data);
				}
			}
			NativeMemory.Free(inst->motions);
			if (inst->model != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)inst->model);
			}
		}

		internal static int findMotion(ModelInstance* inst, sbyte* name)
		{
			for (int i = 0; i < inst->motionCount; i++)
			{
				sbyte* a = inst->motions[i].name;
				int k = 0;
				while (a[k] == name[k])
				{
					if (a[k] == 0)
					{
						return i;
					}
					k++;
				}
			}
			return -1;
		}

		/// <summary>
		/// Adds the motion under a copy of name, or replaces the one of that name.
		/// </summary>
		internal static void addMotion(ModelInstance* inst, sbyte* name, ModelData* data, float start, float end, bool loop)
		{
			int idx = findMotion(inst, name);
			if (idx < 0)
			{
				idx = inst->motionCount++;
				inst->motions = (Motion*)NativeMemory.Realloc(inst->motions, (nuint)(inst->motionCount * sizeof(Motion)));
				int len = 0;
				while (name[len] != 0)
				{
					len++;
				}
				sbyte* copy = (sbyte*)NativeMemory.Alloc((nuint)(len + 1));
				Buffer.MemoryCopy(name, copy, len + 1, len + 1);
				inst->motions[idx].name = copy;
			}
			else if (inst->motions[idx].data != null)
			{
				Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)inst->motions[idx].data);
			}
			if (data != null)
			{
				Module1.zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)data);
			}
			inst->motions[idx].data = data;
			inst->motions[idx].start = start;
			inst->motions[idx].end = end;
			inst->motions[idx].loop = (byte)(loop ? 1 : 0);
		}

		/// <summary>
		/// Advances the playing motion; a looping one wraps and counts each completed loop, any
		/// other stops at its end, which counts as one.
		/// </summary>
		internal static void update(ModelInstance* inst, float elapsed)
		{
			if (inst->playing == 0)
			{
				return;
			}
			Motion* m = &inst->motions[inst->current];
			inst->time += elapsed * inst->speed;
			if (inst->time < m->end)
			{
				return;
			}
			float length = m->end - m->start;
			if (m->loop != 0 && length > 0f)
			{
				int loops = (int)((inst->time - m->start) / length);
				inst->loopCount += loops;
				inst->time -= loops * length;
			}
			else
			{
				inst->time = m->end;
				inst->playing = 0;
				inst->loopCount++;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct StaticModelBatcher
	{
		public zalvabexGfx.GfxObject gfxObject;

		public ModelData* model;

		public zalvabexGfx.DrawInfo* drawInfos;

		public uint drawInfoCount;

		public int maxInstanceCount;

		public int instanceCount;

		internal static StaticModelBatcher* create(ModelData* model, int maxInstanceCount)
		{
			if (model == null)
			{
				return null;
			}
			StaticModelBatcher* b = (StaticModelBatcher*)zalvabexGfx.GfxObject.create((nuint)sizeof(StaticModelBatcher), &teardown);
			Module1.zalvabexGfx_GfxObject_addRef((zalvabexGfx.GfxObject*)model);
			b->model = model;
			b->maxInstanceCount = maxInstanceCount;
			b->drawInfoCount = model->meshCount;
			b->drawInfos = (zalvabexGfx.DrawInfo*)NativeMemory.AllocZeroed((nuint)(model->meshCount * sizeof(zalvabexGfx.DrawInfo)));
			return b;
		}

		private static void teardown(zalvabexGfx.GfxObject* obj)
		{
			StaticModelBatcher* b = (StaticModelBatcher*)obj;
			for (uint i = 0; i < b->drawInfoCount; i++)
			{
				zalvabexGfx.RenderQueue.forget(&b->drawInfos[i]);
			}
			NativeMemory.Free(b->drawInfos);
			Module1.zalvabexGfx_GfxObject_removeRef((zalvabexGfx.GfxObject*)b->model);
		}
	}
}

namespace SharpZalvabexCore
{
	internal static unsafe partial class NativeModule
	{
		internal static zalvabexModel.ModelInstance* CreateModelInstance(zalvabexModel.ModelData* model)
		{
			return zalvabexModel.ModelInstance.create(model);
		}

		internal static void ModelInstanceUpdate(zalvabexModel.ModelInstance* inst, float elapsed)
		{
			zalvabexModel.ModelInstance.update(inst, elapsed);
		}

		internal static void ModelInstanceAddMotion(zalvabexModel.ModelInstance* inst, sbyte* name, zalvabexModel.ModelData* motion, float start, float end, bool loop)
		{
			zalvabexModel.ModelInstance.addMotion(inst, name, motion, start, end, loop);
		}

		/// <summary>
		/// The whole motion: from 0 to the length its data holds.
		/// </summary>
		internal static void ModelInstanceAddMotion(zalvabexModel.ModelInstance* inst, sbyte* name, zalvabexModel.ModelData* motion, bool loop)
		{
			zalvabexModel.ModelInstance.addMotion(inst, name, motion, 0f, motion != null ? motion->motionLength : 0f, loop);
		}

		/// <summary>
		/// Selects the motion of that name from its start, with no loops yet; an unknown name
		/// changes nothing.
		/// </summary>
		internal static void ModelInstancePlayMotion(zalvabexModel.ModelInstance* inst, sbyte* name, float blendTime, float speed)
		{
			int idx = zalvabexModel.ModelInstance.findMotion(inst, name);
			if (idx < 0)
			{
				return;
			}
			inst->current = idx;
			inst->time = inst->motions[idx].start;
			inst->speed = speed;
			inst->blendTime = blendTime;
			inst->loopCount = 0;
			inst->playing = 1;
		}

		internal static bool ModelInstanceContainsMotion(zalvabexModel.ModelInstance* inst, sbyte* name)
		{
			return zalvabexModel.ModelInstance.findMotion(inst, name) >= 0;
		}

		internal static int ModelInstanceGetMotionLoopCount(zalvabexModel.ModelInstance* inst)
		{
			return inst->loopCount;
		}

		internal static zalvabexModel.MeshInstance* ModelInstanceGetMeshInstance(zalvabexModel.ModelInstance* inst, uint idx)
		{
			if (idx >= inst->meshCount)
			{
				return null;
			}
			return &inst->meshes[idx];
		}

		internal static zalvabexModel.StaticModelBatcher* CreateStaticModelBatcher(zalvabexModel.ModelData* model, int maxInstanceCount)
		{
			return zalvabexModel.StaticModelBatcher.create(model, maxInstanceCount);
		}

		internal static void StaticModelBatcherSetMaxInstanceCount(zalvabexModel.StaticModelBatcher* b, int maxCount)
		{
			b->maxInstanceCount = maxCount;
		}

		internal static void StaticModelBatcherClearInstances(zalvabexModel.StaticModelBatcher* b)
		{
			b->instanceCount = 0;
		}

		internal static zalvabexGfx.DrawInfo* StaticModelBatcherGetDrawInfo(zalvabexModel.StaticModelBatcher* b, int idx)
		{
			if (idx < 0 || (uint)idx >= b->drawInfoCount)
			{
				return null;
			}
			return &b->drawInfos[idx];
		}
	}

	public static unsafe partial class EngineHost
	{
		/// <summary>
		/// Model data as the engine would load it: one mesh per entry, each using the material of
		/// that index, and a motion of motionLength seconds. One reference, the host's.
		/// </summary>
		public static zalvabexModel.ModelData* createModelData(int[] meshMaterialIndices, float motionLength)
		{
			zalvabexModel.ModelData* data = (zalvabexModel.ModelData*)zalvabexGfx.GfxObject.create((nuint)sizeof(zalvabexModel.ModelData), &zalvabexModel.ModelData.teardown);
			data->meshCount = (uint)meshMaterialIndices.Length;
			data->meshMaterialIndices = (int*)NativeMemory.AllocZeroed((nuint)(meshMaterialIndices.Length * sizeof(int)));
			for (int i = 0; i < meshMaterialIndices.Length; i++)
			{
				data->meshMaterialIndices[i] = meshMaterialIndices[i];
			}
			data->motionLength = motionLength;
			return data;
		}
	}
}
