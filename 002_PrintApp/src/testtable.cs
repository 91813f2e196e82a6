/*
 * Lists a slip's selections grouped by match code. Each distinct code from GetSlipDetails prints
 * once, in first-seen order. Under it come that code's rows from GetSlipDetails2. A null detail
 * list gives an empty table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting;

namespace PrintApp
{
    /// <summary>
    /// The slip's selections as a table grouped by match code: the codes from
    /// SlipDetails.GetSlipDetails, the rows of each from SlipDetails2.GetSlipDetails2.
    /// </summary>
    public class testtable : Report
    {
        public override IEnumerable<string> Lines()
        {
            long slipId = Convert.ToInt64(ReportParameters["SlipId"]);
            int langId = Convert.ToInt32(ReportParameters["LangId"]);
            int timeZone = Convert.ToInt32(ReportParameters["TimeZone"]);

            List<SlipDetail> details = new SlipDetails().GetSlipDetails(slipId, langId, timeZone) ?? new List<SlipDetail>();
            foreach (string matchCode in details.Select(d => d.MatchCode).Distinct())
            {
                yield return matchCode;
                foreach (SlipDetail2 row in new SlipDetails2().GetSlipDetails2(slipId, langId, timeZone, matchCode))
                {
                    // The "   " part is kept by Selection because it is not empty. Joined with a
                    // space, it indents each row by four spaces.
                    yield return SlipPrintPage.Selection("   ", row.EventName, row.HomeTeam + " - " + row.AwayTeam,
                        row.ShortOddType, row.Outcomes, row.SpecialBetValue, "@ " + row.OddValue);
                }
            }
        }
    }
}
