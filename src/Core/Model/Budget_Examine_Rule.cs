/*
 * Maps the dbo.Budget_Examine_Rule table to an object that a LINQ to SQL DataContext can track.
 * Each column setter raises PropertyChanging before the write and PropertyChanged after it. The
 * Budget child set is kept in step through attach and detach callbacks that set each child's
 * back-reference. Auditing, Branch and Department are looked up on demand through a context that
 * each instance opens from configuration, and the result is cached until the matching key changes.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Configuration;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Budget_Examine_Rule")]
	public class Budget_Examine_Rule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// it is allocated once rather than per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Id;

		private string _AuditingId;

		private string _AuditingName;

		private string _Budget_BranchId;

		private System.Nullable<int> _IsHead;

        private EntitySet<Budget> _Budget;

        /// <summary>
        /// Built during field initialization of every instance, so construction needs the
        /// "SyvirioConnectionString" entry to exist in configuration.
        /// </summary>
        private SyvirioDataContext dc = new SyvirioDataContext(ConfigurationManager.ConnectionStrings["SyvirioConnectionString"].ConnectionString);

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning an equal value raises no events, so a no-op assignment does not
				// register as a change.
				if ((this._Id != value))
				{
					// Raised before the field write so a listener can record the original value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingId", DbType="VarChar(50)")]
		public string AuditingId
		{
			get
			{
				return this._AuditingId;
			}
			set
			{
				if ((this._AuditingId != value))
				{
					this.SendPropertyChanging();
					this._AuditingId = value;
					this.SendPropertyChanged("AuditingId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingName", DbType="VarChar(100)")]
		public string AuditingName
		{
			get
			{
				return this._AuditingName;
			}
			set
			{
				if ((this._AuditingName != value))
				{
					this.SendPropertyChanging();
					this._AuditingName = value;
					this.SendPropertyChanged("AuditingName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget_BranchId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Budget_BranchId
		{
			get
			{
				return this._Budget_BranchId;
			}
			set
			{
				if ((this._Budget_BranchId != value))
				{
					this.SendPropertyChanging();
					this._Budget_BranchId = value;
					this.SendPropertyChanged("Budget_BranchId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHead", DbType="Int")]
		public System.Nullable<int> IsHead
		{
			get
			{
				return this._IsHead;
			}
			set
			{
				if ((this._IsHead != value))
				{
					this.SendPropertyChanging();
					this._IsHead = value;
					this.SendPropertyChanged("IsHead");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Budget_Examine_Rule_Budget", Storage="_Budget", ThisKey="Id", OtherKey="Examine_RuleId")]
		public EntitySet<Budget> Budget
		{
			get
			{
				return this._Budget;
			}
			set
			{
				// Assign replaces the set's contents; items added or removed go through the attach
				// and detach callbacks set up in the constructor.
				this._Budget.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public Budget_Examine_Rule()
		{
			// The two callbacks run when a Budget enters or leaves this set.
			this._Budget = new EntitySet<Budget>(new Action<Budget>(this.attach_Budget), new Action<Budget>(this.detach_Budget));
		}
	
		private void attach_Budget(Budget entity)
		{
			this.SendPropertyChanging();
			// Points the added Budget back at this rule so both sides of the Id to Examine_RuleId
			// association agree.
			entity.Budget_Examine_Rule = this;
		}
		
		private void detach_Budget(Budget entity)
		{
			this.SendPropertyChanging();
			// Clears the removed Budget's back-reference.
			entity.Budget_Examine_Rule = null;
		}

        private Auditing auditing;
        public Auditing Auditing
        {
            get
            {
                // The cache is reused only while its Id still equals AuditingId; if AuditingId
                // changes from "A" to "B", the next read queries again.
                if (auditing != null && auditing.Id == this.AuditingId)
                {
                    return auditing;
                }
                else
                {
                    // SingleOrDefault gives null when no row matches, and a null cache re-queries
                    // on every read; it throws if several rows match.
                    auditing = dc.Auditing.SingleOrDefault(x => x.Id == this.AuditingId);
                    return auditing;
                }
            }
        }

        private Branch branch;
        public Branch Branch
        {
            get
            {
                // Same caching rule as Auditing, keyed on Budget_BranchId.
                if (branch != null && branch.ID == this.Budget_BranchId)
                {
                    return branch;
                }
                else
                {
                    branch = dc.Branch.SingleOrDefault(x => x.ID == this.Budget_BranchId);
                    return branch;
                }
            }
        }

        private Department department;
        public Department Department
        {
            get
            {
                // Department is also keyed on Budget_BranchId, so it and Branch are looked up with
                // the same value in different tables.
                if (department != null && department.ID == this.Budget_BranchId)
                {
                    return department;
                }
                else
                {
                    department = dc.Department.SingleOrDefault(x => x.ID == this.Budget_BranchId);
                    return department;
                }
            }
        }
	}
}
#pragma warning restore 1591
