/*
 * Carries work-item search criteria, mostly as string properties. Each date range is split into
 * separate start and end strings, and the flow filters are typed as WorkFlowType. The only logic
 * is in CustomerCodeList, whose getter filters the stored array on every read, so what is read
 * back can differ from what was set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvirio.Core.Model;

namespace Syvirio.Core.Model.Condition
{
    public class WorkItemSearch
    {
        public String WorkItemId
        {
            set;
            get;
        }

        public String WorkType
        {
            set;
            get;
        }

        public WorkFlowType CurrentFlow
        {
            set;
            get;
        }

        public WorkFlowType NextFlow
        {
            set;
            get;
        }

        public String ServicePerson
        {
            set;
            get;
        }

        public String PlanDateStart
        {
            set;
            get;
        }

        public String BookDateEnd
        {
            set;
            get;
        }

        public String RealDateStart
        {
            set;
            get;
        }

        public String PlanDateEnd
        {
            set;
            get;
        }

        public String BookDateStart
        {
            set;
            get;
        }

        public String RealDateEnd
        {
            set;
            get;
        }

        public String CustomerRegion
        {
            set;
            get;
        }

        public String CustomerCode
        {
            get;
            set;
        }

        public String CustomerName
        {
            get;
            set;
        }

        /// <summary>
        /// The getter builds a new array on each read; for example, setting {"A", "", null, "B"}
        /// reads back as {"A", "B"}.
        /// </summary>
        public String[] CustomerCodeList
        {
            get
            {
                // A list that was never set, or was set to null, reads back as null rather than as
                // an empty array, so callers must tell the two apart.
                if (this._list == null)
                {
                    return null;
                }

                List<String> rst = new List<String>();
                foreach (String code in this._list)
                {
                    if (!String.IsNullOrEmpty(code))
                    {
                        rst.Add(code);
                    }
                }
                // A list holding only null or empty codes gives an empty array here, not null.
                return rst.ToArray();
            }
            set
            {
                this._list = value;
            }
        }
        private String[] _list;
    }
}
