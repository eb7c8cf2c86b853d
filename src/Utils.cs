using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Renlabex.Comm
{
    public static class Utils
    {
        /// <summary>
        /// Turns the server's JSON object into key → text (the number 1 becomes "1"). An empty
        /// answer, or one that is not a JSON object, gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> JSON_Dic(string json)
        {
            var dic = new Dictionary<string, string>();
            Dictionary<string, object> obj = null;
            try
            {
                obj = new JavaScriptSerializer().DeserializeObject(json ?? "") as Dictionary<string, object>;
            }
            catch (ArgumentException)
            {
            }
            if (obj != null)
            {
                foreach (var pair in obj)
                {
                    dic[pair.Key] = Convert.ToString(pair.Value);
                }
            }
            return dic;
        }
    }
}
