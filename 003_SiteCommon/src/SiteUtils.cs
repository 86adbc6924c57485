/*
 * Stores uploaded images, MP3 and video files, checks phone and ID numbers, and moves DataTables
 * to and from .xls workbooks for Web Forms pages. Image uploads take one of two routes.
 * Utils.UploadImg writes under Constants.IMGPATH, or under the application root when that is
 * empty, and yields a site-relative path. Otherwise the bytes go to the ImageService SOAP client,
 * whose '|'-separated reply becomes an absolute http URL. Each upload path is built from a user or
 * site id plus the folder from MsgUtils.GetFolder_Y_M_ByDataTime. Results come back as integer
 * codes with a ref string, some overloads also show a page alert through MsgUtils, and most
 * methods rely on HttpContext.Current.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;


using SelveNo.Tools;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;

using System.Data;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;


namespace SiteCommon
{
    /// <summary>
    /// Static helpers with no fields of their own; each method that talks to the image service
    /// creates its own ImageServiceSoapClient, so calls share nothing but the configured Constants
    /// values.
    /// </summary>
    public class SiteUtils
    {
        /// <summary>
        /// 上传图片，返回图片地址 1=ok,-1=格式错误，-2=图片超过大小，-3=上传出错,-4未上传图片
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="userid"></param>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="qualityNum"></param>
        /// <param name="fileName"></param>
        public static int UploadImg(HtmlInputFile fileImg, int userid, int maxWidth, int maxHeight, int qualityNum, ref string fileName)
        {
            // DIR is Constants.IMGPATH when it is set, otherwise the physical application root;
            // the per-user, per-folder directory below it is where Utils.UploadImg writes.
            string DIR = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
            string path = DIR + "UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
            if (fileImg.PostedFile != null && !String.IsNullOrEmpty(fileImg.PostedFile.FileName))
            {
                // Utils.UploadImg returns either the stored file name or a code string such as
                // "-1" or "-2", so the same variable carries both kinds of result.
                fileName = Utils.UploadImg(fileImg, path, "", 5120);
                // Only strings longer than two characters are treated as names and turned into a
                // site-relative URL such as /UploadFile/<userid>/<folder>/x.jpg; "-1" and "-2" are
                // exactly two characters, so they stay untouched and are matched below.
                if (fileName.Length > 2)
                    fileName = "/UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + fileName;
                if (fileName == "-1")
                {
                    MsgUtils.AlertPageMsg("图片格式必须为gif或jpg");
                    return -1;
                }
                else if (fileName == "-2")
                {
                    MsgUtils.AlertPageMsg("图片大小不能超过 5M");
                    return -2;
                }

                // Reached for every result other than "-1" and "-2", with fileName as set above.
                return 1;
            }
            // No posted file or an empty file name: fileName is left as the caller passed it.
            return -4;
        }

        /// <summary>
        /// Asks the image service for the file list under path and returns its reply unchanged; a
        /// new SOAP client is made on each call.
        /// </summary>
        public static List<string> GetFiles(string path)
        {
            List<string> fileLists = null;

            SiteCommon.ImageService.ImageServiceSoapClient client = new ImageService.ImageServiceSoapClient();

            fileLists=client.GetFiles(path);

            return fileLists;
        }
        /// <summary>
        /// 使用服务器（返回缩略图）
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="userid"></param>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="qualityNum"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int UploadImgService(HtmlInputFile fileImg, int userid, int maxWidth, int maxHeight, int qualityNum, ref string fileName)
        {
            //上传图片
            string DIR = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
            string path = DIR + "UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
            string imgUrl;
            // The upload counts as present only when PostedFile exists and carries a file name.
            if (fileImg.PostedFile != null && !String.IsNullOrEmpty(fileImg.PostedFile.FileName))
            {
                // maxWidth * maxHeight serves here as a byte limit on the raw upload, and a file
                // of exactly that size is refused too: with 200 and 300 the limit is 60000, so a
                // 60000-byte file returns -2.
                if (fileImg.PostedFile.ContentLength >= maxWidth * maxHeight)
                {
                    MsgUtils.AlertPageMsg("图片大小超出限制");
                    return -2;
                }
                else
                {
                    SiteCommon.ImageService.ImageServiceSoapClient client = new ImageService.ImageServiceSoapClient();
                    {
                        // The whole upload is buffered in memory as one array of ContentLength
                        // bytes, then sent with the client's file name and the same
                        // width-times-height product as the fourth service argument.
                        byte[] datas = new byte[fileImg.PostedFile.ContentLength];
                        System.IO.Stream stream=fileImg.PostedFile.InputStream;
                        stream.Read(datas, 0, fileImg.PostedFile.ContentLength);
                        stream.Close();

                        //获取图片
                        string result = client.SaveFileImage(datas,fileImg.PostedFile.FileName, userid, maxWidth * maxHeight);

                        // The service reply is either a code ("0", "-1", "-2") or a host and a
                        // file list joined by '|'; "0" returns 0 and leaves fileName unchanged.
                        if ("0" == result)
                        {
                            return 0;
                        }
                        else if (result == "-1")
                        {
                            MsgUtils.AlertPageMsg("图片格式必须为gif或jpg或者jpeg或者tif");
                            return -1;
                        }
                        else if (result == "-2")
                        {
                            MsgUtils.AlertPageMsg("图片大小不能超过 5M");
                            return -2;
                        }
                        else
                        {
                            imgUrl = result.Split('|').First();
                            string[] files = result.Split('|').Last().Split(',');
                            string smallFile = string.Empty;

                            fileName = "http://" + imgUrl + "/UpLoadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + files[0];
                            return 1;
                        }
                      
                    }
                 
                }
                
            }
            return -4;
        }
        /// <summary>
        /// 站点上传图片
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="userid"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int UploadImg(HtmlInputFile fileImg, int userid, ref string fileName)
        {
            //上传图片
            string DIR = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
            string path = DIR + "UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
            if (fileImg.PostedFile != null && !String.IsNullOrEmpty(fileImg.PostedFile.FileName))
            {
                // Same flow as the sized overload: a result longer than two characters becomes the
                // site-relative URL, "-1" and "-2" become alerts and codes, and anything else
                // returns 1.
                fileName = Utils.UploadImg(fileImg, path, "", 5120);
                if (fileName.Length > 2)
                    fileName = "/UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + fileName;
                if (fileName == "-1")
                {
                    MsgUtils.AlertPageMsg("图片格式必须为gif或jpg");
                    return -1;
                }
                else if (fileName == "-2")
                {
                    MsgUtils.AlertPageMsg("图片大小不能超过 5M");
                    return -2;
                }

                return 1;
            }
            return -4;
        }
        /// <summary>
        /// 使用服务器返回（全图）
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="userid"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int UploadImgService(HtmlInputFile fileImg, int userid, ref string fileName)
        {
            //上传图片
            string DIR = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
            string path = DIR + "UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
            string imgUrl;
            // Unlike the sized overload there is no local size check; the full upload is
            // forwarded, and the fixed 5120 takes the place of maxWidth * maxHeight as the fourth
            // service argument.
            if (fileImg.PostedFile != null && !String.IsNullOrEmpty(fileImg.PostedFile.FileName))
            {
                    SiteCommon.ImageService.ImageServiceSoapClient client = new ImageService.ImageServiceSoapClient();
                    {
                        byte[] datas = new byte[fileImg.PostedFile.ContentLength];
                        System.IO.Stream stream = fileImg.PostedFile.InputStream;
                        stream.Read(datas, 0, fileImg.PostedFile.ContentLength);
                        stream.Close();
                        
                        //获取图片
                        string result = client.SaveFileImage(datas, fileImg.PostedFile.FileName, userid, 5120);

                        // Reply handling matches the sized overload: "0" returns 0, "-1" and "-2"
                        // alert and return their codes, and anything else is split on '|' into
                        // host and file list.
                        if ("0" == result)
                        {
                            return 0;
                        }
                        else if (result == "-1")
                        {
                            MsgUtils.AlertPageMsg("图片格式必须为gif或jpg或者jpeg或者tif");
                            return -1;
                        }
                        else if (result == "-2")
                        {
                            MsgUtils.AlertPageMsg("图片大小不能超过 5M");
                            return -2;
                        }
                        else
                        {
                            imgUrl = result.Split('|').First();
                            string[] files = result.Split('|').Last().Split(',');
                            string smallFile = string.Empty;

                            // The URL uses files[0] from the reply and the folder from the local
                            // clock.
                            fileName = "http://" + imgUrl + "/UpLoadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + files[0];
                            return 1;
                        }

                    }

            }
            // -4 when PostedFile is missing or has no name; fileName is left unchanged.
            return -4;
        }
        /// <summary>
        /// 使用服务器(返回缩略图)
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="file"></param>
        /// <param name="userid"></param>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="qualityNum"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int UploadImgService(byte[] datas, string file, int userid, int maxWidth, int maxHeight, int qualityNum, ref string fileName)
        {
            
            // Forwards caller-supplied bytes to the service with no emptiness or size check of its
            // own; file is sent as the file name.
            SiteCommon.ImageService.ImageServiceSoapClient client = new ImageService.ImageServiceSoapClient();
            
                //获取图片
                string result = client.SaveFileImage(datas, file, userid, maxWidth * maxHeight);
                string imgUrl;
                // Same code mapping as the other service overloads, including page alerts for -1
                // and -2.
                if ("0" == result)
                {
                    return 0;
                }
                else if (result == "-1")
                {
                    MsgUtils.AlertPageMsg("图片格式必须为gif或jpg或者jpeg或者tif");
                    return -1;
                }
                else if (result == "-2")
                {
                    MsgUtils.AlertPageMsg("图片大小不能超过 5M");
                    return -2;
                }
                else
                {
                    imgUrl = result.Split('|').First();
                    string[] files = result.Split('|').Last().Split(',');
                    string smallFile = string.Empty;

                    fileName = "http://" + imgUrl + "/UpLoadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + files[0];
                    return 1;
                }
            
                
           
        }
        /// <summary>
        /// 使用服务器（返回缩略图）
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="userid"></param>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="qualityNum"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int UploadImgService(HttpPostedFile fileImg, int userid, int maxWidth, int maxHeight, int qualityNum, ref string fileName)
        {
            //上传图片
            string DIR = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
            string path = DIR + "UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
            string imgUrl;
            // ContentLength >= 0 also lets a zero-length upload through, so only an empty FileName
            // leads to -4.
            if (fileImg.ContentLength >= 0 && !String.IsNullOrEmpty(fileImg.FileName))
            {
                // Same byte limit of maxWidth * maxHeight as the HtmlInputFile overload, but no
                // alert is shown, so the caller must report -2 itself.
                if (fileImg.ContentLength >= maxWidth * maxHeight)
                {
                    
                    return -2;
                }
                else
                {
                    SiteCommon.ImageService.ImageServiceSoapClient client = new ImageService.ImageServiceSoapClient();
                    {
                        byte[] datas =null;
                        BinaryReader br = new BinaryReader(fileImg.InputStream);
                        // ReadBytes returns up to ContentLength bytes, and the finally block
                        // disposes the reader even when the read throws.
                        try
                        {
                            datas= br.ReadBytes(fileImg.ContentLength);
                        }
                        finally
                        {
                            if (br != null)
                                ((IDisposable)br).Dispose();
                        }
                        System.IO.Stream stream = fileImg.InputStream;
                        stream.Read(datas, 0, fileImg.ContentLength);
                        stream.Close();

                        //获取图片
                        string result = client.SaveFileImage(datas, fileImg.FileName, userid, maxWidth * maxHeight);

                        // This overload returns -1 and -2 without any MsgUtils alert; success
                        // builds the URL from the first file in the reply, as above.
                        if ("0" == result)
                        {
                            return 0;
                        }
                        else if (result == "-1")
                        {
                            return -1;
                        }
                        else if (result == "-2")
                        {
                            return -2;
                        }
                        else
                        {
                            imgUrl = result.Split('|').First();
                            string[] files = result.Split('|').Last().Split(',');
                            string smallFile = string.Empty;

                            fileName = "http://" + imgUrl + "/UpLoadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + files[0];
                            return 1;
                        }

                    }

                }

            }
            return -4;
        }
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="fullfileName"></param>
        public static void DeleteImgService(int userid, string fullfileName)
        {
            // Any failure is caught and only logged, including a null name, a name without a '/'
            // (files[Length - 2] is then out of range) or a service error, so the caller gets no
            // signal.
            try
            {
                SiteCommon.ImageService.ImageServiceSoapClient client = new ImageService.ImageServiceSoapClient();
                string fileString = fullfileName;
                string[] files=fileString.Split('/');
                string fileName = files[files.Length - 2] + "/" + files.Last();
                if (fileName != "")
                {
                    //删除图片
                    client.DeleteThumbImages(fileName, userid, 16, false);
                }
            }
            catch
            {
                Log.Error("图片删除失败，fullfileName=" + fullfileName);
            }
        }
        /// <summary>
        /// 上传图片，返回图片地址 1=ok,-1=格式错误，-2=图片超过大小，-3=上传出错,-4未上传图片
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="userid"></param>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="qualityNum"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int UploadImg(System.Web.UI.WebControls.FileUpload fileImg, int userid, int maxWidth, int maxHeight, int qualityNum, ref string fileName)
        {
            string DIR = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
            string path = DIR + "UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
            if (fileImg.PostedFile != null && !String.IsNullOrEmpty(fileImg.PostedFile.FileName))
            {
                // Same handling as the HtmlInputFile overload but without alerts, so -1 and -2
                // reach the caller silently.
                fileName = Utils.UploadImg(fileImg, path, "", 5120);
                if (fileName.Length > 2)
                    fileName = "/UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + fileName;
                if (fileName == "-1")
                {
                    return -1;
                }
                else if (fileName == "-2")
                {
                    return -2;
                }
                return 1;

            }
            return -4;
        }
        /// <summary>
        /// 上传图片，返回图片地址 1=ok,-1=格式错误，-2=图片超过大小，-3=上传出错,-4未上传图片
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="userid"></param>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="qualityNum"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int UploadImg(HttpPostedFile fileImg, int userid, int maxWidth, int maxHeight, int qualityNum, ref string fileName)
        {
            string DIR = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
            string path = DIR + "UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
            // A zero-length file still passes this test, so only an empty FileName returns -4.
            if (fileImg.ContentLength >= 0 && !String.IsNullOrEmpty(fileImg.FileName))
            {
                // Result handling matches the other local overloads, without alerts.
                fileName = Utils.UploadImg(fileImg, path, "", 5120);
                if (fileName.Length > 2)
                    fileName = "/UploadFile/" + userid + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + fileName;
                if (fileName == "-1")
                {
                    return -1;
                }
                else if (fileName == "-2")
                {
                    return -2;
                }

                
                return 1;
            }
            return -4;
        }
        /// <summary>
        /// 判断手机号
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool IsMobile(string source)
        {
            // Accepts exactly eleven digits and nothing else: "13800000000" matches, while
            // "+8613800000000" and "138-0000-0000" do not; IgnoreCase has no effect on digits.
            return Regex.IsMatch(source, "^\\d{11}$", RegexOptions.IgnoreCase);
        }
        public static bool IsTel(string source)
        {
            // Stricter than IsMobile: eleven digits whose first two are 13, 14, 15 or 18, so
            // "17000000000" fails here though it passes IsMobile.
            return Regex.IsMatch(source, @"^(13[0-9]{9}|14[0-9]{9}|15[0-9]{9}|18[0-9]{9})$", RegexOptions.IgnoreCase);
        }
        /// <summary>
        /// 判断身份证
        /// </summary>
        /// <param name="card"></param>
        /// <returns></returns>
        public static bool IsCard(string card)
        {
            // Accepts 15 digits, 18 digits, or 17 digits followed by X or x; "12345678901234567X"
            // matches, while 16 digits do not.
            return Regex.IsMatch(card, @"^(\d{15}$|^\d{18}$|^\d{17}(\d|X|x))$", RegexOptions.IgnoreCase);
        }


        /// <summary>
        /// 根据datatable 生成excel列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strFileName"></param>
        /// <param name="ColumnName"></param>
        public static void WriteExcel(System.Data.DataTable dt, string strFileName, string[] ColumnName)
        {
            // Nothing is written or sent when the name is empty, the table is null or it has no
            // rows; ColumnName is not checked against the table, so an empty array gives an empty
            // first row.
            if (!string.IsNullOrEmpty(strFileName) && dt != null && dt.Rows.Count > 0)
            {
                //把Excel文件输出到根目录下的UploadFile文件夹 
                string path = HttpContext.Current.Server.MapPath("~/UploadFile");
                //如果不存在UploadFile文件夹，创建它
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // The workbook is saved to ~/UploadFile/<name>.xls before sending; FileMode.Create
                // below overwrites an earlier export with the same name.
                string pathFile = HttpContext.Current.Server.MapPath("~/UploadFile/" + strFileName + ".xls");
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet(dt.TableName);
                //标题字段 
                IRow row = sheet.CreateRow(0);
                // Row 0 holds the given titles; their count is independent of dt.Columns, so
                // titles and data line up only by position.
                for (int i = 0; i < ColumnName.Length; i++)
                {
                    row.CreateCell(i).SetCellValue(ColumnName[i]);
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Data rows start at index 1, below the titles; every value is written as text
                    // via Convert.ToString, so numbers and dates lose their cell type and DBNull
                    // becomes an empty string.
                    IRow row1 = sheet.CreateRow(i + 1);
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        row1.CreateCell(j).SetCellValue(Convert.ToString(dt.Rows[i][j]));
                    }
                }
                using (var ms = new MemoryStream())
                {
                    // The workbook is serialized to memory first, then the bytes are copied to the
                    // disk file in one write.
                    workbook.Write(ms);
                    using (var fs = new FileStream(pathFile, FileMode.Create, FileAccess.Write))
                    {
                        byte[] data = ms.ToArray();
                        fs.Write(data, 0, data.Length);
                        fs.Flush();
                    }
                    string fileNames = HttpContext.Current.Request.ServerVariables["http_user_agent"].ToLower();//获取客户端信息
                    if (fileNames.IndexOf("firefox") == -1)//如果不是火狐浏览器，执行该语句
                    {
                        // Only in this branch is the download name URL-encoded; Firefox gets the
                        // raw name. Both get the ".xls" of the workbook in the body.
                        strFileName = System.Web.HttpUtility.UrlEncode(strFileName, System.Text.Encoding.UTF8);
                    }
                    strFileName += ".xls";

                    // FileInfo is read after the file stream has been closed, so Length is the
                    // final size and matches what WriteFile sends under Content-Length.
                    FileInfo fileinfo = new FileInfo(pathFile);

                    // Emptying buffered output and headers first means only the workbook bytes go
                    // out, with the headers set below.
                    HttpContext.Current.Response.Clear();
                    HttpContext.Current.Response.ClearContent();
                    HttpContext.Current.Response.ClearHeaders();
                    HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment;filename=" + strFileName);//以Excel格式发送到客户端
                    HttpContext.Current.Response.AddHeader("Content-Length", fileinfo.Length.ToString());
                    HttpContext.Current.Response.AddHeader("Content-Transfer-Encoding", "UTF8");
                    HttpContext.Current.Response.ContentType = "application/ms-excel";
                    HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.GetEncoding("gb2312");//解决乱码
                    // WriteFile sends the saved disk file; the copy stays in UploadFile after the
                    // response.
                    HttpContext.Current.Response.WriteFile(fileinfo.FullName);
                    HttpContext.Current.Response.Flush();
                    // CompleteRequest skips the rest of the pipeline without throwing, unlike
                    // Response.End, so page code after this call still runs.
                    HttpContext.Current.ApplicationInstance.CompleteRequest();//释放掉资源
                    workbook = null;

                }


            }
        }

        /// <summary>
        /// 根据Excel内容返回DataTable
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static DataTable ImportExcelFile(string filePath)
        {
            HSSFWorkbook hssfworkbook;
            try
            {
                // The stream is open only while HSSFWorkbook reads it, so the file is released
                // before the sheet is walked; HSSFWorkbook reads only the binary .xls format.
                using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    hssfworkbook = new HSSFWorkbook(file);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            // Only the first sheet is imported.
            ISheet sheet = hssfworkbook.GetSheetAt(0);
            System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
            DataTable dt = new DataTable();

            // The columns of the first row are added here; a later row with more cells adds the
            // rest below, and a sheet whose first row is empty starts with none.
            for (int j = 0; j < (sheet.GetRow(0) == null ? 0 : sheet.GetRow(0).LastCellNum); j++)
            {
                // Columns are named by position: index 0 becomes "A", index 2 becomes "C", and so
                // on; the sheet's first row is stored as data like any other row, not used as
                // column names.
                dt.Columns.Add(Convert.ToChar(((int)'A') + j).ToString()
                                );
            }
            while (rows.MoveNext())
            {
                HSSFRow row = (HSSFRow)rows.Current;
                // LastCellNum is one past the last cell's index, so a row with cells in A to D
                // gives 4 and these loops cover indices 0 to 3.
                for (int j = dt.Columns.Count; j < row.LastCellNum; j++)
                    dt.Columns.Add(Convert.ToChar(((int)'A') + j).ToString());
                DataRow dr = dt.NewRow();
                for (int i = 0; i < row.LastCellNum; i++)
                {
                    ICell cell = row.GetCell(i);
                    // Missing cells inside a row are set to null, and columns past a row's last
                    // cell are never assigned for that row.
                    if (cell == null)
                    {
                        dr[i] = null;
                    }
                    else
                    {
                        // Each present cell's ToString text is stored, so every column holds
                        // strings whatever the cell type.
                        dr[i] = cell.ToString();
                    }
                }
                dt.Rows.Add(dr);
            }

            Hashtable removeRemarks = new Hashtable();
            string strJsons = JsonConvert.SerializeObject(dt, new DataTableConverter());


            // The returned table has one row per row the enumerator yields, the sheet's first row
            // included.
            return dt;
        }
        /// <summary>
        /// 上传mp3到指定路径
        /// </summary>
        /// <param name="fileImg"></param>
        /// <param name="_SiteID"></param>
        /// <returns></returns>
        public static string UploadMp3(System.Web.UI.HtmlControls.HtmlInputFile fileImg, int _SiteID)
        {
            string path = string.Empty;
            // A zero-length upload skips everything and returns the empty string.
            if (fileImg.PostedFile.ContentLength > 0)
            {
                // The limit is 3 × 1024 × 1024 = 3,145,728 bytes; anything larger alerts, goes
                // back in the browser history and returns the empty string.
                if (fileImg.PostedFile.ContentLength > 1024 * 1024 * 3)//大小限制
                {
                    MsgUtils.AlertWindow_historyBack("音乐不能大于3M");
                    return "";
                }
                // The extension comes from the input's Value, the client-side path, and is
                // lowercased before the check.
                string fileFullName = fileImg.Value;
                //(3)、保存路径
                string fileExtension = Path.GetExtension(fileFullName).ToLower();//上传文件的扩展名
                string allowExtension = "*.mp3";       //允许的扩展名
                if (!IsAllowedExtension(fileExtension, allowExtension))
                {
                    MsgUtils.AlertPageMsg("文件格式必须为mp3");
                    return "";
                }
                path = "/UploadFile/" + _SiteID + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/" + DateTime.Now.ToString("yyyyMMddHHmmssffffff") + fileExtension;//保存文件的完整路径
                string HttpContext_Request_PhysicalApplicationPath = (Constants.IMGPATH.Length <= 0 ? HttpContext.Current.Request.PhysicalApplicationPath : Constants.IMGPATH);
                string viFilePath = "/UploadFile/" + _SiteID + "/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";
                // The returned path is site-relative:
                // /UploadFile/<siteid>/<folder>/<timestamp>.mp3, where the timestamp has 20 digits
                // in the form yyyyMMddHHmmssffffff.
                path = viFilePath + DateTime.Now.ToString("yyyyMMddHHmmssffffff") + fileExtension;//保存文件的相对路径
                // Files are stored under Constants.IMGPATH when it is set, otherwise under the
                // application root, the same as the image uploads.
                string dirPath = HttpContext_Request_PhysicalApplicationPath + viFilePath;//文件的操作路径
                if (!Directory.Exists(dirPath)) Directory.CreateDirectory(dirPath);
                HttpPostedFile file = fileImg.PostedFile;

                if (!Directory.Exists(HttpContext_Request_PhysicalApplicationPath + viFilePath)) Directory.CreateDirectory(HttpContext_Request_PhysicalApplicationPath + viFilePath);

                // SaveAs writes to the physical root plus the relative path, so the returned path
                // mirrors the location on disk.
                file.SaveAs(HttpContext_Request_PhysicalApplicationPath + path);
            }


            return path;
        }
        public static int UploadMp3(HttpPostedFile fileImg, int _SiteID, ref string filename)
        {
            int result = 0;
            // Result codes: 0 for a saved file or an empty upload, -4 for more than 3,145,728
            // bytes, -5 for any extension other than .mp3; filename is set only when the file is
            // saved.
            if (fileImg.ContentLength > 0)
            {
                if (fileImg.ContentLength > 1024 * 1024 * 3)//大小限制
                {
                    return result = -4;
                    
                }
                string fileFullName = fileImg.FileName;
                //(3)、保存路径
                string fileExtension = Path.GetExtension(fileFullName).ToLower();//上传文件的扩展名
                string allowExtension = "*.mp3";       //允许的扩展名
                if (!IsAllowedExtension(fileExtension, allowExtension))
                {
                    return result = -5;
                   
                }
                string dy = DateTime.Now.ToString("yyyyMMddHHmmssffffff");
              
                // Stored under the application root, not Constants.IMGPATH, in
                // UploadFile/<siteid>/ueditor/audio/<folder>/.
                string dirPath = "UploadFile/" + _SiteID + "/ueditor/audio/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";

                if (!Directory.Exists(HttpContext.Current.Request.PhysicalApplicationPath + "/" + dirPath)) Directory.CreateDirectory(HttpContext.Current.Request.PhysicalApplicationPath + "/" + dirPath);
                // The returned address is absolute, prefixed with Constants.Current_DOMAIN, unlike
                // the relative path from the HtmlInputFile overload.
                filename = Constants.Current_DOMAIN + "/" + dirPath + dy + fileExtension;
                fileImg.SaveAs(HttpContext.Current.Request.PhysicalApplicationPath + dirPath + dy + fileExtension);
            }
            return result;

        }
        /// <summary>
        /// Pulls every ".token" out of a pattern string such as "*.mp3" and compares each one to
        /// extension, ignoring case; an empty extension, which Path.GetExtension gives for a name
        /// without one, is always refused.
        /// </summary>
        private static bool IsAllowedExtension(string extension, string allowExtension)
        {
            if (string.IsNullOrEmpty(extension))
                return false;
            // Separators are not parsed: any run of letters or digits after a dot counts as an
            // entry, so ";" or "*" between entries only ends a token.
            foreach (Match m in Regex.Matches(allowExtension, @"\.[A-Za-z0-9]+"))
            {
                if (string.Equals(m.Value, extension, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
        public static int Uploadaudio(HttpPostedFile fileImg, int _SiteID, ref string filename)
        {
            int result = 0;
            if (fileImg.ContentLength > 0)
            {
                // The limit here is 200 × 1024 × 1024 = 209,715,200 bytes, with the same -4 and -5
                // codes as UploadMp3.
                if (fileImg.ContentLength > 1024 * 1024 * 200)//大小限制
                {
                    return result = -4;
                    
                }
                string fileFullName = fileImg.FileName;
                //(3)、保存路径
                string fileExtension = Path.GetExtension(fileFullName).ToLower();//上传文件的扩展名
                // The regex in IsAllowedExtension finds ".mp4", ".wmv" and ".mp3" in this string,
                // because the dot before "*" starts no token, so those three extensions pass.
                string allowExtension = "*.mp4;*.wmv.*.mp3";       //允许的扩展名
                if (!IsAllowedExtension(fileExtension, allowExtension))
                {
                    return result = -5;
                }

                string dy = DateTime.Now.ToString("yyyyMMddHHmmssffffff");

                // Shares the ueditor/audio folder layout with UploadMp3; the saved name is the
                // 20-digit timestamp plus the lowercased extension.
                string dirPath = "UploadFile/" + _SiteID + "/ueditor/audio/" + MsgUtils.GetFolder_Y_M_ByDataTime() + "/";

                if (!Directory.Exists(HttpContext.Current.Request.PhysicalApplicationPath + "/" + dirPath)) Directory.CreateDirectory(HttpContext.Current.Request.PhysicalApplicationPath + "/" + dirPath);
                // filename is set to the Current_DOMAIN-prefixed address before SaveAs runs, so it
                // already holds that address if the save throws.
                filename = Constants.Current_DOMAIN + "/" + dirPath + dy + fileExtension;
                fileImg.SaveAs(HttpContext.Current.Request.PhysicalApplicationPath + dirPath + dy + fileExtension);
            }
            return result;

        }
    }
}
