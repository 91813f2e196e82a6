/*
 * Fetches slip line data as JSON over HTTP and turns it into lists of slip-line objects, which are
 * marked as data objects for data-binding tools. SlipDetails returns every line of a slip.
 * SlipDetails2 fetches the same URL and keeps only the lines whose MatchCode equals the one given.
 * Both build the request URL from the "SlipDetailUrl" app setting followed by the language, slip
 * id and time zone.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;

namespace PrintApp
{
    /// <summary>
    /// Holds one line of a slip as delivered by the slip-detail service. Here Banko is a string,
    /// while SlipDetail2 has it as an int.
    /// </summary>
    [DataObject]
    public class SlipDetail
    {
        public string EventName { get; set; }
        public string HomeTeam { get; set; }
        public string AwayTeam { get; set; }
        public string MatchCode { get; set; }
        public string OddsType { get; set; }
        public string ShortOddType { get; set; }
        public string Outcomes { get; set; }
        public string OddValue { get; set; }
        public string Result { get; set; }
        public string SpecialBetValue { get; set; }
        public string State { get; set; }
        public int StateId { get; set; }
        public string StateColor { get; set; }
        public DateTime EventDate { get; set; }
        public string EventDay { get; set; }
        public string EventTime { get; set; }
        public int MatchId { get; set; }
        public int SlipId { get; set; }
        public string Banko { get; set; }
    }
    [DataObject]
    public class SlipDetails
    {
        /// <summary>
        /// Marked as the Select method, so data-binding tools can call it to fetch rows. A download
        /// error is swallowed, leaving strSlipData at its initial value for the deserialize.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<SlipDetail> GetSlipDetails(long SlipId, int LangId, int TimeZone)
        {
            using (var wc = new WebClient())
            {
                string strSlipData = string.Empty;
                wc.Encoding = Encoding.UTF8;
                try
                {
                    // Nothing is placed between the setting and LangId, so the setting must end
                    // with its own separator. For example, LangId 2, SlipId 1005 and TimeZone 3
                    // append "2/1005/3".
                    strSlipData = wc.DownloadString(ConfigurationManager.AppSettings["SlipDetailUrl"] + LangId + "/" + SlipId + "/" + TimeZone);
                }
                catch (Exception)
                {

                }
                return JsonConvert.DeserializeObject<List<SlipDetail>>(strSlipData);
            }

        }
    }


    /// <summary>
    /// Matches SlipDetail field for field except Banko, which is an int here, so the service must
    /// send a number for it.
    /// </summary>
    [DataObject]
    public class SlipDetail2
    {
        public string EventName { get; set; }
        public string HomeTeam { get; set; }
        public string AwayTeam { get; set; }
        public string MatchCode { get; set; }
        public string OddsType { get; set; }
        public string ShortOddType { get; set; }
        public string Outcomes { get; set; }
        public string OddValue { get; set; }
        public string Result { get; set; }
        public string SpecialBetValue { get; set; }
        public string State { get; set; }
        public int StateId { get; set; }
        public string StateColor { get; set; }
        public DateTime EventDate { get; set; }
        public string EventDay { get; set; }
        public string EventTime { get; set; }
        public int MatchId { get; set; }
        public int SlipId { get; set; }
        public int Banko { get; set; }
    }
    [DataObject]
    public class SlipDetails2
    {
        /// <summary>
        /// The URL has no MatchCode in it, so the whole slip is downloaded and the filtering
        /// happens after deserialization.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<SlipDetail2> GetSlipDetails2(long SlipId, int LangId, int TimeZone, string MatchCode)
        {
            using (var wc = new WebClient())
            {
                string strSlipData = string.Empty;
                wc.Encoding = Encoding.UTF8;
                try
                {
                    strSlipData = wc.DownloadString(ConfigurationManager.AppSettings["SlipDetailUrl"] + LangId + "/" + SlipId + "/" + TimeZone);
                }
                catch (Exception)
                {

                }
                // MatchCode is compared exactly and is case-sensitive. A code with no match, or a
                // failed download, gives an empty list.
                return (JsonConvert.DeserializeObject<List<SlipDetail2>>(strSlipData) ?? new List<SlipDetail2>()).Where(s => s.MatchCode == MatchCode).ToList();
            }

        }
    }
}
