/*
 * Fetches the bet slip's label texts as JSON from a fixed address and returns the entries for one
 * language. The JSON nests as SlipText, then bettingslip, then a langpack array. GetSlipText
 * deserializes that whole tree and keeps only the Langpack items whose lang matches the requested
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Net;


namespace PrintApp
{
    /// <summary>
    /// Each entry pairs a language code and a lookup key with the display text for that key.
    /// </summary>
    [System.ComponentModel.DataObject]
    public class Langpack
    {
        public string lang { get; set; }
        public string key { get; set; }
        public string text { get; set; }
    }
    public class Bettingslip
    {
        public List<Langpack> langpack { get; set; }
    }
    public class SlipText
    {
        public Bettingslip bettingslip { get; set; }
    }



    [System.ComponentModel.DataObject]
    public class LanguagePacks
    {
        /// <summary>
        /// The Select marker lets design-time data binding offer this method as the source for
        /// reading the entries.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute
        (System.ComponentModel.DataObjectMethodType.Select)]
        public List<Langpack> GetSlipText(int LangId)
        {
            using (var webClient = new System.Net.WebClient())
            {
                var jsonString = String.Empty;
                webClient.Encoding = System.Text.Encoding.UTF8;
                try
                {
                    // If the download throws, jsonString stays empty, and deserializing an empty
                    // string gives no model.
                    jsonString = webClient.DownloadString("https://terminal.example/lang/sliptext.json");
                }catch(Exception)
                {
                  
                }
       

                var modelSlipText = Newtonsoft.Json.JsonConvert.DeserializeObject<SlipText>(jsonString);

                // A missing model, slip section or array at any level gives an empty list, so
                // callers never get null here.
                if (modelSlipText == null || modelSlipText.bettingslip == null || modelSlipText.bettingslip.langpack == null)
                {
                    return new List<Langpack>();
                }

                // The match is on text, so LangId 2 selects entries whose lang is "2" but not
                // "02".
                List<Langpack> usingLang = (modelSlipText.bettingslip.langpack.Where(s => s.lang == LangId.ToString() )).ToList();

                return usingLang;
            }



        }
    }
}
