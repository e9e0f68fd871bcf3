/*
 * Maps a row of dbo.StorgeType for LINQ to SQL and exposes four child collections that point back
 * to it: product stock, sample stock, receipts and replacement stock. Column setters raise
 * PropertyChanging and PropertyChanged around each real change. Each collection is an EntitySet
 * built with attach and detach callbacks. Adding an item sets that item's StorgeType to this
 * object, and removing it sets it to null, keeping both ends of the link consistent.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorgeType")]
	public class StorgeType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared event data with an empty name, so the changing notice says only that this object
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private string _Description;
		
		/// <summary>
		/// A nullable integer column with no association declared; nothing in this class resolves
		/// it to another row.
		/// </summary>
		private System.Nullable<int> _PraentID;
		
		private string _Operator;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		/// <summary>
		/// Stored as a nullable Int rather than a bit; this class gives no meaning to particular
		/// values.
		/// </summary>
		private System.Nullable<int> _IsVisible;
		
		private EntitySet<ProductStock> _ProductStock;
		
		private EntitySet<SampleStock> _SampleStock;
		
		private EntitySet<Receipt> _Receipt;
		
		private EntitySet<ReplacementStock> _ReplacementStock;
		
		/// <summary>
		/// Each EntitySet gets its own attach and detach callbacks. Without them, Add and Remove
		/// would change only this side and leave the child's StorgeType reference unchanged.
		/// </summary>
		public StorgeType()
		{
			this._ProductStock = new EntitySet<ProductStock>(new Action<ProductStock>(this.attach_ProductStock), new Action<ProductStock>(this.detach_ProductStock));
			this._SampleStock = new EntitySet<SampleStock>(new Action<SampleStock>(this.attach_SampleStock), new Action<SampleStock>(this.detach_SampleStock));
			this._Receipt = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipt), new Action<Receipt>(this.detach_Receipt));
			this._ReplacementStock = new EntitySet<ReplacementStock>(new Action<ReplacementStock>(this.attach_ReplacementStock), new Action<ReplacementStock>(this.detach_ReplacementStock));
		}
		
		/// <summary>
		/// Identity key, filled by the database on insert and read back through AutoSync.OnInsert;
		/// all four child collections join on this value.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PraentID", DbType="Int")]
		public System.Nullable<int> PraentID
		{
			get
			{
				return this._PraentID;
			}
			set
			{
				if ((this._PraentID != value))
				{
					this.SendPropertyChanging();
					this._PraentID = value;
					this.SendPropertyChanged("PraentID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible", DbType="Int")]
		public System.Nullable<int> IsVisible
		{
			get
			{
				return this._IsVisible;
			}
			set
			{
				if ((this._IsVisible != value))
				{
					this.SendPropertyChanging();
					this._IsVisible = value;
					this.SendPropertyChanged("IsVisible");
				}
			}
		}
		
		/// <summary>
		/// Parent side of the link. This ID is matched against ProductStock.StorageID; Receipt also
		/// uses StorageID, while SampleStock and ReplacementStock use StorageTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorgeType_ProductStock", Storage="_ProductStock", ThisKey="ID", OtherKey="StorageID")]
		public EntitySet<ProductStock> ProductStock
		{
			get
			{
				return this._ProductStock;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// EntitySet instance, so the attach and detach callbacks still run for items moved
				// in and out.
				this._ProductStock.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorgeType_SampleStock", Storage="_SampleStock", ThisKey="ID", OtherKey="StorageTypeID")]
		public EntitySet<SampleStock> SampleStock
		{
			get
			{
				return this._SampleStock;
			}
			set
			{
				this._SampleStock.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorgeType_Receipt", Storage="_Receipt", ThisKey="ID", OtherKey="StorageID")]
		public EntitySet<Receipt> Receipt
		{
			get
			{
				return this._Receipt;
			}
			set
			{
				this._Receipt.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorgeType_ReplacementStock", Storage="_ReplacementStock", ThisKey="ID", OtherKey="StorageTypeID")]
		public EntitySet<ReplacementStock> ReplacementStock
		{
			get
			{
				return this._ReplacementStock;
			}
			set
			{
				this._ReplacementStock.Assign(value);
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
		/// Called by the EntitySet when an item is added. This object is first announced as
		/// changing, then the child's StorgeType reference is pointed here.
		/// </summary>
		private void attach_ProductStock(ProductStock entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = this;
		}
		
		/// <summary>
		/// Called on removal; setting the child's reference to null unlinks it from this storage
		/// type, again after announcing the change.
		/// </summary>
		private void detach_ProductStock(ProductStock entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = null;
		}
		
		private void attach_SampleStock(SampleStock entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = this;
		}
		
		private void detach_SampleStock(SampleStock entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = null;
		}
		
		private void attach_Receipt(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = this;
		}
		
		private void detach_Receipt(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = null;
		}
		
		private void attach_ReplacementStock(ReplacementStock entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = this;
		}
		
		private void detach_ReplacementStock(ReplacementStock entity)
		{
			this.SendPropertyChanging();
			entity.StorgeType = null;
		}
	}
}
