using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;

namespace Garvevio.Utility
{
    public class FtpUtility
    {
        /// <summary>
        /// Returns the entry names the server lists for the directory. Returns null on any failure
        /// after logging it, so callers must tell null apart from an empty list.
        /// </summary>
        public List<string> GetFileList(string serverIP, string subDirectory, string username, string password)
        {
            try
            {
                StringBuilder result = new StringBuilder();
                string path = string.Format(@"ftp://{0}/{1}/", serverIP, subDirectory);

                if (string.IsNullOrEmpty(subDirectory))
                    path = string.Format(@"ftp://{0}/", serverIP);

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(path));
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(username, password);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                WebResponse response = request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());

                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }

                reader.Close();
                response.Close();

                // RemoveEmptyEntries drops blank lines. An empty listing yields an empty list, not
                // null.
                return new List<string>(result.ToString().Split("\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            }
            catch (Exception ex)
            {
                DBTrace.Write(ex);
            }

            return null;
        }

        public bool Upload(string server, string username, string password, string filePath)
        {
            FileInfo objFile = new FileInfo(filePath);

            FtpWebRequest objFTPRequest;

            objFTPRequest = (FtpWebRequest)FtpWebRequest.Create(new Uri(new Uri(server), objFile.Name));

            //Get the FTP Server's Credentials
            objFTPRequest.Credentials = new NetworkCredential(username, password);

            //By default KeepAlive is true, where the control connection is 
            //not closed after a command is executed.
            objFTPRequest.KeepAlive = false;

            //Set the method of request to FTP send file
            objFTPRequest.Method = WebRequestMethods.Ftp.UploadFile;

            //Set the data transfer type.
            objFTPRequest.UseBinary = true;

            //Set content length
            objFTPRequest.ContentLength = objFile.Length;

            //Set buffer length to 1MB
            int iBufferLength = 1048576;
            // Sends in 1 MB chunks. A 2.5 MB file takes three writes: 1 MB, 1 MB and 0.5 MB.
            byte[] bFileContents = new byte[iBufferLength];
            int iBytes;

            FileStream objFileStream = objFile.OpenRead();

            try
            {
                Stream objStream = objFTPRequest.GetRequestStream();

                iBytes = objFileStream.Read(bFileContents, 0, iBufferLength);

                // Read returns 0 only at end of file. A short read is not the end.
                while (iBytes != 0)
                {
                    objStream.Write(bFileContents, 0, iBytes);
                    iBytes = objFileStream.Read(bFileContents, 0, iBufferLength);
                }
                objStream.Close();
                objFileStream.Close();

                return true;
            }
            catch (Exception ex)
            {
                DBTrace.Write(ex);
            }
            finally
            {
                objFileStream.Close();
            }

            return false;
        }

        /// <summary>
        /// Saves to filePath\fileName from the server root. FileMode.Create empties any existing
        /// local file before the request is sent. Returns false after logging on failure.
        /// </summary>
        public bool Download(string serverIP, string username, string password, string filePath, string fileName)
        {
            FileStream outputStream = null;
            FtpWebResponse response = null;
            Stream ftpStream = null;
            try
            {
                outputStream = new FileStream(filePath + @"\" + fileName, FileMode.Create);

                FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + serverIP + "/" + fileName));
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                request.UseBinary = true;
                request.Credentials = new NetworkCredential(username, password);
                response = (FtpWebResponse)request.GetResponse();
                ftpStream = response.GetResponseStream();
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];
                readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }

                ftpStream.Close();
                outputStream.Close();
                response.Close();

                return true;
            }
            catch (Exception ex)
            {
                DBTrace.Write(ex);
            }
            finally
            {
                if (ftpStream != null) ftpStream.Close();
                if (outputStream != null) outputStream.Close();
                if (response != null) response.Close();
            }

            return false;
        }

        /// <summary>
        /// Uses the same Uri combining rule as Upload. Returns -1 on failure, so a zero-byte file
        /// stays distinguishable.
        /// </summary>
        public long GetFileSize(string server, string username, string password, string fileName)
        {
            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)FtpWebRequest.Create(new Uri(new Uri(server), fileName));
                //Get the FTP Server's Credentials
                ftpRequest.Credentials = new NetworkCredential(username, password);
                ftpRequest.Method = WebRequestMethods.Ftp.GetFileSize;
                ftpRequest.UseBinary = true;

                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();

                long size = response.ContentLength;
                response.Close();
                return size;

            }
            catch (Exception ex)
            {
                DBTrace.Write(ex);
            }
            return -1;
        }

    }
}
