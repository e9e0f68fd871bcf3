/*
 * Maps the dbo.ProductType table for LINQ to SQL with a string primary key and a one-to-many set
 * of ProductKind rows joined on their TypeId column. Setters raise PropertyChanging before and
 * PropertyChanged after a real change, which the DataContext uses to track edits. The ProductKind
 * set runs attach and detach callbacks that set or clear each child's ProductType reference, so
 * both ends of the link stay in step.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProductType")]
	public class ProductType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, so each changing notice allocates
		/// nothing and listeners learn only that some change is coming.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private EntitySet<ProductKind> _ProductKind;
		
		public ProductType()
		{
			// The two callbacks fire when a ProductKind is added to or removed from this set.
			this._ProductKind = new EntitySet<ProductKind>(new Action<ProductKind>(this.attach_ProductKind), new Action<ProductKind>(this.detach_ProductKind));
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
				// An equal value returns early, so assigning the same ID raises no events and is
				// not tracked as an edit.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductType_ProductKind", Storage="_ProductKind", ThisKey="ID", OtherKey="TypeId")]
		public EntitySet<ProductKind> ProductKind
		{
			get
			{
				return this._ProductKind;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired.
				this._ProductKind.Assign(value);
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
		
		private void attach_ProductKind(ProductKind entity)
		{
			this.SendPropertyChanging();
			// Points the child back at this type; the detach callback below clears it again with
			// null.
			entity.ProductType = this;
		}
		
		private void detach_ProductKind(ProductKind entity)
		{
			this.SendPropertyChanging();
			entity.ProductType = null;
		}
	}
}
