using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ALRITRA.ClassLibrary;

namespace ALRITRA.ClassLibrary
{
    public class JsonHelper
    {
        /// <summary>
        /// 获取Json指定Key的值
        /// </summary>
        /// <param name="json"></param>
        /// <param name="key"></param>
        public static string GetJsonResult(string json, string key)
        {
            // JObject.Parse throws if the text is not a JSON object, for example a top-level array
            // or malformed text.
            JObject jsonObj = JObject.Parse(json);
            string inputValue = TypeParse.To_String(jsonObj[key], "");
            return inputValue;
        }

        /// <summary>
        /// 获取多层次Json指定Key的值
        /// </summary>
        /// <param name="json"></param>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetJsonResult(string json, string key, string name)
        {
            JObject jsonObj = JObject.Parse(json);
            // A missing key gives the empty default like a missing name; only one level of
            // nesting is read.
            string inputValue = TypeParse.To_String(jsonObj[key]?[name], "");
            return inputValue;
        }

        /// <summary>   
        /// 对象转换为Json字符串   
        /// </summary>   
        /// <param name="jsonObject">对象</param>   
        /// <returns>Json字符串</returns>   
        public static string ObjectToJson(object jsonObject)
        {
            // Indented output adds line breaks and spaces, which suits reading more than compact
            // transport.
            string jsonString = JsonConvert.SerializeObject(jsonObject,Newtonsoft.Json.Formatting.Indented);
            return jsonString;
        }

        /// <summary>   
        /// Json字符串转换为对象   
        /// </summary>   
        /// <param name="jsonString">Json字符串</param>   
        /// <returns>指定对象</returns>   
        public static T JsonToObject<T>(string jsonString)
        {
            // The JSON literal null yields default(T) rather than an exception.
            T jsonObject = JsonConvert.DeserializeObject<T>(jsonString);
            return jsonObject;
        }
        
        /// <summary>
        /// 错误信息
        /// </summary>
        /// <param name="msg"></param>
        public static string ErrMsgToJson(string msg)
        {
            StringBuilder strJson = new StringBuilder();
            strJson.Append("{");
            strJson.AppendFormat("\"errmsg\":{0}", JsonConvert.ToString(msg));
            strJson.Append("}");

            return strJson.ToString();
        }

    }

}
