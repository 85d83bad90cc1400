/*
 * Writes go into a list and reads come from an array, so create must run after writing to copy the
 * written bytes into bytes.
 */
using System.Collections.Generic;

namespace HBMP.Messages
{
    public class PacketByteBuf
    {
        public byte[] bytes;
        private List<byte> written = new();
        private int position;

        public PacketByteBuf(byte[] bytes = null) => this.bytes = bytes;

        public void WriteByte(byte value) => written.Add(value);

        /// <summary>
        /// Big-endian, so 0x1234 writes 0x12 then 0x34, and ReadUShort reverses it.
        /// </summary>
        public void WriteUShort(ushort value) => written.AddRange(new[] { (byte)(value >> 8), (byte)value });

        public void create() => bytes = written.ToArray();

        public byte ReadByte() => bytes[position++];

        public ushort ReadUShort() => (ushort)(ReadByte() << 8 | ReadByte());
    }
}
