/*
 * Sends key/value pairs to a URL and returns the response body as text. Post URL-encodes every
 * item and joins them with &. It sends the result as a form body for Post, or appends it to the
 * URL as a query string for Get, then reads the whole response as UTF-8.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// Sends PostItems to Url as a form (Post) or as a query string (Get) and returns the answer text.
    /// </summary>
    public class PostSubmitter
    {
        public enum PostTypeEnum
        {
            Get,
            Post
        }

        private string url = string.Empty;
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        private NameValueCollection postItems = new NameValueCollection();
        public NameValueCollection PostItems
        {
            get { return postItems; }
            set { postItems = value; }
        }

        /// <summary>
        /// Requests are sent as Get unless Type is changed.
        /// </summary>
        private PostTypeEnum type = PostTypeEnum.Get;
        public PostTypeEnum Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 提交并返回结果
        /// </summary>
        public string Post()
        {
            StringBuilder parameters = new StringBuilder();
            foreach (string key in postItems.AllKeys)
            {
                if (parameters.Length > 0) parameters.Append("&");
                // Keys and values are URL-encoded, so a space becomes + and a name such as a b
                // with value 1 gives a+b=1.
                parameters.Append(HttpUtility.UrlEncode(key)).Append("=").Append(HttpUtility.UrlEncode(postItems[key]));
            }

            HttpWebRequest request;
            if (type == PostTypeEnum.Post)
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] bytes = Encoding.UTF8.GetBytes(parameters.ToString());
                // The length is the count of UTF-8 bytes, not characters; each Chinese character
                // takes three bytes.
                request.ContentLength = bytes.Length;
                using (Stream writeStream = request.GetRequestStream())
                {
                    writeStream.Write(bytes, 0, bytes.Length);
                }
            }
            else
            {
                string fullUrl = parameters.Length > 0 ? url + (url.Contains("?") ? "&" : "?") + parameters : url;
                request = (HttpWebRequest)WebRequest.Create(fullUrl);
                request.Method = "GET";
            }

            // GetResponse throws WebException on error statuses, so the caller receives an
            // exception instead of the error page text.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader readStream = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return readStream.ReadToEnd();
            }
        }
    }
}
