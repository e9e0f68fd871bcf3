/*
 * Maps three database tables, dbo.WorkItem, dbo.WorkItemLog and dbo.DeleteCustomerHistory, to LINQ
 * to SQL entities whose changes can be tracked. Every mapped property setter follows one order:
 * skip an equal value, call the partial Changing hook with the new value, raise PropertyChanging,
 * write the backing field, raise PropertyChanged with the property name, then call the Changed
 * hook. WorkItem and WorkItemLog are linked one-to-many by WorkItemLog.WorkItemId and WorkItem.Id.
 * The association setters and the EntitySet attach and detach callbacks keep both sides and the
 * foreign key field in step. WorkItem also holds foreign-key references to WorkType and Customer,
 * while DeleteCustomerHistory has no associations.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Data.Linq.Provider;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkItem")]
	public partial class WorkItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raised by this class. Its property name is empty, so
		/// listeners learn only that this instance is about to change, not which property. One
		/// static instance avoids an allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _WorkTypeId;
		
		private string _CustomerId;
		
		/// <summary>
		/// Backing field for CurrentFlow; the mapping stores it in the Int column named
		/// CurrentFlowId.
		/// </summary>
		private WorkFlowType _CurrentFlowId;
		
		private System.Nullable<System.DateTime> _PlanDate;
		
		private System.Nullable<System.DateTime> _BookDate;
		
		private string _DayStart;
		
		private string _DayEnd;
		
		private System.Nullable<System.DateTime> _RealDate;
		
		private string _ServicePerson;
		
		private string _ReferId;
		
		private string _Glance;
		
		private string _ManagerRemark;
		
		private string _ServiceRemark;
		
		private System.Nullable<int> _Grade;
		
		private string _ReturnVisitRemark;
		
		private System.Nullable<int> _RealCount;
		
		private System.Nullable<int> _Status;
		
		/// <summary>
		/// Rows of dbo.WorkItemLog whose WorkItemId equals this Id. The set is created in the
		/// constructor with attach and detach callbacks, so adding or removing a log also updates
		/// that log's own WorkItem reference.
		/// </summary>
		private EntitySet<WorkItemLog> _WorkItemLog;
		
		/// <summary>
		/// Holds the loaded or assigned WorkType. Once HasLoadedOrAssignedValue is true, WorkTypeId
		/// can no longer be set directly.
		/// </summary>
		private EntityRef<WorkType> _WorkType;
		
		private EntityRef<Customer> _Customer;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each Changing hook receives the new value before the field is written, and each Changed hook
    /// runs after PropertyChanged. Calls to a hook that no other part of this partial class
    /// implements are dropped.
    /// </summary>
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnWorkTypeIdChanging(int value);
    partial void OnWorkTypeIdChanged();
    partial void OnCustomerIdChanging(string value);
    partial void OnCustomerIdChanged();
    partial void OnCurrentFlowChanging(WorkFlowType value);
    partial void OnCurrentFlowChanged();
    partial void OnPlanDateChanging(System.Nullable<System.DateTime> value);
    partial void OnPlanDateChanged();
    partial void OnBookDateChanging(System.Nullable<System.DateTime> value);
    partial void OnBookDateChanged();
    partial void OnDayStartChanging(string value);
    partial void OnDayStartChanged();
    partial void OnDayEndChanging(string value);
    partial void OnDayEndChanged();
    partial void OnRealDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRealDateChanged();
    partial void OnServicePersonChanging(string value);
    partial void OnServicePersonChanged();
    partial void OnReferIdChanging(string value);
    partial void OnReferIdChanged();
    partial void OnGlanceChanging(string value);
    partial void OnGlanceChanged();
    partial void OnManagerRemarkChanging(string value);
    partial void OnManagerRemarkChanged();
    partial void OnServiceRemarkChanging(string value);
    partial void OnServiceRemarkChanged();
    partial void OnGradeChanging(System.Nullable<int> value);
    partial void OnGradeChanged();
    partial void OnReturnVisitRemarkChanging(string value);
    partial void OnReturnVisitRemarkChanged();
    partial void OnRealCountChanging(System.Nullable<int> value);
    partial void OnRealCountChanged();
    partial void OnStatusChanging(System.Nullable<int> value);
    partial void OnStatusChanged();
    #endregion
		
		/// <summary>
		/// Wires attach_WorkItemLog and detach_WorkItemLog into the log set. Both EntityRef fields
		/// start unassigned, so HasLoadedOrAssignedValue stays false until a load or an assignment
		/// through WorkType or Customer.
		/// </summary>
		public WorkItem()
		{
			this._WorkItemLog = new EntitySet<WorkItemLog>(new Action<WorkItemLog>(this.attach_WorkItemLog), new Action<WorkItemLog>(this.detach_WorkItemLog));
			this._WorkType = default(EntityRef<WorkType>);
			this._Customer = default(EntityRef<Customer>);
		}
		
		/// <summary>
		/// Identity primary key generated by the database. With AutoSync.OnInsert the generated
		/// value is read back into _Id after the row is inserted, so a new WorkItem reads 0 before
		/// its first submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Skipping equal values keeps a no-op assignment from raising events or marking
				// the entity as modified.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging has to fire before the field is written, because the change
					// tracker uses it to capture the original values.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkTypeId", DbType="Int NOT NULL")]
		public int WorkTypeId
		{
			get
			{
				return this._WorkTypeId;
			}
			set
			{
				if ((this._WorkTypeId != value))
				{
					// Once a WorkType object has been loaded or assigned, the association owns the
					// key. Changing the raw id here would disagree with the referenced entity, so
					// this throws ForeignKeyReferenceAlreadyHasValueException; change WorkType
					// instead.
					if (this._WorkType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkTypeIdChanging(value);
					this.SendPropertyChanging();
					this._WorkTypeId = value;
					this.SendPropertyChanged("WorkTypeId");
					this.OnWorkTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="VarChar(150)")]
		public string CustomerId
		{
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
					// Same rule as WorkTypeId: a loaded or assigned Customer makes the key
					// read-only through this setter, and the change must go through Customer.
					if (this._Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustomerIdChanging(value);
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
					this.OnCustomerIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The property name differs from the column, so notifications and hooks use CurrentFlow
		/// while the table column is CurrentFlowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CurrentFlowId", Storage="_CurrentFlowId", DbType="Int NOT NULL", CanBeNull=false)]
		public WorkFlowType CurrentFlow
		{
			get
			{
				return this._CurrentFlowId;
			}
			set
			{
				if ((this._CurrentFlowId != value))
				{
					this.OnCurrentFlowChanging(value);
					this.SendPropertyChanging();
					this._CurrentFlowId = value;
					this.SendPropertyChanged("CurrentFlow");
					this.OnCurrentFlowChanged();
				}
			}
		}
		
		/// <summary>
		/// The SQL Date type keeps no time of day. A PlanDate of 14:30 on some day reads back as
		/// midnight of that day after a round trip, and the same holds for BookDate and RealDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanDate", DbType="Date")]
		public System.Nullable<System.DateTime> PlanDate
		{
			get
			{
				return this._PlanDate;
			}
			set
			{
				// Lifted comparison on Nullable: null against null counts as equal and raises
				// nothing, while null against any date counts as a change.
				if ((this._PlanDate != value))
				{
					this.OnPlanDateChanging(value);
					this.SendPropertyChanging();
					this._PlanDate = value;
					this.SendPropertyChanged("PlanDate");
					this.OnPlanDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookDate", DbType="Date")]
		public System.Nullable<System.DateTime> BookDate
		{
			get
			{
				return this._BookDate;
			}
			set
			{
				if ((this._BookDate != value))
				{
					this.OnBookDateChanging(value);
					this.SendPropertyChanging();
					this._BookDate = value;
					this.SendPropertyChanged("BookDate");
					this.OnBookDateChanged();
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed length, so values read back are padded with spaces to ten characters.
		/// Assigning "08:00" over a loaded "08:00     " compares unequal and is tracked as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayStart", DbType="NChar(10)")]
		public string DayStart
		{
			get
			{
				return this._DayStart;
			}
			set
			{
				if ((this._DayStart != value))
				{
					this.OnDayStartChanging(value);
					this.SendPropertyChanging();
					this._DayStart = value;
					this.SendPropertyChanged("DayStart");
					this.OnDayStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayEnd", DbType="NChar(10)")]
		public string DayEnd
		{
			get
			{
				return this._DayEnd;
			}
			set
			{
				if ((this._DayEnd != value))
				{
					this.OnDayEndChanging(value);
					this.SendPropertyChanging();
					this._DayEnd = value;
					this.SendPropertyChanged("DayEnd");
					this.OnDayEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealDate", DbType="Date")]
		public System.Nullable<System.DateTime> RealDate
		{
			get
			{
				return this._RealDate;
			}
			set
			{
				if ((this._RealDate != value))
				{
					this.OnRealDateChanging(value);
					this.SendPropertyChanging();
					this._RealDate = value;
					this.SendPropertyChanged("RealDate");
					this.OnRealDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServicePerson", DbType="VarChar(50)")]
		public string ServicePerson
		{
			get
			{
				return this._ServicePerson;
			}
			set
			{
				if ((this._ServicePerson != value))
				{
					this.OnServicePersonChanging(value);
					this.SendPropertyChanging();
					this._ServicePerson = value;
					this.SendPropertyChanged("ServicePerson");
					this.OnServicePersonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferId", DbType="VarChar(50)")]
		public string ReferId
		{
			get
			{
				return this._ReferId;
			}
			set
			{
				if ((this._ReferId != value))
				{
					this.OnReferIdChanging(value);
					this.SendPropertyChanging();
					this._ReferId = value;
					this.SendPropertyChanged("ReferId");
					this.OnReferIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This setter does no length check; the 500-character limit exists only in the
		/// VarChar(500) column, as for the remark columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Glance", DbType="VarChar(500)")]
		public string Glance
		{
			get
			{
				return this._Glance;
			}
			set
			{
				// String != compares by value, so reassigning an equal string raises nothing,
				// while null and the empty string count as different.
				if ((this._Glance != value))
				{
					this.OnGlanceChanging(value);
					this.SendPropertyChanging();
					this._Glance = value;
					this.SendPropertyChanged("Glance");
					this.OnGlanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManagerRemark", DbType="VarChar(500)")]
		public string ManagerRemark
		{
			get
			{
				return this._ManagerRemark;
			}
			set
			{
				if ((this._ManagerRemark != value))
				{
					this.OnManagerRemarkChanging(value);
					this.SendPropertyChanging();
					this._ManagerRemark = value;
					this.SendPropertyChanged("ManagerRemark");
					this.OnManagerRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceRemark", DbType="VarChar(500)")]
		public string ServiceRemark
		{
			get
			{
				return this._ServiceRemark;
			}
			set
			{
				if ((this._ServiceRemark != value))
				{
					this.OnServiceRemarkChanging(value);
					this.SendPropertyChanging();
					this._ServiceRemark = value;
					this.SendPropertyChanged("ServiceRemark");
					this.OnServiceRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grade", DbType="Int")]
		public System.Nullable<int> Grade
		{
			get
			{
				return this._Grade;
			}
			set
			{
				if ((this._Grade != value))
				{
					this.OnGradeChanging(value);
					this.SendPropertyChanging();
					this._Grade = value;
					this.SendPropertyChanged("Grade");
					this.OnGradeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnVisitRemark", DbType="VarChar(500)")]
		public string ReturnVisitRemark
		{
			get
			{
				return this._ReturnVisitRemark;
			}
			set
			{
				if ((this._ReturnVisitRemark != value))
				{
					this.OnReturnVisitRemarkChanging(value);
					this.SendPropertyChanging();
					this._ReturnVisitRemark = value;
					this.SendPropertyChanged("ReturnVisitRemark");
					this.OnReturnVisitRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealCount", DbType="Int")]
		public System.Nullable<int> RealCount
		{
			get
			{
				return this._RealCount;
			}
			set
			{
				if ((this._RealCount != value))
				{
					this.OnRealCountChanging(value);
					this.SendPropertyChanging();
					this._RealCount = value;
					this.SendPropertyChanged("RealCount");
					this.OnRealCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Setting this keeps the same EntitySet object and Assign replaces its contents with the
		/// given entities. Because the set object is kept, the attach and detach callbacks stay
		/// wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkItem_WorkItemLog", Storage="_WorkItemLog", ThisKey="Id", OtherKey="WorkItemId")]
		public EntitySet<WorkItemLog> WorkItemLog
		{
			get
			{
				return this._WorkItemLog;
			}
			set
			{
				this._WorkItemLog.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the WorkType association. The setter keeps the reference, the
		/// WorkType's WorkItem collection and WorkTypeId in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkType_WorkItem", Storage="_WorkType", ThisKey="WorkTypeId", OtherKey="Id", IsForeignKey=true)]
		public WorkType WorkType
		{
			get
			{
				return this._WorkType.Entity;
			}
			set
			{
				WorkType previousValue = this._WorkType.Entity;
				// Runs for a new value, or when the reference was never loaded or assigned. In the
				// second case even assigning null to an untouched reference marks it as assigned.
				if (((previousValue != value) 
							|| (this._WorkType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removing triggers a callback
						// that sets WorkType to null, previousValue and value are both null on an
						// assigned reference, so that nested call does nothing and the recursion
						// ends.
						this._WorkType.Entity = null;
						previousValue.WorkItem.Remove(this);
					}
					// The reference is stored before Add, so any callback that sets this
					// WorkItem's WorkType to the same value finds it already equal and stops.
					this._WorkType.Entity = value;
					if ((value != null))
					{
						value.WorkItem.Add(this);
						// Copies the key into the field directly, bypassing the WorkTypeId setter
						// and its exception. If the WorkType has not been saved yet, its Id may
						// still be 0 at this moment.
						this._WorkTypeId = value.Id;
					}
					else
					{
						// Assigning null resets WorkTypeId to 0, the int default.
						this._WorkTypeId = default(int);
					}
					this.SendPropertyChanged("WorkType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_WorkItem", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				// Same sequence as the WorkType setter, applied to the Customer reference and the
				// string key CustomerId.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Customer.Entity = null;
						previousValue.WorkItem.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						value.WorkItem.Add(this);
						this._CustomerId = value.Id;
					}
					else
					{
						// Assigning null resets CustomerId to null, the string default.
						this._CustomerId = default(string);
					}
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args; the null check skips it when
		/// nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call because the property name varies.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a log is added. This WorkItem reports itself as changing,
		/// then the log's WorkItem setter points the log at this item and copies Id into its
		/// WorkItemId.
		/// </summary>
		private void attach_WorkItemLog(WorkItemLog entity)
		{
			this.SendPropertyChanging();
			entity.WorkItem = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a log leaves the set. The log's WorkItem setter clears the
		/// reference and resets its WorkItemId to 0.
		/// </summary>
		private void detach_WorkItemLog(WorkItemLog entity)
		{
			this.SendPropertyChanging();
			entity.WorkItem = null;
		}
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkItemLog")]
	public partial class WorkItemLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty-name args as in WorkItem: one allocation, and no property name reaches
		/// the listeners.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _WorkItemLogId;
		
		private int _WorkItemId;
		
		private string _OperateId;
		
		/// <summary>
		/// A plain Int column with no association; unlike WorkItem.CurrentFlow it is not typed as
		/// WorkFlowType.
		/// </summary>
		private int _WorkFlowId;
		
		/// <summary>
		/// Non-nullable, so a log created without setting it keeps DateTime.MinValue.
		/// </summary>
		private System.DateTime _OperateTime;
		
		private string _Clue;
		
		/// <summary>
		/// Reference to the parent WorkItem. While it holds a loaded or assigned value, WorkItemId
		/// cannot be set directly.
		/// </summary>
		private EntityRef<WorkItem> _WorkItem;
		
    #region Extensibility Method Definitions
    partial void OnWorkItemLogIdChanging(int value);
    partial void OnWorkItemLogIdChanged();
    partial void OnWorkItemIdChanging(int value);
    partial void OnWorkItemIdChanged();
    partial void OnOperateIdChanging(string value);
    partial void OnOperateIdChanged();
    partial void OnWorkFlowIdChanging(int value);
    partial void OnWorkFlowIdChanged();
    partial void OnOperateTimeChanging(System.DateTime value);
    partial void OnOperateTimeChanged();
    partial void OnClueChanging(string value);
    partial void OnClueChanged();
    #endregion
		
		public WorkItemLog()
		{
			this._WorkItem = default(EntityRef<WorkItem>);
		}
		
		/// <summary>
		/// Identity key that AutoSync.OnInsert fills in after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkItemLogId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int WorkItemLogId
		{
			get
			{
				return this._WorkItemLogId;
			}
			set
			{
				if ((this._WorkItemLogId != value))
				{
					this.OnWorkItemLogIdChanging(value);
					this.SendPropertyChanging();
					this._WorkItemLogId = value;
					this.SendPropertyChanged("WorkItemLogId");
					this.OnWorkItemLogIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkItemId", DbType="Int NOT NULL")]
		public int WorkItemId
		{
			get
			{
				return this._WorkItemId;
			}
			set
			{
				if ((this._WorkItemId != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once WorkItem has been
					// loaded or assigned; change the parent through WorkItem instead.
					if (this._WorkItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkItemIdChanging(value);
					this.SendPropertyChanging();
					this._WorkItemId = value;
					this.SendPropertyChanged("WorkItemId");
					this.OnWorkItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required in the mapping, but this setter still
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OperateId
		{
			get
			{
				return this._OperateId;
			}
			set
			{
				if ((this._OperateId != value))
				{
					this.OnOperateIdChanging(value);
					this.SendPropertyChanging();
					this._OperateId = value;
					this.SendPropertyChanged("OperateId");
					this.OnOperateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkFlowId", DbType="Int NOT NULL")]
		public int WorkFlowId
		{
			get
			{
				return this._WorkFlowId;
			}
			set
			{
				if ((this._WorkFlowId != value))
				{
					this.OnWorkFlowIdChanging(value);
					this.SendPropertyChanging();
					this._WorkFlowId = value;
					this.SendPropertyChanged("WorkFlowId");
					this.OnWorkFlowIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Date column: the time of day in OperateTime is not kept, so two operations on the same
		/// day read back with equal OperateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateTime", DbType="Date NOT NULL")]
		public System.DateTime OperateTime
		{
			get
			{
				return this._OperateTime;
			}
			set
			{
				if ((this._OperateTime != value))
				{
					this.OnOperateTimeChanging(value);
					this.SendPropertyChanging();
					this._OperateTime = value;
					this.SendPropertyChanged("OperateTime");
					this.OnOperateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clue", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Clue
		{
			get
			{
				return this._Clue;
			}
			set
			{
				if ((this._Clue != value))
				{
					this.OnClueChanging(value);
					this.SendPropertyChanging();
					this._Clue = value;
					this.SendPropertyChanged("Clue");
					this.OnClueChanged();
				}
			}
		}
		
		/// <summary>
		/// Child side of WorkItem_WorkItemLog, using the same steps as WorkItem's WorkType setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkItem_WorkItemLog", Storage="_WorkItem", ThisKey="WorkItemId", OtherKey="Id", IsForeignKey=true)]
		public WorkItem WorkItem
		{
			get
			{
				return this._WorkItem.Entity;
			}
			set
			{
				WorkItem previousValue = this._WorkItem.Entity;
				// Example of moving a log from item A to item B. previousValue is A, so the
				// reference is cleared and A.WorkItemLog.Remove runs detach_WorkItemLog, whose
				// nested set to null finds null already stored and returns. The reference then
				// becomes B, and B.WorkItemLog.Add runs attach_WorkItemLog, whose nested set finds
				// B already stored and returns. Finally WorkItemId becomes B.Id.
				if (((previousValue != value) 
							|| (this._WorkItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkItem.Entity = null;
						previousValue.WorkItemLog.Remove(this);
					}
					this._WorkItem.Entity = value;
					if ((value != null))
					{
						value.WorkItemLog.Add(this);
						this._WorkItemId = value.Id;
					}
					else
					{
						// A null parent resets WorkItemId to 0.
						this._WorkItemId = default(int);
					}
					this.SendPropertyChanged("WorkItem");
				}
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DeleteCustomerHistory")]
	public partial class DeleteCustomerHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// DeleteCustomerHistory has no associations, so none of its setters guard a foreign key.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _CustomerName;
		
		private string _CustomerSheekName;
		
		private System.Nullable<int> _IsObjective;
		
		private System.Nullable<System.DateTime> _DeleCustomerTime;
		
		private string _DeleCustomerLoginName;
		
		private string _ApprovedLoginName;
		
    #region Extensibility Method Definitions
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnCustomerNameChanging(string value);
    partial void OnCustomerNameChanged();
    partial void OnCustomerSheekNameChanging(string value);
    partial void OnCustomerSheekNameChanged();
    partial void OnIsObjectiveChanging(System.Nullable<int> value);
    partial void OnIsObjectiveChanged();
    partial void OnDeleCustomerTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnDeleCustomerTimeChanged();
    partial void OnDeleCustomerLoginNameChanging(string value);
    partial void OnDeleCustomerLoginNameChanged();
    partial void OnApprovedLoginNameChanging(string value);
    partial void OnApprovedLoginNameChanged();
    #endregion
		
		/// <summary>
		/// Nothing to initialise, because the class has no EntitySet or EntityRef fields.
		/// </summary>
		public DeleteCustomerHistory()
		{
		}
		
		/// <summary>
		/// Identity key generated by the database and read back after insert through
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="VarChar(150)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.OnCustomerNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
					this.OnCustomerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerSheekName", DbType="VarChar(150)")]
		public string CustomerSheekName
		{
			get
			{
				return this._CustomerSheekName;
			}
			set
			{
				if ((this._CustomerSheekName != value))
				{
					this.OnCustomerSheekNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerSheekName = value;
					this.SendPropertyChanged("CustomerSheekName");
					this.OnCustomerSheekNameChanged();
				}
			}
		}
		
		/// <summary>
		/// IsObjective is a nullable Int, not a bool, and the setter treats null and every integer
		/// as distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsObjective", DbType="Int")]
		public System.Nullable<int> IsObjective
		{
			get
			{
				return this._IsObjective;
			}
			set
			{
				if ((this._IsObjective != value))
				{
					this.OnIsObjectiveChanging(value);
					this.SendPropertyChanging();
					this._IsObjective = value;
					this.SendPropertyChanged("IsObjective");
					this.OnIsObjectiveChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the Date columns in WorkItem and WorkItemLog, this DateTime column keeps the time
		/// of day.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleCustomerTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> DeleCustomerTime
		{
			get
			{
				return this._DeleCustomerTime;
			}
			set
			{
				if ((this._DeleCustomerTime != value))
				{
					this.OnDeleCustomerTimeChanging(value);
					this.SendPropertyChanging();
					this._DeleCustomerTime = value;
					this.SendPropertyChanged("DeleCustomerTime");
					this.OnDeleCustomerTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleCustomerLoginName", DbType="VarChar(150)")]
		public string DeleCustomerLoginName
		{
			get
			{
				return this._DeleCustomerLoginName;
			}
			set
			{
				if ((this._DeleCustomerLoginName != value))
				{
					this.OnDeleCustomerLoginNameChanging(value);
					this.SendPropertyChanging();
					this._DeleCustomerLoginName = value;
					this.SendPropertyChanged("DeleCustomerLoginName");
					this.OnDeleCustomerLoginNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedLoginName", DbType="VarChar(150)")]
		public string ApprovedLoginName
		{
			get
			{
				return this._ApprovedLoginName;
			}
			set
			{
				if ((this._ApprovedLoginName != value))
				{
					this.OnApprovedLoginNameChanging(value);
					this.SendPropertyChanging();
					this._ApprovedLoginName = value;
					this.SendPropertyChanged("ApprovedLoginName");
					this.OnApprovedLoginNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification helpers as in WorkItem and WorkItemLog: shared empty-name args for
		/// PropertyChanging, and new args carrying the name for PropertyChanged.
		/// </summary>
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
	}
}
