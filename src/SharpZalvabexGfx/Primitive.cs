/*
 * Holds a native primitive pointer in obj. It hands out new managed MaterialInstance and
 * GeometryInstance wrappers for the native sub-objects, returning null when obj or the native
 * result is null. Derived classes such as BillboardChar, Cube and DecalVolume destroy through obj
 * and reset it to null.
 */
using System;

namespace SharpZalvabexGfx
{
    public class Primitive
    {
        /// <summary>
        /// Null until a derived type sets it; the getters below treat null as having no native
        /// primitive.
        /// </summary>
        public unsafe zalvabexGfx.Primitive* obj = null;

        public unsafe MaterialInstance getMaterialInstance()
        {
            var primitive = this.obj;
            if (primitive != null)
            {
                zalvabexGfx.MaterialInstance* mat = zalvabexGfx.Primitive.getMaterialInstance(primitive);
                if (mat != null)
                {
                    // Comes after the native getter so this wrapper, and the native object it
                    // owns, cannot be collected while the call runs.
                    GC.KeepAlive(this);

                    var mate =  new MaterialInstance(mat);
                    return mate;
                }
            }

            GC.KeepAlive(this);

            return null;
        }
        public unsafe GeometryInstance getGeometryInstance()
        {
            var primitive = this.obj;
            if (primitive != null)
            {
                zalvabexGfx.GeometryInstance* ins = zalvabexGfx.Primitive.getGeometryInstance(primitive);
                if (ins != null)
                {
                    GC.KeepAlive(this);

                    var geomtryInstance = new GeometryInstance(ins);
                    return geomtryInstance;
                }
            }

            GC.KeepAlive(this);

            return null;
        }
        public unsafe Primitive()
        {
            obj = null;
        }
    }
}
