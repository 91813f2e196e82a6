/*
 * Yields the payout receipt as text lines built only from report parameters, through
 * SlipPrintPage's Label and Row helpers.
 */
using System.Collections.Generic;
using Telerik.Reporting;

namespace PrintApp
{
    /// <summary>
    /// The payout receipt, from its parameters alone, with the labels of the language LangId.
    /// </summary>
    public class PayoutPrintPage : Report
    {
        /// <summary>
        /// This static field is shared by all payout pages. While it is null, every label prints as
        /// its bare key.
        /// </summary>
        public static SlipText slptxt2;

        public override IEnumerable<string> Lines()
        {
            // LangId is compared as text with each langpack entry's lang value.
            string lang = ReportParameters["LangId"].ToString();
            yield return SlipPrintPage.Label(slptxt2, lang, "payout");
            yield return SlipPrintPage.Row(slptxt2, lang, "amount", ReportParameters["Amount"] + " " + ReportParameters["CurrencyCode"]);
            yield return SlipPrintPage.Row(slptxt2, lang, "token", ReportParameters["Token"]);
            yield return SlipPrintPage.Row(slptxt2, lang, "terminal", ReportParameters["TerminalId"]);
            yield return SlipPrintPage.Row(slptxt2, lang, "username", ReportParameters["Username"]);
            yield return SlipPrintPage.Row(slptxt2, lang, "customer", ReportParameters["CustomerId"]);
        }
    }
}
