/*
 * Wraps LZ4 buffer compression so that a failure is logged and returned as null instead of thrown.
 * CompressString frames its output as a 4-byte type, a 4-byte uncompressed length and then the
 * compressed bytes, all written with BitConverter in the machine's byte order. DecompressString
 * reads that header back and passes the stored length on to Decompress, so the two string methods
 * must be used as a pair.
 */
using UnityEngine;
using System;

static public class OCompress
{
    // Compression method
    public const int COMPRESSION_LZ4                = 1;

    /// <summary>
    /// Level passed to every LZ4 compress call, so changing it affects all later Compress and
    /// CompressString output.
    /// </summary>
    public static int LZ4CompressLevel = 5;
        
    public static byte[] Compress(int type, byte[] inBuffer)
    {
        // Null or empty input gives null, the same result as a failed compression, so callers need
        // to test only for null.
        if (inBuffer == null || inBuffer.Length == 0)
        {
            return null;
        }

        try
        {
            return LZ4.compressBuffer(inBuffer, LZ4CompressLevel, false);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("Exception during compressing, type={0} size={1} : {2}", type, inBuffer.Length, e.Message);
        }
        return null;
    }

    public static byte[] Decompress(int type, byte[] inBuffer, int customLength)
    {
        if (inBuffer == null || inBuffer.Length == 0)
        {
            return null;
        }

        try
        {
            return LZ4.decompressBuffer(inBuffer, customLength == 0, customLength);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("Exception during decompressing, type={0} size={1} customLength={2} : {3}", type, inBuffer.Length, customLength, e.Message);
        }
        return null;
    }

    public static byte[] CompressString(int type, string str)
    {
        try
        {
            byte[] rawBuffer = System.Text.Encoding.UTF8.GetBytes(str);
            // An empty string encodes to zero bytes and yields null rather than a header with an
            // empty payload.
            if (rawBuffer == null || rawBuffer.Length == 0)
            {
                return null;
            }

            int rawSize = rawBuffer.Length;
            byte[] zipBuffer = Compress(type, rawBuffer);
            if (zipBuffer == null || zipBuffer.Length == 0)
            {
                return null;
            }

            // Example: type 1 and a 5-byte UTF-8 string give the type at offset 0, the length 5 at
            // offset 4, and the compressed payload from offset 8.
            byte[] typeArr = BitConverter.GetBytes(type);
            byte[] rawSizeArr = BitConverter.GetBytes(rawSize);

            byte[] data = new byte[typeArr.Length + rawSizeArr.Length + zipBuffer.Length];

            Array.Copy(typeArr, 0, data, 0, typeArr.Length);
            Array.Copy(rawSizeArr, 0, data, typeArr.Length, rawSizeArr.Length);
            Array.Copy(zipBuffer, 0, data, typeArr.Length + rawSizeArr.Length, zipBuffer.Length);

            return data;
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("Exception during compressing string, type={0} length={1} : {2}", type, str.Length, e.Message);
            return null;
        }
    }

    public static string DecompressString(byte[] inBuffer)
    {
        int type = 0;
        int originallen = 0;

        try
        {
            type = BitConverter.ToInt32(inBuffer, 0);
            originallen = BitConverter.ToInt32(inBuffer, 4);

            // Input shorter than 8 bytes makes the header reads or this negative length throw, and
            // the catch turns that into a logged null.
            byte[] zipBuffer = new byte[inBuffer.Length - 8];
            Array.Copy(inBuffer, 8, zipBuffer, 0, zipBuffer.Length);

            byte[] rawBuffer = Decompress(type, zipBuffer, originallen);
            if (rawBuffer == null || rawBuffer.Length == 0)
            {
                return null;
            }

            return System.Text.Encoding.UTF8.GetString(rawBuffer);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("Exception during decompressing string, type={0} size={1} originalSize={2}: {3}", type, inBuffer == null ? 0 : inBuffer.Length, originallen, e.Message);
            return null;
        }
    }
}
