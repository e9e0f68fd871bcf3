/*
 * Maps two database tables, dbo.SampleStock and dbo.ServiceNeed, to LINQ to SQL entity classes
 * whose properties report changes through INotifyPropertyChanging and INotifyPropertyChanged. Each
 * column setter does nothing if the new value is equal; otherwise it calls the partial Changing
 * hook, raises PropertyChanging, stores the field, raises PropertyChanged with the property name
 * and calls the partial Changed hook. A foreign key is held twice: as a raw key field and as an
 * EntityRef to the related object. The association setters keep the two in step. Once an EntityRef
 * is loaded or assigned, its raw key can no longer be set to a different value.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SampleStock")]
	public partial class SampleStock : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event. Listeners learn that the entity is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields hold the column values. The association setters write the key fields
		/// directly, which bypasses the guards and notifications in the key properties.
		/// </summary>
		private int _ID;

		private string _ProductID;

		private string _RecepitID;

		private System.Nullable<int> _StorageTypeID;

		private string _WarehouseID;

		private System.Nullable<int> _TotalCount;

		private string _Operator;

		private System.Nullable<System.DateTime> _CreationDate;

		private System.Nullable<System.DateTime> _ModificationDate;

		/// <summary>
		/// Each EntityRef holds the related row for one foreign key. Its HasLoadedOrAssignedValue
		/// flag controls whether the matching key property may still be changed.
		/// </summary>
		private EntityRef<Warehouse> _Warehouse;

		private EntityRef<Product> _Product;

		private EntityRef<StorgeType> _StorgeType;

		private EntityRef<Receipt> _Receipt;

    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks with no shown body. If no other part of the class implements one, the compiler
    /// removes the declaration and its calls, so they cost nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnProductIDChanging(string value);
    partial void OnProductIDChanged();
    partial void OnRecepitIDChanging(string value);
    partial void OnRecepitIDChanged();
    partial void OnStorageTypeIDChanging(System.Nullable<int> value);
    partial void OnStorageTypeIDChanged();
    partial void OnWarehouseIDChanging(string value);
    partial void OnWarehouseIDChanged();
    partial void OnTotalCountChanging(System.Nullable<int> value);
    partial void OnTotalCountChanged();
    partial void OnOperatorChanging(string value);
    partial void OnOperatorChanged();
    partial void OnCreationDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCreationDateChanged();
    partial void OnModificationDateChanging(System.Nullable<System.DateTime> value);
    partial void OnModificationDateChanged();
    #endregion

		public SampleStock()
		{
			// default(EntityRef<T>) has no entity and no assigned value. That keeps every key
			// property writable until an association is set or loaded.
			this._Warehouse = default(EntityRef<Warehouse>);
			this._Product = default(EntityRef<Product>);
			this._StorgeType = default(EntityRef<StorgeType>);
			this._Receipt = default(EntityRef<Receipt>);
			// OnCreated runs last, so any implementation of it sees the references already reset.
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key. AutoSync.OnInsert makes LINQ to SQL read the
		/// generated value back into _ID after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality check comes first, so assigning the current value raises no events
				// and calls no hooks.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging is raised before the field is overwritten, so a listener
					// such as the data context's change tracker can still see the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="VarChar(50)")]
		public string ProductID
		{
			get
			{
				return this._ProductID;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string held in a
				// different instance is a no-op. A null differs from an empty string.
				if ((this._ProductID != value))
				{
					// If the Product reference has been loaded or assigned, a different ProductID
					// would contradict it, so the setter throws. Example: after Product is set to
					// a product whose ID is "P1", setting ProductID to "P1" returns at the
					// equality check, while setting it to "P2" throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProductIDChanging(value);
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
					this.OnProductIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecepitID", DbType="VarChar(200)")]
		public string RecepitID
		{
			get
			{
				return this._RecepitID;
			}
			set
			{
				if ((this._RecepitID != value))
				{
					// Same guard as for ProductID, here against the Receipt reference. The column
					// is named RecepitID and maps to Receipt.ID through the association below.
					if (this._Receipt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRecepitIDChanging(value);
					this.SendPropertyChanging();
					this._RecepitID = value;
					this.SendPropertyChanged("RecepitID");
					this.OnRecepitIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageTypeID", DbType="Int")]
		public System.Nullable<int> StorageTypeID
		{
			get
			{
				return this._StorageTypeID;
			}
			set
			{
				// Lifted != on Nullable<int> treats two nulls as equal but null and 0 as
				// different. Changing null to 0 therefore raises both events.
				if ((this._StorageTypeID != value))
				{
					if (this._StorgeType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStorageTypeIDChanging(value);
					this.SendPropertyChanging();
					this._StorageTypeID = value;
					this.SendPropertyChanged("StorageTypeID");
					this.OnStorageTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarehouseID", DbType="VarChar(50)")]
		public string WarehouseID
		{
			get
			{
				return this._WarehouseID;
			}
			set
			{
				if ((this._WarehouseID != value))
				{
					if (this._Warehouse.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWarehouseIDChanging(value);
					this.SendPropertyChanging();
					this._WarehouseID = value;
					this.SendPropertyChanged("WarehouseID");
					this.OnWarehouseIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCount", DbType="Int")]
		public System.Nullable<int> TotalCount
		{
			get
			{
				return this._TotalCount;
			}
			set
			{
				// Stock counts are nullable. Changing TotalCount from null to 0 is a real change
				// and notifies, while 5 to 5 does not.
				if ((this._TotalCount != value))
				{
					this.OnTotalCountChanging(value);
					this.SendPropertyChanging();
					this._TotalCount = value;
					this.SendPropertyChanged("TotalCount");
					this.OnTotalCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="VarChar(50)")]
		public string Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				if ((this._Operator != value))
				{
					this.OnOperatorChanging(value);
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
					this.OnOperatorChanged();
				}
			}
		}
		
		/// <summary>
		/// The column type is SQL date, which stores no time of day. Any time part set on this
		/// DateTime is lost after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="Date")]
		public System.Nullable<System.DateTime> CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModificationDate", DbType="Date")]
		public System.Nullable<System.DateTime> ModificationDate
		{
			get
			{
				return this._ModificationDate;
			}
			set
			{
				if ((this._ModificationDate != value))
				{
					this.OnModificationDateChanging(value);
					this.SendPropertyChanging();
					this._ModificationDate = value;
					this.SendPropertyChanged("ModificationDate");
					this.OnModificationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey WarehouseID on this entity matches OtherKey ID on Warehouse. The setter below
		/// keeps both sides of the relation in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_SampleStock", Storage="_Warehouse", ThisKey="WarehouseID", OtherKey="ID", IsForeignKey=true)]
		public Warehouse Warehouse
		{
			get
			{
				return this._Warehouse.Entity;
			}
			set
			{
				Warehouse previousValue = this._Warehouse.Entity;
				// The second condition lets the setter run even when the value is unchanged, as
				// long as the reference was never loaded or assigned. Example: on a new
				// SampleStock, setting Warehouse to null still runs, clears _WarehouseID and marks
				// the reference as assigned, after which WarehouseID can no longer be set to a
				// different value.
				if (((previousValue != value) 
							|| (this._Warehouse.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old Warehouse's collection is
						// updated. If that removal calls back into this setter with null,
						// previousValue is then null, the guard finds nothing changed, and the
						// call returns.
						this._Warehouse.Entity = null;
						previousValue.SampleStock.Remove(this);
					}
					this._Warehouse.Entity = value;
					if ((value != null))
					{
						value.SampleStock.Add(this);
						// The key field is written directly. The WarehouseID setter would throw
						// here, because the reference now counts as assigned. As a result, only a
						// "Warehouse" change is reported and the WarehouseID hooks do not run.
						this._WarehouseID = value.ID;
					}
					else
					{
						// Detaching the warehouse also nulls the raw key, so the row is saved with
						// no warehouse rather than with a stale ID.
						this._WarehouseID = default(string);
					}
					this.SendPropertyChanged("Warehouse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Product_SampleStock", Storage="_Product", ThisKey="ProductID", OtherKey="ID", IsForeignKey=true)]
		public Product Product
		{
			get
			{
				return this._Product.Entity;
			}
			set
			{
				Product previousValue = this._Product.Entity;
				// Same two-sided update as Warehouse: detach from the old product's SampleStock
				// collection, attach to the new one, then copy its ID.
				if (((previousValue != value) 
							|| (this._Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Product.Entity = null;
						previousValue.SampleStock.Remove(this);
					}
					this._Product.Entity = value;
					if ((value != null))
					{
						value.SampleStock.Add(this);
						this._ProductID = value.ID;
					}
					else
					{
						this._ProductID = default(string);
					}
					this.SendPropertyChanged("Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorgeType_SampleStock", Storage="_StorgeType", ThisKey="StorageTypeID", OtherKey="ID", IsForeignKey=true)]
		public StorgeType StorgeType
		{
			get
			{
				return this._StorgeType.Entity;
			}
			set
			{
				StorgeType previousValue = this._StorgeType.Entity;
				if (((previousValue != value) 
							|| (this._StorgeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StorgeType.Entity = null;
						previousValue.SampleStock.Remove(this);
					}
					this._StorgeType.Entity = value;
					if ((value != null))
					{
						value.SampleStock.Add(this);
						// The storage type key is numeric, so clearing the association sets the
						// key back to null (default of Nullable<int>) instead of 0.
						this._StorageTypeID = value.ID;
					}
					else
					{
						this._StorageTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("StorgeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_SampleStock", Storage="_Receipt", ThisKey="RecepitID", OtherKey="ID", IsForeignKey=true)]
		public Receipt Receipt
		{
			get
			{
				return this._Receipt.Entity;
			}
			set
			{
				Receipt previousValue = this._Receipt.Entity;
				// Same pattern for the receipt. The copied key lands in _RecepitID, which feeds
				// the RecepitID column.
				if (((previousValue != value) 
							|| (this._Receipt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Receipt.Entity = null;
						previousValue.SampleStock.Remove(this);
					}
					this._Receipt.Entity = value;
					if ((value != null))
					{
						value.SampleStock.Add(this);
						this._RecepitID = value.ID;
					}
					else
					{
						this._RecepitID = default(string);
					}
					this.SendPropertyChanged("Receipt");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL subscribes to these events to track changes. A handler that throws stops the
		/// setter before the field is written, or before the Changed hook runs.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called from every setter before its field changes, always with the shared empty-name
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the exact property name. For association setters this is the
		/// navigation name, such as "Warehouse", never the key column.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ServiceNeed")]
	public partial class ServiceNeed : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// ServiceNeed repeats the SampleStock pattern. It has one foreign key, AgreementMappingId,
		/// tied to an AgreementMapping.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		/// <summary>
		/// Several Int columns below, such as NeedType, DeviceWorkStatus and the IsNeed values, are
		/// plain nullable integers with no range check in this class.
		/// </summary>
		private System.Nullable<int> _NeedType;

		private string _CustomerStorage;

		private System.Nullable<int> _DeviceWorkStatus;

		private string _DeviceOwner;

		private System.Nullable<int> _IsNeedBattery;

		private System.Nullable<int> _IsNeedDetail;

		private System.Nullable<int> _IsNeedBook;

		private System.Nullable<int> _IsNeedCall;

		private string _DeliveryAndServerDescription;

		private string _UpdatefragrantDate;

		private string _CustomerProblem;

		private string _Remark;

		private string _AgreementMappingId;

		/// <summary>
		/// Holds the related AgreementMapping. Its loaded or assigned state locks
		/// AgreementMappingId, as in SampleStock.
		/// </summary>
		private EntityRef<AgreementMapping> _AgreementMapping;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNeedTypeChanging(System.Nullable<int> value);
    partial void OnNeedTypeChanged();
    partial void OnCustomerStorageChanging(string value);
    partial void OnCustomerStorageChanged();
    partial void OnDeviceWorkStatusChanging(System.Nullable<int> value);
    partial void OnDeviceWorkStatusChanged();
    partial void OnDeviceOwnerChanging(string value);
    partial void OnDeviceOwnerChanged();
    partial void OnIsNeedBatteryChanging(System.Nullable<int> value);
    partial void OnIsNeedBatteryChanged();
    partial void OnIsNeedDetailChanging(System.Nullable<int> value);
    partial void OnIsNeedDetailChanged();
    partial void OnIsNeedBookChanging(System.Nullable<int> value);
    partial void OnIsNeedBookChanged();
    partial void OnIsNeedCallChanging(System.Nullable<int> value);
    partial void OnIsNeedCallChanged();
    partial void OnDeliveryAndServerDescriptionChanging(string value);
    partial void OnDeliveryAndServerDescriptionChanged();
    partial void OnUpdatefragrantDateChanging(string value);
    partial void OnUpdatefragrantDateChanged();
    partial void OnCustomerProblemChanging(string value);
    partial void OnCustomerProblemChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    partial void OnAgreementMappingIdChanging(string value);
    partial void OnAgreementMappingIdChanged();
    #endregion

		public ServiceNeed()
		{
			// Starting with an empty, unassigned reference leaves AgreementMappingId writable
			// until the association is set or loaded.
			this._AgreementMapping = default(EntityRef<AgreementMapping>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key, and it is read back after insert because of
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NeedType", DbType="Int")]
		public System.Nullable<int> NeedType
		{
			get
			{
				return this._NeedType;
			}
			set
			{
				if ((this._NeedType != value))
				{
					this.OnNeedTypeChanging(value);
					this.SendPropertyChanging();
					this._NeedType = value;
					this.SendPropertyChanged("NeedType");
					this.OnNeedTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerStorage", DbType="VarChar(500)")]
		public string CustomerStorage
		{
			get
			{
				return this._CustomerStorage;
			}
			set
			{
				if ((this._CustomerStorage != value))
				{
					this.OnCustomerStorageChanging(value);
					this.SendPropertyChanging();
					this._CustomerStorage = value;
					this.SendPropertyChanged("CustomerStorage");
					this.OnCustomerStorageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceWorkStatus", DbType="Int")]
		public System.Nullable<int> DeviceWorkStatus
		{
			get
			{
				return this._DeviceWorkStatus;
			}
			set
			{
				if ((this._DeviceWorkStatus != value))
				{
					this.OnDeviceWorkStatusChanging(value);
					this.SendPropertyChanging();
					this._DeviceWorkStatus = value;
					this.SendPropertyChanged("DeviceWorkStatus");
					this.OnDeviceWorkStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceOwner", DbType="VarChar(500)")]
		public string DeviceOwner
		{
			get
			{
				return this._DeviceOwner;
			}
			set
			{
				if ((this._DeviceOwner != value))
				{
					this.OnDeviceOwnerChanging(value);
					this.SendPropertyChanging();
					this._DeviceOwner = value;
					this.SendPropertyChanged("DeviceOwner");
					this.OnDeviceOwnerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNeedBattery", DbType="Int")]
		public System.Nullable<int> IsNeedBattery
		{
			get
			{
				return this._IsNeedBattery;
			}
			set
			{
				if ((this._IsNeedBattery != value))
				{
					this.OnIsNeedBatteryChanging(value);
					this.SendPropertyChanging();
					this._IsNeedBattery = value;
					this.SendPropertyChanged("IsNeedBattery");
					this.OnIsNeedBatteryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNeedDetail", DbType="Int")]
		public System.Nullable<int> IsNeedDetail
		{
			get
			{
				return this._IsNeedDetail;
			}
			set
			{
				if ((this._IsNeedDetail != value))
				{
					this.OnIsNeedDetailChanging(value);
					this.SendPropertyChanging();
					this._IsNeedDetail = value;
					this.SendPropertyChanged("IsNeedDetail");
					this.OnIsNeedDetailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNeedBook", DbType="Int")]
		public System.Nullable<int> IsNeedBook
		{
			get
			{
				return this._IsNeedBook;
			}
			set
			{
				if ((this._IsNeedBook != value))
				{
					this.OnIsNeedBookChanging(value);
					this.SendPropertyChanging();
					this._IsNeedBook = value;
					this.SendPropertyChanged("IsNeedBook");
					this.OnIsNeedBookChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNeedCall", DbType="Int")]
		public System.Nullable<int> IsNeedCall
		{
			get
			{
				return this._IsNeedCall;
			}
			set
			{
				if ((this._IsNeedCall != value))
				{
					this.OnIsNeedCallChanging(value);
					this.SendPropertyChanging();
					this._IsNeedCall = value;
					this.SendPropertyChanged("IsNeedCall");
					this.OnIsNeedCallChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAndServerDescription", DbType="VarChar(500)")]
		public string DeliveryAndServerDescription
		{
			get
			{
				return this._DeliveryAndServerDescription;
			}
			set
			{
				if ((this._DeliveryAndServerDescription != value))
				{
					this.OnDeliveryAndServerDescriptionChanging(value);
					this.SendPropertyChanging();
					this._DeliveryAndServerDescription = value;
					this.SendPropertyChanged("DeliveryAndServerDescription");
					this.OnDeliveryAndServerDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(1000), so this value is stored as free text and the class does no
		/// date parsing or validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatefragrantDate", DbType="VarChar(1000)")]
		public string UpdatefragrantDate
		{
			get
			{
				return this._UpdatefragrantDate;
			}
			set
			{
				if ((this._UpdatefragrantDate != value))
				{
					this.OnUpdatefragrantDateChanging(value);
					this.SendPropertyChanging();
					this._UpdatefragrantDate = value;
					this.SendPropertyChanged("UpdatefragrantDate");
					this.OnUpdatefragrantDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerProblem", DbType="VarChar(1000)")]
		public string CustomerProblem
		{
			get
			{
				return this._CustomerProblem;
			}
			set
			{
				if ((this._CustomerProblem != value))
				{
					this.OnCustomerProblemChanging(value);
					this.SendPropertyChanging();
					this._CustomerProblem = value;
					this.SendPropertyChanged("CustomerProblem");
					this.OnCustomerProblemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(1000)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.OnRemarkChanging(value);
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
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
					// If the AgreementMapping reference has been loaded or assigned, changing the
					// raw key to another value throws ForeignKeyReferenceAlreadyHasValueException.
					// Setting it to the same value returns at the equality check above.
					if (this._AgreementMapping.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAgreementMappingIdChanging(value);
					this.SendPropertyChanging();
					this._AgreementMappingId = value;
					this.SendPropertyChanged("AgreementMappingId");
					this.OnAgreementMappingIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The key is matched to a member named Id, not ID, on AgreementMapping, and value.Id is
		/// what the setter copies.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgreementMapping_ServiceNeed", Storage="_AgreementMapping", ThisKey="AgreementMappingId", OtherKey="Id", IsForeignKey=true)]
		public AgreementMapping AgreementMapping
		{
			get
			{
				return this._AgreementMapping.Entity;
			}
			set
			{
				AgreementMapping previousValue = this._AgreementMapping.Entity;
				// The setter runs when the object changes, or when the reference was never loaded
				// or assigned. The second case lets a first assignment of null still clear the key
				// and mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._AgreementMapping.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first means a callback into this setter during
						// the removal finds nothing changed.
						this._AgreementMapping.Entity = null;
						previousValue.ServiceNeed.Remove(this);
					}
					this._AgreementMapping.Entity = value;
					if ((value != null))
					{
						value.ServiceNeed.Add(this);
						// The key is copied straight into the field, skipping the guarded
						// AgreementMappingId setter, which would throw now that the reference is
						// assigned.
						this._AgreementMappingId = value.Id;
					}
					else
					{
						// Removing the association nulls the raw key, so saving writes no
						// agreement mapping for this row.
						this._AgreementMappingId = default(string);
					}
					this.SendPropertyChanged("AgreementMapping");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Same change-notification helpers as SampleStock. PropertyChanging always sends the
		/// shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is stored, with the property name, or with "AgreementMapping"
		/// from the association setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
