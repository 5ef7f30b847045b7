/*
 * Bridges native engine objects to managed code and supplies the small math types used alongside
 * them. The Module1 entries take a native pointer and do one of two things: cast it back to the
 * engine type to destroy it, or read a stored handle from it (thisPtr, userData_value) and pass
 * that to a managed static method. StdResourceServer builds a resource server over a file system
 * and attaches it. Its CheckData overloads rewrite loaded bytes in place whenever dataVersionNo is
 * nonzero. The SharpValviNor structs are plain value types whose operators return new values and
 * leave their operands unchanged.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void disposeDrawInfoMod(SharpZalvabexGfx.nativeDrawInfoMod* self)
    {
        destroyDrawInfoMod((zalvabexGfx.DrawInfoMod*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool modifyDrawInfo(SharpZalvabexGfx.nativeDrawInfoMod* self, zalvabexGfx.DrawInfo* info)
    {
        SharpZalvabexGfx.DrawInfoMod._modifyIt(self->userData_value, info);
        // Reports success unconditionally: the outcome of _modifyIt is not inspected, so the
        // caller always sees true.
        return true;
    }

    /// <summary>
    /// Each release entry reinterprets the wrapper pointer as the engine type and passes it to the
    /// matching destroy call, so self must point at an object that call can destroy.
    /// </summary>
    internal static unsafe void releaseSubTask(SharpEvleZo.subTask* self)
    {
        destroyTask((evleZo.Task*)self);
    }

    /// <summary>
    /// The update, initialize and finalize entries never touch the native task itself; they pass
    /// the stored thisPtr straight to the managed Task handlers, and for updates the elapsed time
    /// as well.
    /// </summary>
    internal static unsafe void updateSubTask(SharpEvleZo.subTask* self, float elapsed)
    {
        SharpEvleZo.Task.onUpdate(self->thisPtr, elapsed);
    }

    internal static unsafe void initializeSubTask(SharpEvleZo.subTask* self)
    {
        SharpEvleZo.Task.onInitialize(self->thisPtr);
    }

    internal static unsafe void finalizeSubTask(SharpEvleZo.subTask* self)
    {
        SharpEvleZo.Task.onFinalize(self->thisPtr);
    }

    internal static unsafe void releaseDrawable(SharpZalvabexGfx.nativeDrawable* self)
    {
        destroyDrawable((zalvabexGfx.Drawable*)self);
    }

    internal static unsafe void drawDrawable(SharpZalvabexGfx.nativeDrawable* self, zalvabexGfx.Viewport* tgt)
    {
        SharpZalvabexGfx.Drawable.draw(self->thisPtr, tgt);
    }
}

namespace SharpEvleZo
{
    public class StdResourceServer
    {
        /// <summary>
        /// Both pointers are set once by the constructor, and fs is the file system the server was
        /// created over.
        /// </summary>
        public unsafe evleZo.StdResourceServer* svr;
        public unsafe zalvabexIO.FS* fs;

        /// <summary>
        /// Adjusts size bytes in place with a 16-entry key cycle: byte i loses key[i % 16] * (i %
        /// 16), truncated to 8 bits, and byte arithmetic wraps below zero. Because the multiplier
        /// is zero at every multiple of 16, bytes 0, 16, 32 and so on stay unchanged. For i = 19, j
        /// is 3, so if key[3] were 90 the product 270 truncates to 14. Nothing happens while
        /// dataVersionNo is 0.
        /// </summary>
        public unsafe static void CheckData(byte* buffer, uint size)
        {
            if (dataVersionNo != 0)
            {
                byte* key = Module1.getDataKey(false);
                for (uint i = 0; i < size; i++)
                {
                    int j = (int)(i % 16);
                    buffer[i] -= (byte)(key[j] * j);
                }
            }
        }

        /// <summary>
        /// Applies the same transform over the whole managed array. Unlike the pointer overload, it
        /// passes p through to getDataKey instead of always passing false, and it reads the key
        /// only at indices 0 to 15.
        /// </summary>
        public unsafe static void CheckData(byte[] buffer, [MarshalAs(UnmanagedType.U1)] bool p)
        {
            if (dataVersionNo != 0)
            {
                byte* key = Module1.getDataKey(p);
                for (int i = 0; i < buffer.Length; i++)
                {
                    int j = i % 16;
                    buffer[i] -= (byte)(key[j] * j);
                }
            }
        }

        /// <summary>
        /// The order matters: the file system must exist before the server is created over it, and
        /// the server is attached only after both fields hold their pointers.
        /// </summary>
        public unsafe StdResourceServer()
        {
            zalvabexIO.FS* t = Module1.getFileSystemInstance(0u, 0);
            fs = t;
            evleZo.StdResourceServer* t2 = Module1.createStdResourceServer(t);
            svr = t2;
            Module1.attachResourceServer((evleZo.ResourceServer*)t2);
        }

        /// <summary>
        /// Shared by both CheckData overloads; at its default of 0 they leave buffers untouched.
        /// </summary>
        public static ushort dataVersionNo = 0;
    }
}

namespace SharpValviNor
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float _x, float _y, float _z)
        {
            x = _x;
            y = _y;
            z = _z;
        }

        /// <summary>
        /// Fills all three components with v, so Vector3(2) is (2, 2, 2).
        /// </summary>
        public Vector3(float v)
        {
            z = v;
            y = v;
            x = v;
        }

        /// <summary>
        /// Sums the squares in double and then returns a float; (3, 4, 0) gives 5.
        /// </summary>
        public float length()
        {
            return (float)Math.Sqrt((float)((double)x * x + (double)y * y + (double)z * z));
        }

        /// <summary>
        /// Recomputes the length inline rather than calling length(). A zero vector gives 0/0, so
        /// every component becomes NaN.
        /// </summary>
        public static Vector3 normalize(Vector3 v)
        {
            float len = (float)Math.Sqrt((float)((double)v.x * v.x + (double)v.y * v.y + (double)v.z * v.z));
            return new Vector3(v.x / len, v.y / len, v.z / len);
        }

        public static Vector3 operator -(Vector3 v)
        {
            return new Vector3(-v.x, -v.y, -v.z);
        }

        public static Vector3 operator -(Vector3 v1, Vector3 v2)
        {
            return new Vector3(v1.x - v2.x, v1.y - v2.y, v1.z - v2.z);
        }

        public static Vector3 operator +(Vector3 v1, Vector3 v2)
        {
            return new Vector3(v1.x + v2.x, v1.y + v2.y, v1.z + v2.z);
        }

        public static Vector3 operator *(Vector3 v, float f)
        {
            return new Vector3(v.x * f, v.y * f, v.z * f);
        }

        public static Vector3 operator /(Vector3 v, float f)
        {
            return new Vector3(v.x / f, v.y / f, v.z / f);
        }

        public static float dotProduct(Vector3 v1, Vector3 v2)
        {
            // Forms the products in double before the final float cast; (1, 2, 3) with (4, 5, 6)
            // gives 32.
            return (float)((double)v1.y * v2.y + (double)v1.x * v2.x + (double)v1.z * v2.z);
        }

        public static Vector3 crossProduct(Vector3 v1, Vector3 v2)
        {
            // Standard cross product: (1, 0, 0) x (0, 1, 0) yields (0, 0, 1), and swapping the
            // arguments negates the result.
            return new Vector3((float)((double)v1.y * v2.z - (double)v2.y * v1.z), (float)((double)v2.x * v1.z - (double)v1.x * v2.z), (float)((double)v1.x * v2.y - (double)v2.x * v1.y));
        }
    }

    public struct Vector4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Vector4(float _x, float _y, float _z, float _w)
        {
            x = _x;
            y = _y;
            z = _z;
            w = _w;
        }

        public Vector4(float v)
        {
            w = v;
            z = v;
            y = v;
            x = v;
        }

        public static Vector4 operator *(Vector4 v, float f)
        {
            return new Vector4(v.x * f, v.y * f, v.z * f, v.w * f);
        }

        public static Vector4 operator /(Vector4 v, float f)
        {
            return new Vector4(v.x / f, v.y / f, v.z / f, v.w / f);
        }

        public static Vector4 operator +(Vector4 v, Vector4 v2)
        {
            return new Vector4(v.x + v2.x, v.y + v2.y, v.z + v2.z, v.w + v2.w);
        }

        public static Vector4 operator -(Vector4 v)
        {
            return new Vector4(-v.x, -v.y, -v.z, -v.w);
        }

        public static Vector4 operator -(Vector4 v, Vector4 v2)
        {
            return new Vector4(v.x - v2.x, v.y - v2.y, v.z - v2.z, v.w - v2.w);
        }

        /// <summary>
        /// Drops w without dividing by it, so (2, 4, 6, 2) gives (2, 4, 6).
        /// </summary>
        public Vector3 getXYZ()
        {
            Vector3 result;
            result.x = x;
            result.y = y;
            result.z = z;
            return result;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float _x, float _y)
        {
            x = _x;
            y = _y;
        }

        public Vector2(float v)
        {
            y = v;
            x = v;
        }

        public static Vector2 operator +(Vector2 v, Vector2 v2)
        {
            return new Vector2(v.x + v2.x, v.y + v2.y);
        }

        public static Vector2 operator -(Vector2 v)
        {
            return new Vector2(-v.x, -v.y);
        }

        public static Vector2 operator -(Vector2 v, Vector2 v2)
        {
            return new Vector2(v.x - v2.x, v.y - v2.y);
        }

        public static Vector2 operator /(Vector2 v, float f)
        {
            return new Vector2(v.x / f, v.y / f);
        }

        public static Vector2 operator *(Vector2 v, float f)
        {
            return new Vector2(v.x * f, v.y * f);
        }
    }

    public class Helper
    {
        /// <summary>
        /// A static writable field, so ToDeg and ToRad use whatever value it currently holds; with
        /// 3.1415, ToRad(180) returns 3.1415.
        /// </summary>
        public static float PI = 3.1415f;

        public static float ToDeg(float d)
        {
            return (float)(d * 180d / PI);
        }

        public static float ToRad(float d)
        {
            return (float)((double)PI * d / 180d);
        }

        /// <summary>
        /// Rate 0 gives start and rate 1 gives end. The rate is not clamped, so values outside 0 to
        /// 1 extrapolate. With start 2, end 6 and rate 0.25 the result is 0.75*2 + 0.25*6 = 3.
        /// </summary>
        public static float lerp(float start, float end, float rate)
        {
            return (float)((1d - rate) * start + (double)end * rate);
        }
    }

    public struct Rectangle
    {
        public float x;
        public float y;
        public float height;
        public float width;

        /// <summary>
        /// The parameters come in x, y, width, height order while the fields list height before
        /// width; each parameter is still assigned to its matching field.
        /// </summary>
        public Rectangle(float _x, float _y, float _w, float _h)
        {
            x = _x;
            y = _y;
            height = _h;
            width = _w;
        }
    }
}
