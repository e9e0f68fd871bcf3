/*
 * Maps one row of the dbo.DeviceTemplate table for LINQ to SQL, keyed by PeriodId, and links it to
 * the Plan and Device rows that share that PeriodId. Every column setter follows the same order:
 * it does nothing if the value is unchanged, and otherwise raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property name. That order lets a DataContext
 * tracking the object see a change before it happens. The two entity sets are built in the
 * constructor with callbacks that point each added child back at this template, or clear that link
 * when the child is removed.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DeviceTemplate")]
	public class DeviceTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance per class, reused for every changing notification, so raising
		/// PropertyChanging allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PeriodId;
		
		private string _CustomerId;
		
		private string _AgreementMappingId;
		
		private int _ReplaceInterval;
		
		private string _ReplaceName;
		
		private int _BatteryInterval;
		
		private string _StartDate;
		
		private string _EndDate;
		
		private int _DeviceNum;

        private EntitySet<Plan> _Plan;

        private EntitySet<Device> _Device;

		public DeviceTemplate()
		{
			// Both sets must exist before Plan or Device is read. The callbacks run whenever an
			// entity is added to or removed from a set, which keeps the child's DeviceTemplate
			// reference in step with membership.
			this._Plan = new EntitySet<Plan>(new Action<Plan>(this.attach_Plan), new Action<Plan>(this.detach_Plan));
			this._Device = new EntitySet<Device>(new Action<Device>(this.attach_Device), new Action<Device>(this.detach_Device));
		}
		
		/// <summary>
		/// Primary key and the ThisKey of both associations below. A DataContext rejects on submit
		/// any change to this member on an object it already tracks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				// String != compares text, so assigning an equal string raises no events and
				// leaves the object unchanged for tracking.
				if ((this._PeriodId != value))
				{
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged("PeriodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgreementMappingId", DbType="VarChar(15)")]
		public string AgreementMappingId
		{
			get
			{
				return this._AgreementMappingId;
			}
			set
			{
				if ((this._AgreementMappingId != value))
				{
					this.SendPropertyChanging();
					this._AgreementMappingId = value;
					this.SendPropertyChanged("AgreementMappingId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceInterval", DbType="Int NOT NULL")]
		public int ReplaceInterval
		{
			get
			{
				return this._ReplaceInterval;
			}
			set
			{
				if ((this._ReplaceInterval != value))
				{
					this.SendPropertyChanging();
					this._ReplaceInterval = value;
					this.SendPropertyChanged("ReplaceInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceName", DbType="VarChar(20)")]
		public string ReplaceName
		{
			get
			{
				return this._ReplaceName;
			}
			set
			{
				if ((this._ReplaceName != value))
				{
					this.SendPropertyChanging();
					this._ReplaceName = value;
					this.SendPropertyChanged("ReplaceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatteryInterval", DbType="Int NOT NULL")]
		public int BatteryInterval
		{
			get
			{
				return this._BatteryInterval;
			}
			set
			{
				if ((this._BatteryInterval != value))
				{
					this.SendPropertyChanging();
					this._BatteryInterval = value;
					this.SendPropertyChanged("BatteryInterval");
				}
			}
		}
		
		/// <summary>
		/// Char(8) is fixed width: a shorter value is padded with spaces in the database, so it may
		/// not read back equal to the string written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="Char(8) NOT NULL", CanBeNull=false)]
		public string StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="Char(8) NOT NULL", CanBeNull=false)]
		public string EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNum", DbType="Int NOT NULL")]
		public int DeviceNum
		{
			get
			{
				return this._DeviceNum;
			}
			set
			{
				if ((this._DeviceNum != value))
				{
					this.SendPropertyChanging();
					this._DeviceNum = value;
					this.SendPropertyChanged("DeviceNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DeviceTemplate_Plan", Storage="_Plan", ThisKey="PeriodId", OtherKey="PeriodId")]
		public EntitySet<Plan> Plan
		{
			get
			{
				return this._Plan;
			}
			set
			{
				// Assign copies the given entities into the existing set instead of replacing the
				// field, so the attach and detach callbacks from the constructor still fire for
				// each entity.
				this._Plan.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DeviceTemplate_Device", Storage="_Device", ThisKey="PeriodId", OtherKey="PeriodId")]
		public EntitySet<Device> Device
		{
			get
			{
				return this._Device;
			}
			set
			{
				this._Device.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes; a tracking DataContext uses it to keep the original
		/// values, so calling it after the store would record the new value as the original.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call because they carry the property name; does nothing when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the Plan set when an entity is added: notifies a change on this template
		/// first, then sets the Plan's back reference to this.
		/// </summary>
		private void attach_Plan(Plan entity)
		{
			this.SendPropertyChanging();
			entity.DeviceTemplate = this;
		}
		
		/// <summary>
		/// Called on removal; clearing the back reference unlinks the Plan from this template.
		/// </summary>
		private void detach_Plan(Plan entity)
		{
			this.SendPropertyChanging();
			entity.DeviceTemplate = null;
		}
		
		/// <summary>
		/// Same steps as attach_Plan, for Device entities.
		/// </summary>
		private void attach_Device(Device entity)
		{
			this.SendPropertyChanging();
			entity.DeviceTemplate = this;
		}
		
		private void detach_Device(Device entity)
		{
			this.SendPropertyChanging();
			entity.DeviceTemplate = null;
		}
	}
}
