/*
 * Budget search condition that holds a year, a month, a begin and end time and a rule id, all as
 * strings.
 */
namespace Syvirio.Core.Model.Condition
{
    public class BudgetQuery
    {
        /// <summary>
        /// Every field starts as an empty string, so a new query never carries null values.
        /// </summary>
        public BudgetQuery()
        {
            Year = "";
            Month = "";
            BeginTime = "";
            EndTime = "";
            Budget_Examine_RuleId = "";
        }

        public string Year { get; set; }
        public string Month { get; set; }
        public string BeginTime { get; set; }
        public string EndTime { get; set; }
        public string Budget_Examine_RuleId { get; set; }

    }
}
