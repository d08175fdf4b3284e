/*
 * Stores an enum through its int value as four bytes and reads it back with Enum.ToObject, which
 * accepts values that name no member.
 */
using System;

namespace SiliconStudio.Core.Serialization.Serializers
{
    /// <summary>
    /// Stores an enum value as an int.
    /// </summary>
    public class EnumSerializer<T> : DataSerializer<T> where T : struct, Enum
    {
        public override void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream)
        {
            // Convert.ToInt32 throws OverflowException for an underlying value outside the int
            // range.
            if (mode == ArchiveMode.Serialize)
                stream.Writer.Write(Convert.ToInt32(obj));
            else
                obj = (T)Enum.ToObject(typeof(T), stream.Reader.ReadInt32());
        }
    }
}
