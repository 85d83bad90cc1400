/*
 * Message types pack data into a buffer with CompressData and handle received buffers with
 * ReadData.
 */
namespace HBMP.Messages
{
    public abstract class MessageReader
    {
        public abstract PacketByteBuf CompressData(MessageData messageData);

        public abstract void ReadData(PacketByteBuf packetByteBuf, long sender);
    }

    public class MessageData
    {
    }
}
