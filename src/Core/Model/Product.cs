/*
 * Maps the dbo.Product table for LINQ to SQL as a string-keyed product with a name, a parent
 * ProductKind reached through SpecificationID, and two child collections, SampleStock and Order,
 * joined on this product's ID. The ProductKind setter moves the product between kinds' Product
 * collections and copies the kind's ID into SpecificationID. The child EntitySets call attach and
 * detach callbacks that point each child's Product reference here or at null.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Product")]
	public class Product : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private string _Name;
		
		private string _SpecificationID;
		
		private EntitySet<SampleStock> _SampleStock;
		
		private EntitySet<Order> _Order;
		
		private EntityRef<ProductKind> _ProductKind;
		
		public Product()
		{
			// Callbacks are wired per instance so that collection edits reach the child side;
			// ProductKind starts unloaded.
			this._SampleStock = new EntitySet<SampleStock>(new Action<SampleStock>(this.attach_SampleStock), new Action<SampleStock>(this.detach_SampleStock));
			this._Order = new EntitySet<Order>(new Action<Order>(this.attach_Order), new Action<Order>(this.detach_Order));
			this._ProductKind = default(EntityRef<ProductKind>);
		}
		
		/// <summary>
		/// The key is not database-generated, so it must be set before insert, non-null and at most
		/// 50 characters; rows in SampleStock and Order match it through their ProductID.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecificationID", DbType="VarChar(50)")]
		public string SpecificationID
		{
			get
			{
				return this._SpecificationID;
			}
			set
			{
				if ((this._SpecificationID != value))
				{
					// Throws once ProductKind is loaded or assigned, since the column would then
					// disagree with the reference; set ProductKind instead.
					if (this._ProductKind.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SpecificationID = value;
					this.SendPropertyChanged("SpecificationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Product_SampleStock", Storage="_SampleStock", ThisKey="ID", OtherKey="ProductID")]
		public EntitySet<SampleStock> SampleStock
		{
			get
			{
				return this._SampleStock;
			}
			set
			{
				// Assign swaps in the items of value, running detach and attach for each item that
				// leaves or enters.
				this._SampleStock.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Product_Order", Storage="_Order", ThisKey="ID", OtherKey="ProductID")]
		public EntitySet<Order> Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				this._Order.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductKind_Product", Storage="_ProductKind", ThisKey="SpecificationID", OtherKey="ID", IsForeignKey=true)]
		public ProductKind ProductKind
		{
			get
			{
				return this._ProductKind.Entity;
			}
			set
			{
				ProductKind previousValue = this._ProductKind.Entity;
				// Also runs for the first assignment, so assigning null to an unloaded reference
				// still clears SpecificationID.
				if (((previousValue != value) 
							|| (this._ProductKind.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old kind is dropped from this field before Remove, and the new one
						// is stored before Add, so any callback that sets ProductKind back finds
						// nothing changed.
						this._ProductKind.Entity = null;
						previousValue.Product.Remove(this);
					}
					this._ProductKind.Entity = value;
					if ((value != null))
					{
						value.Product.Add(this);
						this._SpecificationID = value.ID;
					}
					else
					{
						this._SpecificationID = default(string);
					}
					this.SendPropertyChanged("ProductKind");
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
		
		private void attach_SampleStock(SampleStock entity)
		{
			this.SendPropertyChanging();
			entity.Product = this;
		}
		
		private void detach_SampleStock(SampleStock entity)
		{
			this.SendPropertyChanging();
			entity.Product = null;
		}
		
		/// <summary>
		/// Raising PropertyChanging on the product before touching the child lets a tracking
		/// DataContext record the change on this side of the link.
		/// </summary>
		private void attach_Order(Order entity)
		{
			this.SendPropertyChanging();
			entity.Product = this;
		}
		
		private void detach_Order(Order entity)
		{
			this.SendPropertyChanging();
			entity.Product = null;
		}
	}
}
