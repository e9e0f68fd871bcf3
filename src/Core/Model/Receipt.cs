/*
 * Maps a row of dbo.Receipt for LINQ to SQL and links it to related rows. A receipt has three
 * child collections of stock entities whose RecepitID refers to ID. It has three parent
 * references: one StorgeType through StorageID and two Warehouse rows through GoesTo and ComeFrom.
 * Each foreign-key column is kept in step with its reference: setting the reference rewrites the
 * key field and updates the parent's collection, and the key cannot be set directly once the
 * reference has been loaded or assigned. Attach and detach callbacks passed to each EntitySet set
 * every child's Receipt reference.
 */
namespace Syvirio.Core.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Receipt")]
	public class Receipt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One nameless argument object is shared by all PropertyChanging notifications, so
		/// handlers cannot learn from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _ID;
		private string _Name;
		private System.Nullable<int> _StorageID;
		private string _ComeFrom;
		private string _GoesTo;
		private string _Description;
		private string _Operator;
		private System.Nullable<System.DateTime> _CreationDate;
		private System.Nullable<int> _Status;
		private System.Nullable<System.DateTime> _ModificationDate;
		/// <summary>
		/// The EntitySet fields hold child rows and the EntityRef fields hold parent rows.
		/// EntityRef records whether a value has been loaded or assigned, and the key setters below
		/// check that flag.
		/// </summary>
		private EntitySet<ProductStock> _ProductStock;
		private EntitySet<SampleStock> _SampleStock;
		private EntitySet<ReplacementStock> _ReplacementStock;
		private EntityRef<StorgeType> _StorgeType;
		private EntityRef<Warehouse> _Warehouse;
		/// <summary>
		/// _Warehouse backs the GoesTo association and _Warehouse1 backs ComeFrom. Both point at
		/// Warehouse, so the parent keeps them apart as its Receipt and Receipt1 collections.
		/// </summary>
		private EntityRef<Warehouse> _Warehouse1;

		/// <summary>
		/// Each set is created with this receipt's attach and detach methods, so adding a child to
		/// any of the three collections, or removing one, runs the matching callback.
		/// </summary>
		public Receipt()
		{
			this._ProductStock = new EntitySet<ProductStock>(new Action<ProductStock>(this.attach_ProductStock), new Action<ProductStock>(this.detach_ProductStock));
			this._SampleStock = new EntitySet<SampleStock>(new Action<SampleStock>(this.attach_SampleStock), new Action<SampleStock>(this.detach_SampleStock));
			this._ReplacementStock = new EntitySet<ReplacementStock>(new Action<ReplacementStock>(this.attach_ReplacementStock), new Action<ReplacementStock>(this.detach_ReplacementStock));
			// A default EntityRef is neither loaded nor assigned, so the key properties can still
			// be written directly until a parent is loaded or set.
			this._StorgeType = default(EntityRef<StorgeType>);
			this._Warehouse = default(EntityRef<Warehouse>);
			this._Warehouse1 = default(EntityRef<Warehouse>);
		}

		/// <summary>
		/// ID is the primary key. Child rows of all three sets refer to it through their RecepitID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(200) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					// Once StorgeType has been loaded or assigned, a new key here would disagree
					// with the referenced object, so the setter throws; assigning StorgeType
					// updates this key itself.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComeFrom", DbType="VarChar(50)")]
		public string ComeFrom
		{
			get
			{
				return this._ComeFrom;
			}
			set
			{
				if ((this._ComeFrom != value))
				{
					// ComeFrom is the key of Warehouse1, not Warehouse, so this check looks at
					// _Warehouse1.
					if (this._Warehouse1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ComeFrom = value;
					this.SendPropertyChanged("ComeFrom");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoesTo", DbType="VarChar(50)")]
		public string GoesTo
		{
			get
			{
				return this._GoesTo;
			}
			set
			{
				if ((this._GoesTo != value))
				{
					// GoesTo is the key of the Warehouse reference, so this check uses _Warehouse.
					if (this._Warehouse.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GoesTo = value;
					this.SendPropertyChanged("GoesTo");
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
		/// The Date column keeps only the day part of CreationDate; ModificationDate below works
		/// the same way.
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
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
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
					this.SendPropertyChanging();
					this._ModificationDate = value;
					this.SendPropertyChanged("ModificationDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_ProductStock", Storage="_ProductStock", ThisKey="ID", OtherKey="RecepitID")]
		public EntitySet<ProductStock> ProductStock
		{
			get
			{
				return this._ProductStock;
			}
			set
			{
				// Assign replaces the set's contents instead of swapping in a new EntitySet, so
				// the callbacks wired in the constructor stay attached.
				this._ProductStock.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_SampleStock", Storage="_SampleStock", ThisKey="ID", OtherKey="RecepitID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_ReplacementStock", Storage="_ReplacementStock", ThisKey="ID", OtherKey="RecepitID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorgeType_Receipt", Storage="_StorgeType", ThisKey="StorageID", OtherKey="ID", IsForeignKey=true)]
		public StorgeType StorgeType
		{
			get
			{
				return this._StorgeType.Entity;
			}
			set
			{
				StorgeType previousValue = this._StorgeType.Entity;
				// The second condition lets the first assignment through even when the value
				// matches. For example, setting null on a fresh receipt marks the reference as
				// assigned and sets the key to null.
				if (((previousValue != value) 
							|| (this._StorgeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// If that update re-enters this setter with null, it finds equal values
						// and an assigned reference and does nothing.
						this._StorgeType.Entity = null;
						previousValue.Receipt.Remove(this);
					}
					this._StorgeType.Entity = value;
					if ((value != null))
					{
						// The new parent's collection is updated so both sides agree. The key is
						// then written to the field rather than through StorageID, whose setter
						// would now throw.
						value.Receipt.Add(this);
						this._StorageID = value.ID;
					}
					else
					{
						// With no parent the key becomes null, and that is what gets saved for
						// StorageID.
						this._StorageID = default(Nullable<int>);
					}
					this.SendPropertyChanged("StorgeType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_Receipt", Storage="_Warehouse", ThisKey="GoesTo", OtherKey="ID", IsForeignKey=true)]
		public Warehouse Warehouse
		{
			get
			{
				return this._Warehouse.Entity;
			}
			set
			{
				// Same steps as StorgeType, for the warehouse reached through GoesTo; the key
				// copied is that warehouse's string ID.
				Warehouse previousValue = this._Warehouse.Entity;
				if (((previousValue != value) 
							|| (this._Warehouse.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Warehouse.Entity = null;
						previousValue.Receipt.Remove(this);
					}
					this._Warehouse.Entity = value;
					if ((value != null))
					{
						value.Receipt.Add(this);
						this._GoesTo = value.ID;
					}
					else
					{
						this._GoesTo = default(string);
					}
					this.SendPropertyChanged("Warehouse");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_Receipt1", Storage="_Warehouse1", ThisKey="ComeFrom", OtherKey="ID", IsForeignKey=true)]
		public Warehouse Warehouse1
		{
			get
			{
				return this._Warehouse1.Entity;
			}
			set
			{
				// Mirrors Warehouse but uses the parent's Receipt1 collection and writes ComeFrom.
				// Using Receipt here would list this receipt under the GoesTo relation on the
				// warehouse.
				Warehouse previousValue = this._Warehouse1.Entity;
				if (((previousValue != value) 
							|| (this._Warehouse1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Warehouse1.Entity = null;
						previousValue.Receipt1.Remove(this);
					}
					this._Warehouse1.Entity = value;
					if ((value != null))
					{
						value.Receipt1.Add(this);
						this._ComeFrom = value.ID;
					}
					else
					{
						this._ComeFrom = default(string);
					}
					this.SendPropertyChanged("Warehouse1");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The method checks for subscribers because raising an event with none attached throws
		/// NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// The method builds new arguments carrying the name, such as "Warehouse1" after that
		/// reference changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a ProductStock is added to the set. The receipt reports a change, then points
		/// the child back at itself so the child's side of the association matches.
		/// </summary>
		private void attach_ProductStock(ProductStock entity)
		{
			this.SendPropertyChanging();
			entity.Receipt = this;
		}

		/// <summary>
		/// Runs on removal. The child is left without a parent; this method does not delete it.
		/// </summary>
		private void detach_ProductStock(ProductStock entity)
		{
			this.SendPropertyChanging();
			entity.Receipt = null;
		}

		/// <summary>
		/// Same pattern for SampleStock: report the change, then set the child's Receipt to this
		/// receipt.
		/// </summary>
		private void attach_SampleStock(SampleStock entity)
		{
			this.SendPropertyChanging();
			entity.Receipt = this;
		}

		/// <summary>
		/// Clears the removed SampleStock's Receipt reference after reporting the change.
		/// </summary>
		private void detach_SampleStock(SampleStock entity)
		{
			this.SendPropertyChanging();
			entity.Receipt = null;
		}

		/// <summary>
		/// Same pattern for ReplacementStock children added to the set.
		/// </summary>
		private void attach_ReplacementStock(ReplacementStock entity)
		{
			this.SendPropertyChanging();
			entity.Receipt = this;
		}

		/// <summary>
		/// Clears the removed ReplacementStock's Receipt reference after reporting the change.
		/// </summary>
		private void detach_ReplacementStock(ReplacementStock entity)
		{
			this.SendPropertyChanging();
			entity.Receipt = null;
		}
	}
}
