/*
 * Defines plain search-criteria carriers for orders. DateSpan pairs a start and an end bound, both
 * kept as strings. OrderSearch holds string filters plus several DateSpan ranges. Neither type
 * parses, validates or defaults its values, so any property left unset stays null and the code
 * reading it must handle that.
 */
using System;
using Syvirio.Core.Model;

namespace Syvirio.Core.Model.Condition
{
    /// <summary>
    /// Both bounds are unparsed strings; nothing here checks their format or that Start comes
    /// before End.
    /// </summary>
    public class DateSpan
    {
        public String Start { get; set; }
        public String End { get; set; }
    }

    public class OrderSearch
    {
        public String OrderId
        {
            get;
            set;
        }

        public String SheekName
        {
            get;
            set;
        }

        public string CustomerCode
        {
            get;
            set;
        }

        public String InvoiceName
        {
            get;
            set;
        }

        public String OrderStatus
        {
            get;
            set;
        }

        public String InvoiceStatus
        {
            get;
            set;
        }

        public String InvoiceCode
        {
            get;
            set;
        }

        public String PaidStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a string like the other filters, so any numeric meaning is left to the code that
        /// reads it.
        /// </summary>
        public String OrderCount
        {
            get;
            set;
        }

        public String ReconciliationType
        {
            get;
            set;
        }

        public DateSpan InvoiceDate
        {
            get;
            set;
        }

        public DateSpan PaidDate
        {
            get;
            set;
        }

        public DateSpan SendDate
        {
            get;
            set;
        }

        public DateSpan ReconciliationDate
        {
            get;
            set;
        }
        
        public String BranchId
        {
            get;set;
        }

        public DateSpan PlanSendDate
        {
            get;set;
        }

        public String ProductId
        {
            get;set;
        }

        public String CustomerProperty
        {
            get;set;
        }

        public DateSpan PlanPaidDate
        {
            get;set;
        }
    }
}
