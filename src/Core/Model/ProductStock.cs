/*
 * Maps the dbo.ProductStock table for LINQ to SQL as an identity-keyed row with two independent
 * parents. A Receipt is joined through the string RecepitID to the receipt's ID, and a StorgeType
 * through the nullable StorageID to its ID. Each parent has a raw key property and a reference
 * property; the reference setters keep the parent's ProductStock collection and the key in step,
 * and the key setters throw once their reference is loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;

namespace Syvirio.Core.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProductStock")]
	public class ProductStock : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _RecepitID;
		
		private System.Nullable<int> _StorageID;
		
		/// <summary>
		/// Both references start unloaded, so RecepitID and StorageID can be set freely until the
		/// matching reference is loaded or assigned.
		/// </summary>
		private EntityRef<Receipt> _Receipt;
		
		private EntityRef<StorgeType> _StorgeType;
		
		public ProductStock()
		{
			this._Receipt = default(EntityRef<Receipt>);
			this._StorgeType = default(EntityRef<StorgeType>);
		}
		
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					// Guards RecepitID against disagreeing with an assigned Receipt; the Receipt
					// setter writes the field itself.
					if (this._Receipt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RecepitID = value;
					this.SendPropertyChanged("RecepitID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageID", DbType="Int")]
		public System.Nullable<int> StorageID
		{
			get
			{
				return this._StorageID;
			}
			set
			{
				if ((this._StorageID != value))
				{
					if (this._StorgeType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StorageID = value;
					this.SendPropertyChanged("StorageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_ProductStock", Storage="_Receipt", ThisKey="RecepitID", OtherKey="ID", IsForeignKey=true)]
		public Receipt Receipt
		{
			get
			{
				return this._Receipt.Entity;
			}
			set
			{
				Receipt previousValue = this._Receipt.Entity;
				// The first assignment runs even with null on both sides, so it clears RecepitID
				// and marks the reference assigned.
				if (((previousValue != value) 
							|| (this._Receipt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling first means a callback from Remove that sets Receipt to null
						// finds null on an assigned reference and stops.
						this._Receipt.Entity = null;
						previousValue.ProductStock.Remove(this);
					}
					this._Receipt.Entity = value;
					if ((value != null))
					{
						value.ProductStock.Add(this);
						// Bypasses the RecepitID setter, which would throw now that Receipt is
						// assigned.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorgeType_ProductStock", Storage="_StorgeType", ThisKey="StorageID", OtherKey="ID", IsForeignKey=true)]
		public StorgeType StorgeType
		{
			get
			{
				return this._StorgeType.Entity;
			}
			set
			{
				StorgeType previousValue = this._StorgeType.Entity;
				// Follows the same pattern as Receipt; for example, a new row given StorageID 3
				// and then assigned a null StorgeType ends with StorageID null.
				if (((previousValue != value) 
							|| (this._StorgeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StorgeType.Entity = null;
						previousValue.ProductStock.Remove(this);
					}
					this._StorgeType.Entity = value;
					if ((value != null))
					{
						value.ProductStock.Add(this);
						// The nullable StorageID takes the int ID directly; clearing the reference
						// resets it to null rather than 0.
						this._StorageID = value.ID;
					}
					else
					{
						this._StorageID = default(Nullable<int>);
					}
					this.SendPropertyChanged("StorgeType");
				}
			}
		}
		
		#region INotifyPropertyChanging

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{ 
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		
		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
