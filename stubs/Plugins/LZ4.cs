// Stand-in for the LZ4 plugin behind OCompress (global LZ4): raw LZ4 blocks through K4os.Compression.LZ4; the uncompressed length travels either beside the block (MsgSetPackage.dataSize) or in a 4-byte little-endian footer.
using System;
using System.IO;
using K4os.Compression.LZ4;

public static class LZ4
{
    const int FooterSize = 4;

    /// <summary>
    /// Compresses inBuffer into one LZ4 block at the given level (0-2 fast, 3-12 high compression).
    /// With includeSize, the uncompressed length follows the block as a 4-byte little-endian footer.
    /// </summary>
    public static byte[] compressBuffer(byte[] inBuffer, int level, bool includeSize)
    {
        byte[] target = new byte[LZ4Codec.MaximumOutputSize(inBuffer.Length) + FooterSize];
        int written = LZ4Codec.Encode(inBuffer, 0, inBuffer.Length, target, 0, target.Length - FooterSize, ToLevel(level));
        if (written < 0)
        {
            throw new InvalidDataException("LZ4 compression failed");
        }
        int total = written;
        if (includeSize)
        {
            WriteInt32(target, written, inBuffer.Length);
            total += FooterSize;
        }
        byte[] result = new byte[total];
        Buffer.BlockCopy(target, 0, result, 0, total);
        return result;
    }

    /// <summary>
    /// Decompresses one LZ4 block. With useFooter, the uncompressed length is read from the buffer's last
    /// 4 bytes (as compressBuffer writes it with includeSize); otherwise customLength gives it.
    /// </summary>
    public static byte[] decompressBuffer(byte[] inBuffer, bool useFooter, int customLength)
    {
        int blockLength = inBuffer.Length;
        int length = customLength;
        if (useFooter)
        {
            if (inBuffer.Length < FooterSize)
            {
                throw new InvalidDataException("LZ4 buffer too short for its size footer");
            }
            blockLength -= FooterSize;
            length = ReadInt32(inBuffer, blockLength);
        }
        if (length < 0)
        {
            throw new InvalidDataException("LZ4 uncompressed length is negative: " + length);
        }
        byte[] output = new byte[length];
        int decoded = LZ4Codec.Decode(inBuffer, 0, blockLength, output, 0, length);
        if (decoded != length)
        {
            throw new InvalidDataException("LZ4 block decoded to " + decoded + " bytes, expected " + length);
        }
        return output;
    }

    static LZ4Level ToLevel(int level)
    {
        if (level < 3)
        {
            return LZ4Level.L00_FAST;
        }
        return (LZ4Level)Math.Min(level, (int)LZ4Level.L12_MAX);
    }

    static void WriteInt32(byte[] buffer, int offset, int value)
    {
        buffer[offset] = (byte)value;
        buffer[offset + 1] = (byte)(value >> 8);
        buffer[offset + 2] = (byte)(value >> 16);
        buffer[offset + 3] = (byte)(value >> 24);
    }

    static int ReadInt32(byte[] buffer, int offset)
    {
        return buffer[offset] | (buffer[offset + 1] << 8) | (buffer[offset + 2] << 16) | (buffer[offset + 3] << 24);
    }
}
