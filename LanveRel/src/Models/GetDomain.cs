using System;

namespace LanveRel.Models
{
    public static class GetDomain
    {
        /// <summary>
        /// The host of the URL without scheme, port, path and a leading "www.":
        /// "http://www.example.com:8080/a?b" gives "example.com".
        /// </summary>
        public static string GetDomainFromUrl(string url)
        {
            string host = new Uri(url.Contains("://") ? url : "http://" + url).Host;
            return host.StartsWith("www.") ? host.Substring(4) : host;
        }
    }
}
