using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling
{
    using System;

    /// <summary>
    /// Use the StructureMarshaller class to map structures to and from raw byte arrays.
    /// </summary>
    public class StructureMarshaller
    {
        /// <summary>
        /// Deserializes the anyType param struct from the rawData byte array at the position given.
        /// Be sure the position value marks the first occurrence of the struct intended
        /// to be built.
        /// </summary>
        /// <exception cref="System.InsufficientMemoryException">Source buffer is smaller that object trying to be deserialized</exception>
        public static object RawDeserialize(byte[] rawData, int position, Type anyType)
        {
            // SizeOf uses the marshalled layout of the type, which can differ from its managed
            // size.
            var rawSize = Marshal.SizeOf(anyType);
            object retObj = null;

            // For a 100 byte buffer and a 40 byte struct, positions 0 to 60 are accepted and 61 is
            // rejected.
            if (rawSize + position <= rawData.Length)
            {
                IntPtr buffer = Marshal.AllocHGlobal(rawSize);
                Marshal.Copy(rawData, position, buffer, rawSize);
                retObj = Marshal.PtrToStructure(buffer, anyType);
                // If Copy or PtrToStructure throws, this line is skipped and the unmanaged buffer
                // is not freed.
                Marshal.FreeHGlobal(buffer);
            }
            else
            {
                throw new InsufficientMemoryException("Source buffer is smaller that object trying to be deserialized");
            }
            return retObj;
        }

        /// <summary>
        /// Serialises the object given as a byte array which can be written in using the StreamWriter class</summary>
        /// <param name="objectToSerialise">The object to serialise.</param>
        /// <returns>The serialised representation of the object</returns>
        public static byte[] RawSeserialize(object objectToSerialise)
        {
            // The array is pinned so the garbage collector cannot move it while unmanaged code
            // writes into its address.
            var serialisedObj = new byte[Marshal.SizeOf(objectToSerialise)];
            GCHandle handle = GCHandle.Alloc(serialisedObj, GCHandleType.Pinned);
            IntPtr pntrO = handle.AddrOfPinnedObject();
            // Passing false means no old contents of the target are freed first, which suits a
            // fresh zeroed array.
            Marshal.StructureToPtr(objectToSerialise, pntrO, false);
            handle.Free();
            return serialisedObj;
        }
    }
}
