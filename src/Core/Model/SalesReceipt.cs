/*
 * Maps rows of the dbo.SalesReceipt table for LINQ to SQL, with change notifications on each
 * column setter so a DataContext can track edits. A receipt links to one Warehouse through
 * WarehouseID. The Warehouse setter keeps that key, the reference and the warehouse's SalesReceipt
 * collection agreeing. The WarehouseID setter refuses a direct change once the reference is loaded
 * or assigned. CustomerID here is a plain column, with no reference and no key check.
 */
#pragma warning disable 1591

namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SalesReceipt")]
	public class SalesReceipt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private string _WarehouseID;
		
		private string _CustomerID;
		
		private string _Operator;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private System.Data.Linq.EntityRef<Warehouse> _Warehouse;

		public SalesReceipt()
		{
			// Starting neither loaded nor assigned leaves WarehouseID writable until Warehouse is
			// loaded or assigned.
			this._Warehouse = default(System.Data.Linq.EntityRef<Warehouse>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					// Throwing here stops the raw key from drifting away from an already known
					// Warehouse. After that point, the warehouse can only change through the
					// Warehouse property.
					if (this._Warehouse.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WarehouseID = value;
					this.SendPropertyChanged("WarehouseID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="VarChar(50)")]
		public string CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				// Unlike WarehouseID, this key has no reference behind it, so any value is
				// accepted at any time.
				if ((this._CustomerID != value))
				{
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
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
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
				}
			}
		}
		
		/// <summary>
		/// Stored as SQL Date, so any time of day is dropped on save. The lifted != treats two
		/// nulls as equal, so setting null again raises no events.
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
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_SalesReceipt", Storage="_Warehouse", ThisKey="WarehouseID", OtherKey="ID", IsForeignKey=true)]
		public Warehouse Warehouse
		{
			get
			{
				return this._Warehouse.Entity;
			}
			set
			{
				Warehouse previousValue = this._Warehouse.Entity;
				// A different warehouse goes through, and so does any value, null included, on a
				// reference never loaded or assigned. Setting the same warehouse again on an
				// assigned reference does nothing.
				if (((previousValue != value) 
							|| (this._Warehouse.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first means a re-entry with null during Remove finds nothing to
						// change and returns.
						this._Warehouse.Entity = null;
						previousValue.SalesReceipt.Remove(this);
					}
					this._Warehouse.Entity = value;
					if ((value != null))
					{
						value.SalesReceipt.Add(this);
						// The key field is written directly, so only Warehouse change events fire.
						// A null warehouse empties WarehouseID as well.
						this._WarehouseID = value.ID;
					}
					else
					{
						this._WarehouseID = default(string);
					}
					this.SendPropertyChanged("Warehouse");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the call does nothing. The shared empty-name args name no
			// property.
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
#pragma warning restore 1591
