/*
 * Every setter in this part follows one pattern: it checks the handle, records the arguments,
 * calls the engine, then keeps the wrapper alive. If the handle is null or its storage has been
 * freed, the call does nothing: context is untouched, the engine is not called and nothing is
 * thrown. The view pointer is read again from the shared handle storage on every call. So a setter
 * always reaches whatever view that storage currently holds, not one captured when the GameView
 * was built.
 */
using System;
using System.Runtime.InteropServices;
using SharpValviNor;

namespace SharpZalvabexGfx
{
	/// <summary>
	/// GameView's other half: the rendering settings that restore() replays. Each records its flag
	/// and values in context and forwards them to the native view.
	/// </summary>
	public partial class GameView
	{
		public unsafe void setCamera(Matrix4 proj, Matrix4 view)
		{
			// The test goes through GameViewHandle's implicit bool, which is false both for a null
			// handle and after Dispose has set m_ptr to null.
			if (obj)
			{
				// The flag, not the stored values, is what marks this group as set. A value left
				// at its default can't tell "set to zero" from "never set".
				context._setCamera = true;
				context._cameraProj = proj;
				context._cameraView = view;
				// nativeView() dereferences m_ptr to get the view pointer kept in the handle
				// storage.
				Module1.zalvabexGfx_GameView_setCamera(obj.nativeView(), proj, view);
			}
			// Keeps this GameView reachable until the engine call has returned, so it cannot be
			// collected while that call uses the view read through its handle.
			GC.KeepAlive(this);
		}

		public unsafe void setDirectionalLightPosture(Matrix4 posture)
		{
			if (obj)
			{
				// Directional light posture, colour, shadow colour, margin, bias and distance each
				// have their own flag, so setting one marks only that one as set.
				context._setDLPosture = true;
				context._directionalLightPosture = posture;
				Module1.zalvabexGfx_GameView_setDirectionalLightPosture(obj.nativeView(), posture);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setDirectionalLightColor(Color color)
		{
			if (obj)
			{
				context._setDLColor = true;
				context._directionalLightColor = color;
				Module1.zalvabexGfx_GameView_setDirectionalLightColor(obj.nativeView(), color);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setDirectionalLightShadowColor(Color color)
		{
			if (obj)
			{
				context._setDLShadowColor = true;
				context._directionalLightShadowColor = color;
				Module1.zalvabexGfx_GameView_setDirectionalLightShadowColor(obj.nativeView(), color);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setDirectionalLightShadowVolumeMargin(float margin)
		{
			if (obj)
			{
				context._setDLShadowVM = true;
				context._directionalLightShadowVolumeMargin = margin;
				// The margin goes through as given; no range is checked here, and the same holds
				// for the bias and the distance below.
				Module1.zalvabexGfx_GameView_setDirectionalLightShadowVolumeMargin(obj.nativeView(), margin);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setDirectionalLightShadowBias(float bias)
		{
			if (obj)
			{
				context._setDLShadowBias = true;
				context._directionalLightShadowBias = bias;
				Module1.zalvabexGfx_GameView_setDirectionalLightShadowBias(obj.nativeView(), bias);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setDirectionalLightShadowDistance(float distance)
		{
			if (obj)
			{
				context._setDLShadowDistane = true;
				context._directionalLightShadowDistance = distance;
				Module1.zalvabexGfx_GameView_setDirectionalLightShadowDistance(obj.nativeView(), distance);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setAmbientLight(Color color)
		{
			if (obj)
			{
				context._setAmbientLight = true;
				context._ambientLight = color;
				Module1.zalvabexGfx_GameView_setAmbientLight(obj.nativeView(), color);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setBackGroundColor(Color color)
		{
			if (obj)
			{
				context._setBackGroundColor = true;
				context._backGroundColor = color;
				Module1.zalvabexGfx_GameView_setBackGroundColor(obj.nativeView(), color);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableBloom([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				// Turning bloom on or off is kept apart from its parameters: enableBloom sets only
				// _setBloom, so it does not mark the parameters as set.
				context._setBloom = true;
				context._bloom = flg;
				Module1.zalvabexGfx_GameView_enableBloom(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setBloomParam(float apply, float hilightThreshold)
		{
			if (obj)
			{
				// Both bloom values sit under one flag and are always written together. There is
				// no way to set only the threshold.
				context._setBloomParam = true;
				context._bloomParamApply = apply;
				context._bloomParamHilightThreshold = hilightThreshold;
				Module1.zalvabexGfx_GameView_setBloomParam(obj.nativeView(), apply, hilightThreshold);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableAutoExposure([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				context._setAutoExposure = true;
				context._autoExposure = flg;
				Module1.zalvabexGfx_GameView_enableAutoExposure(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setAutoExposureParam(float targetBrightness, float minScale, float maxScale)
		{
			if (obj)
			{
				// All three values are stored and passed in the given order without checks. For
				// example, minScale 2 with maxScale 0.5 reaches context and the engine unchanged.
				context._setAutoExposureParam = true;
				context._autoExposureParamTargetBrightness = targetBrightness;
				context._autoExposureParamMinScale = minScale;
				context._autoExposureParamMaxScale = maxScale;
				Module1.zalvabexGfx_GameView_setAutoExposureParam(obj.nativeView(), targetBrightness, minScale, maxScale);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableChromaticAbberation([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				context._setChromaticAbberation = true;
				context._chromaticAbberation = flg;
				Module1.zalvabexGfx_GameView_enableChromaticAbberation(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setChromaticAbberationParam(float size)
		{
			if (obj)
			{
				context._setChromaticAbberationParam = true;
				context._chromaticAbberationParmSize = size;
				Module1.zalvabexGfx_GameView_setChromaticAbberationParam(obj.nativeView(), size);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableDof([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				context._setDof = true;
				context._dof = flg;
				Module1.zalvabexGfx_GameView_enableDof(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setDofParam(float smoothStart, float smoothRange, float radius)
		{
			if (obj)
			{
				// The three depth-of-field values are stored under one flag, so a later call
				// replaces all three at once.
				context._setDofParam = true;
				context._dofParamSmoothStart = smoothStart;
				context._dofParamSmoothRange = smoothRange;
				context._dofParamRadius = radius;
				Module1.zalvabexGfx_GameView_setDofParam(obj.nativeView(), smoothStart, smoothRange, radius);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableFxaa([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				context._setFxaa = true;
				context._fxaa = flg;
				Module1.zalvabexGfx_GameView_enableFxaa(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setLutMap(Guid lut)
		{
			if (obj)
			{
				// context keeps the managed Guid, while the engine gets a _GUID copied from the
				// Guid's byte form by toNativeGuid.
				context._setLutMap = true;
				context._lutMap = lut;
				_GUID nativeGuid = Module1.toNativeGuid(lut);
				Module1.zalvabexGfx_GameView_setLutMap(obj.nativeView(), nativeGuid);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setFogColor(Color color)
		{
			if (obj)
			{
				context._setFogColor = true;
				context._fogColor = color;
				Module1.zalvabexGfx_GameView_setFogColor(obj.nativeView(), color);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setSSAOParam(float radius, float minLimit, float maxLimit, float shadowScale, int sampleCount, float contrast, Color color)
		{
			if (obj)
			{
				// All seven SSAO values, including the integer sample count and the colour, share
				// one flag and are stored before the single engine call.
				context._setSSAOParam = true;
				context._ssaoParamRadius = radius;
				context._ssaoParamMinLimit = minLimit;
				context._ssaoParamMaxLimit = maxLimit;
				context._ssaoParamShadowScle = shadowScale;
				context._ssaoParamSampleCount = sampleCount;
				context._ssaoParamContrast = contrast;
				context._ssaoParamColor = color;
				Module1.zalvabexGfx_GameView_setSSAOParam(obj.nativeView(), radius, minLimit, maxLimit, shadowScale, sampleCount, contrast, color);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableSSSSS([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				context._setSSSSS = true;
				context._SSSSS = flg;
				Module1.zalvabexGfx_GameView_enableSSSSS(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setSSSSSParam(float radius, int sampleCount, float apply)
		{
			if (obj)
			{
				// The sample count is an int here as in SSAO; it is stored and passed as given,
				// with no bounds applied.
				context._setSSSSSParam = true;
				context._SSSSSParamRadius = radius;
				context._SSSSSParamSampleCount = sampleCount;
				context._SSSSSParamApply = apply;
				Module1.zalvabexGfx_GameView_setSSSSSParam(obj.nativeView(), radius, sampleCount, apply);
			}
			GC.KeepAlive(this);
		}

		public unsafe void enableVignette([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			if (obj)
			{
				// Vignette has two independent flags: _setEnableVignette for the on/off switch and
				// _setVignette for the amount set by setVignette.
				context._setEnableVignette = true;
				context._enableVignette = flg;
				Module1.zalvabexGfx_GameView_enableVignette(obj.nativeView(), flg);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setVignette(float value)
		{
			if (obj)
			{
				context._setVignette = true;
				context._vignatte = value;
				Module1.zalvabexGfx_GameView_setVignette(obj.nativeView(), value);
			}
			GC.KeepAlive(this);
		}
	}
}
