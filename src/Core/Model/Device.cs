/*
 * Maps one row of the dbo.Device table, holding a device's code, install details, spray times,
 * refill and battery counts and pricing, to an object that raises PropertyChanging before and
 * PropertyChanged after every real change of value, so a LINQ to SQL DataContext can track edits.
 * It has two foreign-key links, each stored both as a key column and as an entity reference.
 * AgreementMappingId pairs with AgreementMapping.Id, and PeriodId pairs with
 * DeviceTemplate.PeriodId. The reference setters keep each pair in step and keep the other side's
 * Device collection current. A key may be set directly only while its reference is neither loaded
 * nor assigned.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Device")]
	public class Device : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one instance serves every PropertyChanging raise; its empty property name tells
		/// listeners only that something on this device is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _DeviceId;
		
		private string _DeviceCode;
		
		private string _PeriodId;
		
		private string _DeviceNameId;
		
		private string _DeviceTypeId;
		
		/// <summary>
		/// DeviceStatus may be null, unlike the NOT NULL Status column further down, which starts
		/// at 0 on a new object.
		/// </summary>
		private System.Nullable<int> _DeviceStatus;
		
		private string _DeviceOwnerId;
		
		private string _InstallSite;
		
		private string _SettleType;
		
		private string _RoomTypeId;
		
		private System.Nullable<System.DateTime> _InstallDate;
		
		private System.Nullable<System.DateTime> _OpenDate;
		
		private System.Nullable<double> _SpoutInterval;
		
		private string _StartTime;
		
		private string _EndTime;
		
		private System.Nullable<int> _ReplaceInterval;
		
		private string _FragrantId;
		
		private System.Nullable<int> _GoodsNum;
		
		private System.Nullable<decimal> _FragrantPrice;
		
		private string _BatteryType;
		
		private System.Nullable<int> _BatteryNum;
		
		private System.Nullable<int> _BatteryIndex;
		
		private string _OperateId;
		
		private System.Nullable<int> _ReplaceCount;
		
		private int _Status;
		
		private string _AgreementMappingId;
		
		private EntityRef<AgreementMapping> _AgreementMapping;
		
		private EntityRef<DeviceTemplate> _DeviceTemplate;
		
		public Device()
		{
			// Both references start empty, so neither is loaded or assigned yet and the PeriodId
			// and AgreementMappingId setters may still be used directly.
			this._AgreementMapping = default(EntityRef<AgreementMapping>);
			this._DeviceTemplate = default(EntityRef<DeviceTemplate>);
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert copies it back
		/// after SubmitChanges; a device not yet saved reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal DeviceId
		{
			get
			{
				return this._DeviceId;
			}
			set
			{
				// The same-value check holds for every setter here: assigning the value already
				// held raises no events and leaves the entity unmodified.
				if ((this._DeviceId != value))
				{
					this.SendPropertyChanging();
					this._DeviceId = value;
					this.SendPropertyChanged("DeviceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceCode", DbType="VarChar(20)")]
		public string DeviceCode
		{
			get
			{
				return this._DeviceCode;
			}
			set
			{
				if ((this._DeviceCode != value))
				{
					this.SendPropertyChanging();
					this._DeviceCode = value;
					this.SendPropertyChanged("DeviceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="VarChar(20)")]
		public string PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				if ((this._PeriodId != value))
				{
					// PeriodId is the key for the DeviceTemplate link; once that reference is
					// loaded or assigned, changing the key alone throws
					// ForeignKeyReferenceAlreadyHasValueException, so callers must set
					// DeviceTemplate instead.
					if (this._DeviceTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged("PeriodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNameId", DbType="VarChar(100)")]
		public string DeviceNameId
		{
			get
			{
				return this._DeviceNameId;
			}
			set
			{
				if ((this._DeviceNameId != value))
				{
					this.SendPropertyChanging();
					this._DeviceNameId = value;
					this.SendPropertyChanged("DeviceNameId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceTypeId", DbType="VarChar(50)")]
		public string DeviceTypeId
		{
			get
			{
				return this._DeviceTypeId;
			}
			set
			{
				if ((this._DeviceTypeId != value))
				{
					this.SendPropertyChanging();
					this._DeviceTypeId = value;
					this.SendPropertyChanged("DeviceTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceStatus", DbType="Int")]
		public System.Nullable<int> DeviceStatus
		{
			get
			{
				return this._DeviceStatus;
			}
			set
			{
				if ((this._DeviceStatus != value))
				{
					this.SendPropertyChanging();
					this._DeviceStatus = value;
					this.SendPropertyChanged("DeviceStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceOwnerId", DbType="VarChar(10)")]
		public string DeviceOwnerId
		{
			get
			{
				return this._DeviceOwnerId;
			}
			set
			{
				if ((this._DeviceOwnerId != value))
				{
					this.SendPropertyChanging();
					this._DeviceOwnerId = value;
					this.SendPropertyChanged("DeviceOwnerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallSite", DbType="VarChar(50)")]
		public string InstallSite
		{
			get
			{
				return this._InstallSite;
			}
			set
			{
				if ((this._InstallSite != value))
				{
					this.SendPropertyChanging();
					this._InstallSite = value;
					this.SendPropertyChanged("InstallSite");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleType", DbType="VarChar(20)")]
		public string SettleType
		{
			get
			{
				return this._SettleType;
			}
			set
			{
				if ((this._SettleType != value))
				{
					this.SendPropertyChanging();
					this._SettleType = value;
					this.SendPropertyChanged("SettleType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeId", DbType="VarChar(10)")]
		public string RoomTypeId
		{
			get
			{
				return this._RoomTypeId;
			}
			set
			{
				if ((this._RoomTypeId != value))
				{
					this.SendPropertyChanging();
					this._RoomTypeId = value;
					this.SendPropertyChanged("RoomTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InstallDate
		{
			get
			{
				return this._InstallDate;
			}
			set
			{
				// Nullable values compare equal when both are null, so assigning null to a date
				// that is already null raises nothing, while setting a date over null does.
				if ((this._InstallDate != value))
				{
					this.SendPropertyChanging();
					this._InstallDate = value;
					this.SendPropertyChanged("InstallDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OpenDate
		{
			get
			{
				return this._OpenDate;
			}
			set
			{
				if ((this._OpenDate != value))
				{
					this.SendPropertyChanging();
					this._OpenDate = value;
					this.SendPropertyChanged("OpenDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpoutInterval", DbType="Float")]
		public System.Nullable<double> SpoutInterval
		{
			get
			{
				return this._SpoutInterval;
			}
			set
			{
				if ((this._SpoutInterval != value))
				{
					this.SendPropertyChanging();
					this._SpoutInterval = value;
					this.SendPropertyChanged("SpoutInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="VarChar(5)")]
		public string StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				// StartTime and EndTime are text of at most five characters, and the setters check
				// neither their format nor that the start comes before the end.
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="VarChar(5)")]
		public string EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceInterval", DbType="Int")]
		public System.Nullable<int> ReplaceInterval
		{
			get
			{
				return this._ReplaceInterval;
			}
			set
			{
				// Counts and intervals such as ReplaceInterval, GoodsNum, BatteryNum, BatteryIndex
				// and ReplaceCount accept any int or null here; no range is enforced in this
				// class.
				if ((this._ReplaceInterval != value))
				{
					this.SendPropertyChanging();
					this._ReplaceInterval = value;
					this.SendPropertyChanged("ReplaceInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FragrantId", DbType="VarChar(50)")]
		public string FragrantId
		{
			get
			{
				return this._FragrantId;
			}
			set
			{
				if ((this._FragrantId != value))
				{
					this.SendPropertyChanging();
					this._FragrantId = value;
					this.SendPropertyChanged("FragrantId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNum", DbType="Int")]
		public System.Nullable<int> GoodsNum
		{
			get
			{
				return this._GoodsNum;
			}
			set
			{
				if ((this._GoodsNum != value))
				{
					this.SendPropertyChanging();
					this._GoodsNum = value;
					this.SendPropertyChanged("GoodsNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FragrantPrice", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> FragrantPrice
		{
			get
			{
				return this._FragrantPrice;
			}
			set
			{
				if ((this._FragrantPrice != value))
				{
					this.SendPropertyChanging();
					this._FragrantPrice = value;
					this.SendPropertyChanged("FragrantPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatteryType", DbType="VarChar(10)")]
		public string BatteryType
		{
			get
			{
				return this._BatteryType;
			}
			set
			{
				if ((this._BatteryType != value))
				{
					this.SendPropertyChanging();
					this._BatteryType = value;
					this.SendPropertyChanged("BatteryType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatteryNum", DbType="Int")]
		public System.Nullable<int> BatteryNum
		{
			get
			{
				return this._BatteryNum;
			}
			set
			{
				if ((this._BatteryNum != value))
				{
					this.SendPropertyChanging();
					this._BatteryNum = value;
					this.SendPropertyChanged("BatteryNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatteryIndex", DbType="Int")]
		public System.Nullable<int> BatteryIndex
		{
			get
			{
				return this._BatteryIndex;
			}
			set
			{
				if ((this._BatteryIndex != value))
				{
					this.SendPropertyChanging();
					this._BatteryIndex = value;
					this.SendPropertyChanged("BatteryIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateId", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._OperateId = value;
					this.SendPropertyChanged("OperateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceCount", DbType="Int")]
		public System.Nullable<int> ReplaceCount
		{
			get
			{
				return this._ReplaceCount;
			}
			set
			{
				if ((this._ReplaceCount != value))
				{
					this.SendPropertyChanging();
					this._ReplaceCount = value;
					this.SendPropertyChanged("ReplaceCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				// Status is a non-nullable int, so unlike DeviceStatus it cannot be cleared, and a
				// new device holds 0 until it is set.
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgreementMappingId", DbType="VarChar(50)")]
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
					// AgreementMappingId follows the AgreementMapping reference once that
					// reference is loaded or assigned, and a direct change then throws
					// ForeignKeyReferenceAlreadyHasValueException rather than letting the key and
					// the entity disagree.
					if (this._AgreementMapping.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AgreementMappingId = value;
					this.SendPropertyChanged("AgreementMappingId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgreementMapping_Device", Storage="_AgreementMapping", ThisKey="AgreementMappingId", OtherKey="Id", IsForeignKey=true)]
		public AgreementMapping AgreementMapping
		{
			get
			{
				return this._AgreementMapping.Entity;
			}
			set
			{
				AgreementMapping previousValue = this._AgreementMapping.Entity;
				// The setter is skipped only when it repeats a reference already loaded or
				// assigned; a first assignment always goes through and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._AgreementMapping.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the device leaves the old mapping's
						// Device collection, so during that update the device no longer points at
						// the old mapping.
						this._AgreementMapping.Entity = null;
						previousValue.Device.Remove(this);
					}
					this._AgreementMapping.Entity = value;
					if ((value != null))
					{
						// The device joins the new mapping's collection, and the key is written to
						// the field directly because the AgreementMappingId setter would now
						// throw; a mapping whose Id is "A7" leaves AgreementMappingId as "A7".
						value.Device.Add(this);
						this._AgreementMappingId = value.Id;
					}
					else
					{
						// Assigning null detaches the device and clears the key, so the row is
						// stored with no agreement mapping.
						this._AgreementMappingId = default(string);
					}
					this.SendPropertyChanged("AgreementMapping");
				}
			}
		}
		
		/// <summary>
		/// This link joins on PeriodId on both sides rather than on an Id column, so the template's
		/// PeriodId value is what gets copied into this device.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DeviceTemplate_Device", Storage="_DeviceTemplate", ThisKey="PeriodId", OtherKey="PeriodId", IsForeignKey=true)]
		public DeviceTemplate DeviceTemplate
		{
			get
			{
				return this._DeviceTemplate.Entity;
			}
			set
			{
				DeviceTemplate previousValue = this._DeviceTemplate.Entity;
				if (((previousValue != value) 
							|| (this._DeviceTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DeviceTemplate.Entity = null;
						// The old template drops this device from its Device collection only after
						// the reference is cleared, mirroring the agreement mapping setter.
						previousValue.Device.Remove(this);
					}
					this._DeviceTemplate.Entity = value;
					if ((value != null))
					{
						value.Device.Add(this);
						// The key is copied from the template's PeriodId into the field directly,
						// bypassing the PeriodId setter that would throw now that the reference is
						// assigned; a template with PeriodId "P3" leaves this device's PeriodId as
						// "P3".
						this._PeriodId = value.PeriodId;
					}
					else
					{
						// A null template clears PeriodId, so the device is saved with no
						// template.
						this._PeriodId = default(string);
					}
					this.SendPropertyChanged("DeviceTemplate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before each field write so a tracking listener can record the old state
				// while it is still in place.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The reference setters report "AgreementMapping" or "DeviceTemplate" here, not
				// the key names, although they also change AgreementMappingId or PeriodId.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
