// Stand-in for Google's Gson (com.google.gson.Gson): toJson hands on to Newtonsoft.Json.
namespace com.google.gson
{
    public class Gson : java.lang.Object
    {
        public virtual string toJson(object src)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(src);
        }
    }
}
