using System;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Compression;
using System.Data;

namespace SelveNo.Tools
{
    public static class ServerSerialization
    {
        /// <summary>
        /// 序列化成字节数组
        /// </summary>
        /// <param name="_ds"></param>
        /// <returns></returns>
        public static byte[] GetBytes(DataSet _ds)
        {
            BinaryFormatter bin = new BinaryFormatter();
            MemoryStream mem = new MemoryStream();
            bin.Serialize(mem, _ds);
            byte[] bytes = mem.ToArray();
            return bytes;
        }

        /// <summary>
        /// 序列化成字节数组
        /// </summary>
        /// <param name="_ds"></param>
        /// <returns></returns>
        public static byte[] GetDataSetSurrogateBytes(DataSet _ds)
        {
            DataSetSurrogate dss = new DataSetSurrogate(_ds);
            BinaryFormatter bin = new BinaryFormatter();
            MemoryStream mem = new MemoryStream();
            bin.Serialize(mem, dss);
            byte[] bytes = mem.ToArray();
            return bytes;
        }

        /// <summary>
        /// 压缩序列化成字节数组
        /// </summary>
        /// <param name="_ds"></param>
        /// <returns></returns>
        public static byte[] GetDataSetSurrogateZipBytes(DataSet _ds)
        {
            DataSetSurrogate dss = new DataSetSurrogate(_ds);
            BinaryFormatter bin = new BinaryFormatter();
            MemoryStream mem = new MemoryStream();
            bin.Serialize(mem, dss);
            byte[] bytes = mem.ToArray();

            byte[] bytes2 = Compress(bytes);
            return bytes2;
        }

        /// <summary>   
        /// 使用压缩功能压缩字节数组   
        /// </summary>   
        /// <param name="data">要压缩的字节数组</param>   
        /// <returns>压缩后的字节数组</returns>   
        public static byte[] Compress(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            System.IO.Stream zipStream = new GZipStream(ms, CompressionMode.Compress, true);
            zipStream.Write(data, 0, data.Length);
            zipStream.Close();
            ms.Position = 0;
            byte[] buffer = new byte[ms.Length];
            ms.Read(buffer, 0, int.Parse(ms.Length.ToString()));
            return buffer;
        }

        /// <summary>
        /// 压缩后的序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] GetZipSerialization(object obj)
        {
            MemoryStream ms = new MemoryStream();
            try
            {
                if (obj == null)
                {
                    return new byte[0];
                }
                byte[] buffer = null;

                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                buffer = ms.GetBuffer();
                ms = new MemoryStream();
                GZipStream zipStream = new GZipStream(ms, CompressionMode.Compress, true);
                zipStream.Write(buffer, 0, buffer.Length);
                zipStream.Close();

                return ms.ToArray();
            }
            catch (Exception e)
            {
                Log.Error("序列化失败" + e.Message);
                return new byte[0];
            }
            finally
            {
                ms.Close();
            }
        }



        /// <summary>
        /// 解压缩并反序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static object Deserialize(byte[] obj)
        {
            MemoryStream m = new MemoryStream();
            MemoryStream ms = new MemoryStream();
            try
            {
                if (obj == null)
                {
                    return new object();
                }

                m.Write(obj, 0, obj.Length);
                m.Position = 0;
                GZipStream myGZipStream = new GZipStream(m, CompressionMode.Decompress, true);
                

                byte[] bytes = new byte[1025];
                int length = -1;

                length = myGZipStream.Read(bytes, 0, bytes.Length);
                while (length > 0)
                {
                    ms.Write(bytes, 0, length);
                    length = myGZipStream.Read(bytes, 0, bytes.Length);

                }
                myGZipStream.Close();

                BinaryFormatter bin = new BinaryFormatter();

                byte[] test = ms.ToArray();

                ms = new MemoryStream(test);

                return bin.Deserialize(ms);
            }
            catch (Exception e)
            {
                Log.Error("反序列化失败" + e.Message);
                throw;
            }
            finally
            {
                m.Close();
                ms.Close();
            }
        }

    
    }
}
