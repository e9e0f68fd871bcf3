/*
 * Maps rows of the dbo.Cost_Examine_Role table for LINQ to SQL and links each role to an auditing
 * step, a department, a branch and the Cost rows that point at it. Each column setter raises
 * PropertyChanging before and PropertyChanged after storing a changed value, which is how the
 * change tracker learns the row is dirty. Auditing, Department and Branch are not mapped
 * associations: on first read each one queries a data context owned by this instance and keeps any
 * non-null result. The Cost set calls attach_Cost and detach_Cost, so every Cost's back-reference
 * follows the set's contents.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Configuration;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace Syvirio.Core.Model
{
     [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cost_Examine_Role")]
     public class Cost_Examine_Role : INotifyPropertyChanging, INotifyPropertyChanged
     {
          /// <summary>
          /// All property changes share this one event argument with an empty property name, so a
          /// change allocates nothing before it is stored.
          /// </summary>
          private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

          /// <summary>
          /// Each instance builds its own context from the configured connection string. Entities
          /// fetched by the lookups below are tracked by this context and not by the one that
          /// loaded the row.
          /// </summary>
          SyvirioDataContext dc=new  SyvirioDataContext (ConfigurationManager.ConnectionStrings["SyvirioConnectionString"].ConnectionString);
          private Auditing auditing;
          public  Auditing Auditing
          {
               get 
               {
                    if(auditing!=null && auditing.Id==this.AuditingId)
                    {
                         return auditing;
                    }
                    else
                    {
                         // SingleOrDefault gives null when no Auditing has this Id and throws when
                         // more than one does. A null result is not kept, so the next read queries
                         // again. A found value stays cached while AuditingId keeps its value.
                         return this.auditing=dc.Auditing.SingleOrDefault(x=>x.Id ==this.AuditingId);
                    }
               }
          }
          private Department department;
          public  Department Department
          {
               get 
               {
                    if(department!=null && department.ID==this.Budget_BranchId)
                    {
                         return department;
                    }
                    else
                    {
                         // Department.ID is matched against Budget_BranchId, the same key the
                         // Branch lookup below uses.
                         return this.department=dc.Department.SingleOrDefault(x=>x.ID ==this.Budget_BranchId);
                    }
               }
          }
          private Branch branch;
          public  Branch Branch
          {
               get 
               {
                    if(branch!=null && branch.ID==this.Budget_BranchId)
                    {
                         return branch;
                    }
                    else
                    {
                         return this.branch=dc.Branch.SingleOrDefault(x=>x.ID ==this.Budget_BranchId);
                    }
               }
          }
          #region 模型属性

		private string _Id;

		private string _Budget_BranchId;

		private string _AuditingId;

		private System.Nullable<int> _IsHead;

		private EntitySet<Cost> _Cost;

		#endregion

		/// <summary>
		/// The EntitySet gets its attach and detach callbacks here, so adding or removing a Cost
		/// updates that Cost's back-reference.
		/// </summary>
		public Cost_Examine_Role()
		{
			this._Cost = new EntitySet<Cost>(new Action<Cost>(this.attach_Cost), new Action<Cost>(this.detach_Cost));
		}	

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value returns early, so setting the same Id raises no notifications.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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

		/// <summary>
		/// Each Cost in this set stores this role's Id in its Id0 column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cost_Examine_Role_Cost", Storage="_Cost", ThisKey="Id", OtherKey="Id0")]
		public EntitySet<Cost> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				// Assign replaces the set's contents and runs detach_Cost for removed items and
				// attach_Cost for added ones.
				this._Cost.Assign(value);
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

		/// <summary>
		/// The role raises PropertyChanging before the Cost's back-reference is pointed at it.
		/// </summary>
		private void attach_Cost(Cost entity)
		{
			this.SendPropertyChanging();
			entity.Cost_Examine_Role = this;
		}

		private void detach_Cost(Cost entity)
		{
			this.SendPropertyChanging();
			entity.Cost_Examine_Role = null;
		}
	}
}
