/*
 * Converts objects to and from JSON text through DataContractJsonSerializer, using an in-memory
 * UTF-8 buffer in each direction. T must be a type that this serializer can handle.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace JALVIVIK.Pay.SOLMEREN.utils
{
    public class JsonHelp
    {
        //将一个对象序列化为Json字符串
        public static string JsonSerializer<T>(T t)
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            MemoryStream ms = new MemoryStream();
            ser.WriteObject(ms, t);
            string jsonString = Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return jsonString;
        }

        ///Json反序列化
        public static T JsonDeserialize<T>(string jsonString)
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
            T obj = (T)ser.ReadObject(ms);
            ms.Close();
            return obj;
        }
    }
}
