using System;
using System.Globalization;
using System.Xml;
using Microsoft.Win32;




namespace ECBCurrencyInfos
{
    /// <summary>
    /// Error messages for class CurrencyList
    /// </summary>
    public enum ECBCurrencyErrors
    {
        /// <summary>
        /// Operation successful, no errors
        /// </summary>
        Ok = 0,
        /// <summary>
        /// Internet or XML file not found
        /// </summary>
        XMLNotFound = 1,
        /// <summary>
        /// Unsupported XML format
        /// </summary>
        XMLFormat = 2,
        /// <summary>
        /// Error saving currency list
        /// </summary>
        SaveError = 3,
        /// <summary>
        /// Error loading currency list
        /// </summary>
        LoadError = 4,
        /// <summary>
        /// Expired currency file
        /// </summary>
        OldFile = 5
    }


    /// <summary>
    /// ECB currency data
    /// </summary>
    public struct ECBCurrency
    {
        /// <summary>
        /// Code like "EUR"
        /// </summary>
        public string Code;
        /// <summary>
        /// Numeric code like "978"
        /// </summary>
        public int NumericCode;
        /// <summary>
        /// Decimals count
        /// </summary>
        public int Decimals;
        /// <summary>
        /// Description like "Euro-Guthaben"
        /// </summary>
        public string Description;
        /// <summary>
        /// Selector ID like "EU"
        /// </summary>
        public string SelectorID;
        /// <summary>
        /// Exchange rate related to EUR
        /// </summary>
        public double Rate;
        /// <summary>
        /// Date of rate, usually yesterday
        /// </summary>
        public DateTime Date;

        /// <summary>
        /// Constructor for ECBCurrency
        /// </summary>
        /// <param name="cd">Currency code</param>
        /// <param name="ncd">Numeric code</param>
        /// <param name="dec">Decimals count</param>
        /// <param name="desc">Description</param>
        /// <param name="accid">Selector ID</param>
        /// <param name="rt">Exchange rate related to EUR</param>
        /// <param name="dt">Date of rate</param>
        public ECBCurrency(string cd, int ncd, int dec, string desc, string accid, double rt, DateTime dt)
        {
            Code = cd;
            NumericCode = ncd;
            Decimals = dec;
            Description = desc;
            Decimals = dec;
            SelectorID = accid;
            Rate = rt;
            Date = dt;
        } // public ECBCurrency()



    } // public struct ECBCurrency




    /// <summary>
    /// Currency list. Please do not forget to delete Registry key HKCU\Software\torvaza\ECBCurrencyList
    /// when updating!
    /// </summary>
    /// <remarks>Rates are valid for one day</remarks>
    internal class ECBCurrencyList
    {
        internal static string REGISTRY_PATH = "Software\\torvaza\\ECBCurrencyList\\";

        internal RegistryKey creg;

        internal string WebAddress = System.Configuration.ConfigurationManager.AppSettings["ECBRatesUrl"] ?? @"http://www.ecb.int/stats/eurofxref/eurofxref-daily.xml";
        internal string currflnm = "ECBExchangeRates.dat";
        internal ECBCurrency[] currlist = new ECBCurrency[0];

        internal string source = "";
        /// <summary>
        /// Fallback returned for unknown selector IDs or indexes.
        /// </summary>
        internal ECBCurrency nocurr = new ECBCurrency("***", 0, 2, "Unknown currency", "**", 1.0, DateTime.Now);




        /// <summary>
        /// Constructor for ECBCurrencyList
        /// </summary>
        public ECBCurrencyList()
        {
            // The load result is never Ok, so the built-in table is always installed, and
            // InitCurrencies then applies the registry values over it.
            if (LoadCurrencyList() != ECBCurrencyErrors.Ok)
                InitCurrencies();
        } // public ECBCurrencyList()

        ~ECBCurrencyList()
        {
            // Saving from the finalizer writes to the registry on the finalizer thread at an
            // unpredictable time, possibly at process exit.
            SaveCurrencyList();
        } // ~ECBCurrencyList()


        /// <summary>
        /// Check connection to ECB website
        /// </summary>
        public bool CheckConnection()
        {
            // Opens the feed and reads one node; network errors and content that is no XML count as
            // no connection, other exceptions propagate.
            XmlTextReader xtxtrd;

            try
            {
                xtxtrd = new XmlTextReader(WebAddress);
                xtxtrd.DtdProcessing = DtdProcessing.Ignore;
            }
            catch (System.Net.WebException)
            {
                return false;
            }

            try
            {
                xtxtrd.Read();
            }
            catch (Exception ex) when (ex is System.Net.WebException || ex is XmlException)
            {
                xtxtrd.Close();
                return false;
            }
            xtxtrd.Close();

            return true;
        } // public bool CheckConnection()


        /// <summary>
        /// Update Currency List
        /// </summary>
        /// <returns>Exchange rates for different currencies</returns>
        /// <remarks>XML file from European Central Bank. Structure is in http://www.ecb.int/stats/eurofxref/eurofxref-daily.xml</remarks>
        public ECBCurrencyErrors UpdateRates()
        {
            int i, j;
            string str;
            DateTime dt = new DateTime(2005, 8, 26);
            decimal dec;
            XmlTextReader xtxtrd;
            bool found;


            try
            {
                xtxtrd = new XmlTextReader(WebAddress);
                xtxtrd.DtdProcessing = DtdProcessing.Ignore;
            }
            catch (System.Net.WebException)
            {
                InitCurrencies();
                return ECBCurrencyErrors.XMLNotFound;
            }

            try
            {
                while (xtxtrd.Read())
                {
                    if (xtxtrd.Name != "")
                    {
                        if (xtxtrd.Name == "gesmes:name")
                        {
                            source = xtxtrd.ReadString();
                        }

                        // The loop repeats the whole Cube handling once per attribute, so a
                        // two-attribute rate element is processed twice; the date check keeps the
                        // second pass from changing it.
                        for (i = 0; i < xtxtrd.AttributeCount; i++)
                        {
                            if (xtxtrd.Name == "Cube")
                            {
                                // One attribute means the dated parent Cube, two mean a
                                // currency/rate pair; the outer wrapper Cube has none and is
                                // skipped.
                                switch (xtxtrd.AttributeCount)
                                {
                                    case 1:
                                        xtxtrd.MoveToAttribute("time");
                                        // Parsed with the current culture; the feed's ISO date
                                        // format parses under common cultures.
                                        dt = DateTime.Parse(xtxtrd.Value);
                                        break;
                                    case 2:
                                        xtxtrd.MoveToAttribute("currency");
                                        str = xtxtrd.Value;
                                        xtxtrd.MoveToAttribute("rate");
                                        // The feed uses a dot as decimal separator, hence the
                                        // invariant culture.
                                        dec = Decimal.Parse(xtxtrd.Value, CultureInfo.InvariantCulture);

                                        found = false;
                                        for (j = 0; j < currlist.Length; j++)
                                        {
                                            if (currlist[j].Code == str)
                                            {
                                                found = true;
                                                // A cached rate is replaced only by a strictly newer
                                                // date, so a feed from the same day leaves the list
                                                // unchanged.
                                                if (dt > currlist[j].Date)
                                                {
                                                    currlist[j].Date = dt;
                                                    currlist[j].Rate = (double)dec;
                                                }
                                                break;
                                            }
                                        }
                                        // Currencies unknown to the table are appended with two
                                        // decimals and a selector ID made from the first two
                                        // letters of the code, e.g. "USD" gives "US".
                                        if (!found)
                                        {
                                            Array.Resize(ref currlist, currlist.Length + 1);
                                            currlist[currlist.Length - 1].Code = str;
                                            currlist[currlist.Length - 1].Rate = (double)dec;
                                            currlist[currlist.Length - 1].Date = dt;
                                            currlist[currlist.Length - 1].Decimals = 2;
                                            currlist[currlist.Length - 1].Description = "";
                                            currlist[currlist.Length - 1].NumericCode = 0;
                                            currlist[currlist.Length - 1].SelectorID = str.Substring(0, 2);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Net.WebException)
            {
                xtxtrd.Close();
                InitCurrencies();
                return ECBCurrencyErrors.XMLNotFound;
            }
            catch (Exception ex) when (ex is XmlException || ex is FormatException)
            {
                xtxtrd.Close();
                InitCurrencies();
                return ECBCurrencyErrors.XMLFormat;
            }
            xtxtrd.Close();

            // The save result is ignored; Ok is returned even when writing the registry fails.
            SaveCurrencyList();

            return ECBCurrencyErrors.Ok;
        } // public ECBCurrencyErrors UpdateRates()


        /// <summary>
        /// Retrieve ECBCurrency struct of one currency by its SelectorID
        /// </summary>
        /// <param name="accid">SelectorID of currency to search</param>
        /// <returns>ECBCurrency struct</returns>
        public ECBCurrency RetrieveCurrency(string accid)
        {
            // First match wins; an appended currency can share its selector ID with an existing
            // entry and then stays unreachable here.
            for (int i = 0; i < currlist.Length; i++)
                if (currlist[i].SelectorID == accid)
                    return currlist[i];

            // Unknown IDs yield a placeholder with rate 1.0, so conversions silently become
            // one-to-one.
            return nocurr;
        } // public ECBCurrency RetrieveCurrency(string accid)


        /// <summary>
        /// Get ECBCurrency struct at specific position in currency list
        /// </summary>
        /// <param name="idx">Position in list</param>
        /// <returns>ECBCurrency struct or "NoCurrency" (empty struct) if not found</returns>
        public ECBCurrency GetCurrency(int idx)
        {
            // Out-of-range indexes, including negative ones, return the placeholder instead of
            // throwing.
            if ((idx >= 0) && (idx < currlist.Length))
            {
                return currlist[idx];
            }
            else
            {
                return nocurr;
            }
        } // public ECBCurrency GetCurrency(int idx)



        /// <summary>
        /// Count of currencies
        /// </summary>
        public int Count
        {
            get { return currlist.Length; }
        }

        /// <summary>
        /// Name of source (ECB)
        /// </summary>
        public string Source
        {
            get { return source; }
        }

        internal void InitCurrencies()
        {
            DateTime dt = new DateTime(2005, 8, 26);

            // Fallback rates per euro; the euro row carries rate 1.0 and the token row rate 0,
            // which keeps it out of the registry.
            currlist = new ECBCurrency[37] {
              new ECBCurrency("EUR", 978, 2, "European Union", "EU", 1.0, new DateTime(2002, 1, 1)),
              new ECBCurrency("AUD", 036, 2, "Australian Dollar", "AU", 1.6209, dt),
              new ECBCurrency("BGN", 975, 2, "Bulgarian Lev (new)", "BG", 1.9557, dt),
              new ECBCurrency("CAD", 124, 2, "Canadian Dollar", "CA", 1.4709, dt),
              new ECBCurrency("CHF", 756, 2, "Swiss Franc", "CH", 1.5467, dt),
              new ECBCurrency("CNY", 156, 2, "Chinese Yuan Renminbi", "CN", 9.9644, dt),
              new ECBCurrency("CYP", 196, 2, "Cyprus Pound", "CY", 0.5729, dt),
              new ECBCurrency("CZK", 203, 2, "Czech Koruna", "CZ", 29.634, dt),
              new ECBCurrency("DKK", 208, 2, "Danish Krone", "DK", 7.4582, dt),
              new ECBCurrency("EEK", 233, 2, "Estonian Kroon", "EE", 15.6466, dt),
              new ECBCurrency("GBP", 826, 2, "Pound Sterling", "GB", 0.68185, dt),
              new ECBCurrency("HKD", 344, 2, "Hong Kong Dollar", "HK", 9.5617, dt),
              new ECBCurrency("HRK", 191, 2, "Croatian Kuna", "HR", 7.3845, dt),
              new ECBCurrency("HUF", 348, 0, "Hungarian Forint ", "HU", 245.59, dt),
              new ECBCurrency("IDR", 360, 0, "Indonesian Rupiah", "ID", 12780.82, dt),
              new ECBCurrency("ISK", 352, 2, "Iceland Krona", "IS", 78.06, dt),
              new ECBCurrency("JPY", 392, 0, "Japanese Yen", "JP", 134.93, dt),
              new ECBCurrency("KRW", 410, 0, "South Korean Won", "KR", 1264.11, dt),
              new ECBCurrency("LTL", 440, 2, "Lithuanian Litas", "LT", 3.4528, dt),
              new ECBCurrency("LVL", 428, 2, "Latvian Lats", "LV", 0.6960, dt),
              new ECBCurrency("MTL", 470, 2, "Maltese Lira", "MT", 0.4293, dt),
              new ECBCurrency("MYR", 458, 2, "Malaysia Ringgit", "MY", 4.6341, dt),
              new ECBCurrency("NOK", 578, 2, "Norvegian Krone", "NO", 7.9260, dt),
              new ECBCurrency("NZD", 554, 2, "New Zealand Dollar", "NZ", 1.7622, dt),
              new ECBCurrency("PHP", 608, 2, "Philipines Peso", "PH", 68.833, dt),
              new ECBCurrency("PLN", 985, 2, "Polish Zloty", "PL", 4.0583, dt),
              new ECBCurrency("RON", 946, 2, "Romanian Leu (new)", "RO", 3.5359, dt),
              new ECBCurrency("RUB", 810, 2, "Russian Ruble", "RU", 35.0280, dt),
              new ECBCurrency("SEK", 752, 2, "Swedish Krona", "SE", 9.3291, dt),
              new ECBCurrency("SGD", 702, 2, "Singapore Dollar", "SG", 2.0576, dt),
              new ECBCurrency("SIT", 705, 2, "Slovenian Tolar", "SI", 239.5200, dt),
              new ECBCurrency("SKK", 703, 2, "Slovak Koruna", "SK", 38.823, dt),
              new ECBCurrency("THB", 764, 2, "Thailand Baht", "TH", 50.481, dt),
              new ECBCurrency("TRY", 949, 2, "Turkish Lira (new)", "TR", 1.6742, dt),
              new ECBCurrency("USD", 840, 2, "US Dollar", "US", 1.2307, dt),
              new ECBCurrency("ZAR", 710, 2, "South African Rand", "ZA", 7.9522, dt),
              new ECBCurrency("---", 000, 2, "Token", "TK", 0, new DateTime(2000, 1, 1)) };

            // try to read and update:
            LoadCurrencyList();
        } // internal void InitCurrencies()


        internal ECBCurrencyErrors SaveCurrencyList()
        {
            try
            {
                // Entries with a rate of zero or below, such as the "---" token, are never written
                // to the registry.
                for (int i = 0; i < currlist.Length; i++)
                    if (currlist[i].Rate > 0.00001)
                    {
                        creg = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + currlist[i].Code);
                        creg.SetValue("NumericCode", string.Format("{0:d3}", currlist[i].NumericCode), RegistryValueKind.String);
                        creg.SetValue("Decimals", string.Format("{0:d1}", currlist[i].Decimals), RegistryValueKind.String);
                        creg.SetValue("Description", currlist[i].Description, RegistryValueKind.String);
                        // Stored in full ("R"), so a rate like 0.68185 is read back unchanged.
                        creg.SetValue("Rate", string.Format("{0:R}", currlist[i].Rate), RegistryValueKind.String);
                        // Stores only the short date in the current culture; the time of day is
                        // lost on reload.
                        creg.SetValue("Date", string.Format("{0:d}", currlist[i].Date), RegistryValueKind.String);
                        creg.SetValue("SelectorID", currlist[i].SelectorID, RegistryValueKind.String);
                        creg.Close();
                    }
            }
            catch (Exception) { return ECBCurrencyErrors.SaveError; }
            return ECBCurrencyErrors.Ok;
        } // internal ECBCurrencyErrors SaveCurrencyList()


        internal ECBCurrencyErrors LoadCurrencyList()
        {
            try
            {
                int i, j;
                // Throws into the catch when the key does not exist yet, since OpenSubKey then
                // returns null.
                creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH);
                string[] sl = creg.GetSubKeyNames();
                creg.Close();

                for (i = 0; i < sl.Length; i++)
                {
                    for (j = 0; j < currlist.Length; j++)
                    {
                        if (string.Equals(currlist[j].Code, sl[i], StringComparison.OrdinalIgnoreCase))
                        {
                            // REGISTRY_PATH already ends in a backslash, so this path holds a
                            // double separator before the code.
                            creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + "\\" + sl[i]);
                            // Stored rates are written with "R" in the current culture and read
                            // back with the current culture, so the decimal separator must match
                            // between save and load.
                            currlist[j].Rate = Convert.ToDouble((string)creg.GetValue("Rate", 1));
                            currlist[j].Date = Convert.ToDateTime((string)creg.GetValue("Date", 1));
                            creg.Close();
                        }
                    }
                }

            }

            catch (Exception) { return ECBCurrencyErrors.LoadError; }

            // Reached even after a full successful read, so callers always see LoadError from this
            // method.
            return ECBCurrencyErrors.LoadError;
        } // internal ECBCurrencyErrors LoadCurrencyList




    } // internal class ECBCurrencyList
} // namespace ECBCurrencyInfos
