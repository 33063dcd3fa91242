/*
 * Fetches a JSON document over HTTP from the address in IDCARDCLOUD_URL, copies its fields into
 * this COM-visible object's own properties, and returns the raw text. Callers call read() first;
 * the properties hold only what the latest and earlier reads supplied.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;

namespace IDCardCloud
{
    /// <summary>
    /// read() downloads the card's JSON from the reader service at the address in the
    /// environment variable IDCARDCLOUD_URL, fills the properties from it and returns it.
    /// </summary>
    [Guid("1217E557-CAF6-4F5B-BF95-8C22E68D0027")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IDCardCloudReaderM : IDCardCloudReaderMInterface
    {
        public string read()
        {
            // The response is decoded as UTF-8 regardless of any charset the server sends.
            string json = new WebClient { Encoding = Encoding.UTF8 }
                .DownloadString(Environment.GetEnvironmentVariable("IDCARDCLOUD_URL"));
            // Only properties named in the JSON are overwritten, so fields missing from this
            // response keep values from a previous read.
            JsonConvert.PopulateObject(json, this);
            return json;
        }

        public string pname { get; set; }
        public string sex { get; set; }
        public string nation { get; set; }
        public string nation_name { get; set; }
        public string born { get; set; }
        public string addr { get; set; }
        public string pid { get; set; }
        public string bureau { get; set; }
        public string sdate { get; set; }
        public string edate { get; set; }
        public string pic { get; set; }
        public string ori { get; set; }
        public string readerid { get; set; }
        /// <summary>
        /// A JSON number outside the int range makes PopulateObject throw inside read().
        /// </summary>
        public int ts { get; set; }
        public string dn { get; set; }
        public string serial { get; set; }
    }
}
