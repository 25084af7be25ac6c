/*
 * Helpers for uploading profiler files. Upload copies a stream to an FTP path with the given
 * credentials. GetUnixTimestamp supplies the seconds used in file names, and EscapeFileName strips
 * characters unsafe for file names.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

public class FtpUtil
{
    public static void Upload(string filename, Stream contentStream, string server, string username, string password, string initialPath)
    {
        if (!server.StartsWith("ftp://"))
        {
            server = "ftp://" + server;
        }
        Uri serverUri = new Uri(server + "/" + Path.Combine(initialPath, filename));
        FtpWebRequest reqFTP = WebRequest.Create(serverUri) as FtpWebRequest;
        reqFTP.Credentials = new NetworkCredential(username, password);
        reqFTP.KeepAlive = false;
        reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
        reqFTP.UseBinary = true;
        // ContentLength is the full stream length, while copying starts at the current position.
        // Callers therefore rewind the stream first.
        reqFTP.ContentLength = contentStream.Length;
        int buffLength = 2048;
        byte[] buff = new byte[buffLength];
        int contentLen = 0;
        Stream strm = null;
        try
        {
            strm = reqFTP.GetRequestStream();
            // Copies in 2048-byte chunks until Read returns 0 at the end of the stream.
            contentLen = contentStream.Read(buff, 0, buffLength);
            while (contentLen != 0)
            {
                strm.Write(buff, 0, contentLen);
                contentLen = contentStream.Read(buff, 0, buffLength);
            }
            
            strm.Close();
            contentStream.Close();
        }
        catch (Exception ex)
        {
            Debug.LogError("Error uploading file: " + ex.Message);
            if (strm != null)
            {
                strm.Close();
            }
            // Both streams are closed on either path. The exception is then rethrown so the caller
            // can report failure.
            contentStream.Close();
            throw ex;
        }
    }

    public static uint GetUnixTimestamp()
    {
        // Whole seconds since 1970-01-01 UTC, truncated to uint.
        return (uint)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
    }

    public static string EscapeFileName(string fileName)
    {
        var escaped = fileName;
        foreach (var c in @"\/:*?|<>""")
        {
            escaped = escaped.Replace(c.ToString(), string.Empty);
        }
        // After the reserved characters are removed, every non-ASCII character is stripped too.
        // For example, "A:B?é.csv" becomes "AB.csv".
        escaped = Regex.Replace(escaped, @"[^\u0000-\u007F]", string.Empty);
        return escaped;
    }
}
