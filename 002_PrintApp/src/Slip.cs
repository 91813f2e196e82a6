/*
 * Loads bet slips for one slip id from a configured web endpoint. Slip holds the fields of one
 * slip as the JSON gives them. Amounts, odds and dates stay strings, so they pass through in the
 * format the server sent. GetSlips puts the request path together from its four arguments. It
 * downloads the response and deserializes it as a JSON array of Slip objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;


namespace PrintApp
{
    [System.ComponentModel.DataObject]
    public class Slip
    {
      
        public int SlipId { get; set; }
        public string SlipType { get; set; }

        public int Bets { get; set; }

        public string Amount { get; set; }
        public string TotalOddValue { get; set; }
        public string Gain { get; set; }
        public string TaxAmount { get; set; }
        public string CreateDate { get; set; }
        public string CreateDateString { get; set; }
        public string TotalAmount { get; set; }
        public string CurrencyCode { get; set; }
        public string TicketPassword { get; set; }
        public string TicketPassword2 { get; set; }
        public string BranchAddress { get; set; }
        public string CompAddress { get; set; }


    }



    [System.ComponentModel.DataObject]
    public class Slips
    {
        /// <summary>
        /// The Select marker exposes this method to design-time data binding as a way to read
        /// slips.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute
        (System.ComponentModel.DataObjectMethodType.Select)]
        public List<Slip> GetSlips(long SlipId, int LangId,int TimeZone, int TerminalId)
        {
            using (var webClient = new System.Net.WebClient())
            {
                var jsonString = String.Empty;
                webClient.Encoding = System.Text.Encoding.UTF8;
                try
                {
                    // The path segments are appended straight after the SlipUrl setting, so that
                    // setting must end with a separator. For example, LangId 3, SlipId 1001,
                    // TimeZone 2 and TerminalId 7 give SlipUrl + "3/1001/2/7".
                    jsonString = webClient.DownloadString(System.Configuration.ConfigurationManager.AppSettings["SlipUrl"] + LangId.ToString() + "/" + SlipId + "/" + TimeZone.ToString() + "/" + TerminalId.ToString());
                }
                catch (Exception)
                {

                    
                }

                // After a failed download jsonString is still empty, and deserializing it yields
                // null rather than a list.
                var modelSlip = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Slip>>(jsonString);


                // The result is returned without a null check, so callers can receive null when
                // nothing was loaded.
                return modelSlip;
            }
              

            
        }
    }
}
