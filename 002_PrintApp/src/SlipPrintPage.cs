/*
 * Yields the betting slip as text lines, in order: a title, a block of labelled rows for each
 * slip, a blank line, then one line per selection. As an iterator, it calls GetSlips and
 * GetSlipDetails only when the lines are enumerated. A null result from either call prints no rows
 * for that part. Label, Row and Selection are shared with the payout page and the selection table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting;

namespace PrintApp
{
    /// <summary>
    /// The betting slip: the slip's values from Slips.GetSlips, then a line per selection from
    /// SlipDetails.GetSlipDetails, with the labels of the language LangId.
    /// </summary>
    public class SlipPrintPage : Report
    {
        /// <summary>
        /// This static field is shared by every slip page. While it is null, Label returns keys, so
        /// the slip still prints with bare keys such as "stake".
        /// </summary>
        public static SlipText slptxt;

        public override IEnumerable<string> Lines()
        {
            long slipId = Convert.ToInt64(ReportParameters["SlipId"]);
            int langId = Convert.ToInt32(ReportParameters["LangId"]);
            int timeZone = Convert.ToInt32(ReportParameters["TimeZone"]);
            // The language is compared as the text of the parsed number, so a LangId of "01"
            // matches packs whose lang is "1".
            string lang = langId.ToString();

            yield return Label(slptxt, lang, "title");
            List<Slip> slips = new Slips().GetSlips(slipId, langId, timeZone, Convert.ToInt32(ReportParameters["TerminalId"]));
            foreach (Slip slip in slips ?? new List<Slip>())
            {
                yield return Row(slptxt, lang, "slipid", slip.SlipId + " " + slip.SlipType);
                yield return Row(slptxt, lang, "date", slip.CreateDateString);
                yield return Row(slptxt, lang, "stake", slip.Amount + " " + slip.CurrencyCode);
                yield return Row(slptxt, lang, "odds", slip.TotalOddValue);
                yield return Row(slptxt, lang, "gain", slip.Gain + " " + slip.CurrencyCode);
                yield return Row(slptxt, lang, "tax", slip.TaxAmount + " " + slip.CurrencyCode);
                yield return Row(slptxt, lang, "total", slip.TotalAmount + " " + slip.CurrencyCode);
                yield return Row(slptxt, lang, "password", slip.TicketPassword + " / " + slip.TicketPassword2);
                // The two addresses print unlabelled, on their own lines.
                yield return slip.BranchAddress;
                yield return slip.CompAddress;
            }
            // The blank separator line is printed even when there are no slips.
            yield return "";
            foreach (SlipDetail detail in new SlipDetails().GetSlipDetails(slipId, langId, timeZone) ?? new List<SlipDetail>())
            {
                yield return Selection(detail.MatchCode, detail.EventDay + " " + detail.EventTime, detail.HomeTeam + " - " + detail.AwayTeam,
                    detail.ShortOddType, detail.Outcomes, detail.SpecialBetValue, "@ " + detail.OddValue);
            }
        }

        /// <summary>
        /// The text of key in the language lang; the key itself when the pack has no such text.
        /// </summary>
        internal static string Label(SlipText text, string lang, string key)
        {
            // Any null link in the chain gives null, which leads to the key fallback. When keys
            // repeat, the first matching entry wins.
            Langpack label = text?.bettingslip?.langpack?.FirstOrDefault(l => l.lang == lang && l.key == key);
            return label == null ? key : label.text;
        }

        internal static string Row(SlipText text, string lang, string key, object value)
        {
            // The label and its colon are left-aligned in 20 characters, for example "odds:" plus
            // 15 spaces, then the value. A longer label is not cut; it just pushes the value
            // right.
            return string.Format("{0,-20}{1}", Label(text, lang, key) + ":", value);
        }

        internal static string Selection(params string[] parts)
        {
            // Null and empty parts are dropped, so a missing special bet value leaves no double
            // space. The team pair and the "@ " odd are never empty, so they always print.
            return string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)));
        }
    }
}
