/*
 * Declares a COM-visible interface with one string-returning read method and sixteen read-write
 * properties, so COM clients can call it and get or set each value; fifteen properties are strings
 * and one is an integer.
 */
using System;
using System.Runtime.InteropServices;

namespace IDCardCloud
{
    /// <summary>
    /// The fixed GUID is the interface's identity to COM clients, so changing it makes existing
    /// callers see a different interface.
    /// </summary>
    [Guid("62541892-4FC1-46B1-AEBC-D909DC10878C")]
    [ComVisible(true)]
    public interface IDCardCloudReaderMInterface
    {
        [ComVisible(true)]
        string read();

        [ComVisible(true)]
        string pname { get; set; }
        [ComVisible(true)]
        string sex { get; set; }
        [ComVisible(true)]
        string nation { get; set; }
        [ComVisible(true)]
        string nation_name { get; set; }
        [ComVisible(true)]
        string born { get; set; }
        [ComVisible(true)]
        string addr { get; set; }
        [ComVisible(true)]
        string pid { get; set; }
        [ComVisible(true)]
        string bureau { get; set; }
        [ComVisible(true)]
        string sdate { get; set; }
        [ComVisible(true)]
        string edate { get; set; }
        [ComVisible(true)]
        string pic { get; set; }
        [ComVisible(true)]
        string ori { get; set; }
        [ComVisible(true)]
        string readerid { get; set; }
        /// <summary>
        /// This is the only non-string member, so COM clients exchange it as a 32-bit integer.
        /// </summary>
        [ComVisible(true)]
        int ts { get; set; }
        [ComVisible(true)]
        string dn { get; set; }
        [ComVisible(true)]
        string serial { get; set; }
    }
}
