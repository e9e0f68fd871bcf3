/*
 * Maps rows of the dbo.ProductKind table to objects that LINQ to SQL can query and track. Each
 * column setter raises PropertyChanging before and PropertyChanged after a real change, so a
 * DataContext can notice edits. A kind holds two child collections and one parent reference.
 * Products are matched on SpecificationID and sales rules on KindID, and the parent ProductType is
 * reached through TypeId. The collection callbacks and the reference setter keep both sides of
 * each link and the stored key in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProductKind")]
	public class ProductKind : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// no allocation happens per change. Listeners learn only that the object is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private string _Name;
		
		private string _Description;
		
		private string _TypeId;
		
		private string _Operator;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private EntitySet<Product> _Product;
		
		private EntitySet<SalesRule> _SalesRule;
		
		private System.Data.Linq.EntityRef<ProductType> _ProductType;

		public ProductKind()
		{
			// With these callbacks, adding a product or rule to a set points that child back at
			// this kind, and removing it sets the child's ProductKind to null.
			this._Product = new EntitySet<Product>(new Action<Product>(this.attach_Product), new Action<Product>(this.detach_Product));
			this._SalesRule = new EntitySet<SalesRule>(new Action<SalesRule>(this.attach_SalesRule), new Action<SalesRule>(this.detach_SalesRule));
			// A default EntityRef counts as neither loaded nor assigned, so TypeId can be set
			// directly until ProductType is loaded or assigned.
			this._ProductType = default(System.Data.Linq.EntityRef<ProductType>);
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
				// Setting an equal ID raises no events. String != is ordinal, so a change in
				// letter case alone still counts as a change.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(500)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="VarChar(50)")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					// Once ProductType is loaded or assigned, changing the raw key could make it
					// disagree with the referenced entity. From then on the key only changes
					// through the ProductType setter.
					if (this._ProductType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeId = value;
					this.SendPropertyChanged("TypeId");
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
		/// The column is SQL Date, so any time of day in the value is not kept when saved.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductKind_Product", Storage="_Product", ThisKey="ID", OtherKey="SpecificationID")]
		public EntitySet<Product> Product
		{
			get
			{
				return this._Product;
			}
			set
			{
				// Assign refills the existing set rather than replacing the instance, so the
				// callbacks wired in the constructor stay in place.
				this._Product.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductKind_SalesRule", Storage="_SalesRule", ThisKey="ID", OtherKey="KindID")]
		public EntitySet<SalesRule> SalesRule
		{
			get
			{
				return this._SalesRule;
			}
			set
			{
				this._SalesRule.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductType_ProductKind", Storage="_ProductType", ThisKey="TypeId", OtherKey="ID", IsForeignKey=true)]
		public ProductType ProductType
		{
			get
			{
				return this._ProductType.Entity;
			}
			set
			{
				ProductType previousValue = this._ProductType.Entity;
				// The second test lets even a null assignment proceed on a reference never loaded
				// or assigned. Example: a new kind with TypeId "A" is given ProductType = null; it
				// ends with TypeId null and the reference marked assigned.
				if (((previousValue != value) 
							|| (this._ProductType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any re-entry into this setter
						// with null during Remove finds equal values on an assigned reference and
						// does nothing.
						this._ProductType.Entity = null;
						previousValue.ProductKind.Remove(this);
					}
					// Storing the new entity before Add makes a re-entry with the same value a
					// no-op. The key field is written directly, so only ProductType events fire,
					// none for TypeId.
					this._ProductType.Entity = value;
					if ((value != null))
					{
						value.ProductKind.Add(this);
						this._TypeId = value.ID;
					}
					else
					{
						this._TypeId = default(string);
					}
					this.SendPropertyChanged("ProductType");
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
		
		/// <summary>
		/// PropertyChanging is raised on this kind before the product's back reference is moved
		/// onto it, so the kind is marked as changing first.
		/// </summary>
		private void attach_Product(Product entity)
		{
			this.SendPropertyChanging();
			entity.ProductKind = this;
		}
		
		private void detach_Product(Product entity)
		{
			this.SendPropertyChanging();
			entity.ProductKind = null;
		}
		
		private void attach_SalesRule(SalesRule entity)
		{
			this.SendPropertyChanging();
			entity.ProductKind = this;
		}
		
		private void detach_SalesRule(SalesRule entity)
		{
			this.SendPropertyChanging();
			entity.ProductKind = null;
		}
	}
}
#pragma warning restore 1591
