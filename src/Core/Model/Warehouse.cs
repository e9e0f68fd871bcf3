/*
 * Maps dbo.Warehouse with a string key, a name and a branch ID, plus four child sets: SampleStock,
 * SalesReceipt, and two Receipt sets. Receipt collects receipts whose GoesTo equals this ID, and
 * Receipt1 those whose ComeFrom equals it, so one warehouse can appear on a receipt as both
 * destination and source. Each set's attach and detach callbacks set or clear the matching
 * reference on the child. Every real change raises PropertyChanging before and PropertyChanged
 * after.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Warehouse")]
	public class Warehouse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Not database-generated, so code must set the key before an insert.
		/// </summary>
		private string _ID;
		
		private string _Name;
		
		/// <summary>
		/// A plain column with no association on this class.
		/// </summary>
		private string _BranchID;
		
		private EntitySet<SampleStock> _SampleStock;
		
		private EntitySet<Receipt> _Receipt;
		
		/// <summary>
		/// A second set of the same entity type, for a different association (ComeFrom).
		/// </summary>
		private EntitySet<Receipt> _Receipt1;
		
		private EntitySet<SalesReceipt> _SalesReceipt;
		
		public Warehouse()
		{
			this._SampleStock = new EntitySet<SampleStock>(new Action<SampleStock>(this.attach_SampleStock), new Action<SampleStock>(this.detach_SampleStock));
			this._Receipt = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipt), new Action<Receipt>(this.detach_Receipt));
			// Its own callbacks write Warehouse1, not Warehouse, so the two directions stay apart.
			this._Receipt1 = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipt1), new Action<Receipt>(this.detach_Receipt1));
			this._SalesReceipt = new EntitySet<SalesReceipt>(new Action<SalesReceipt>(this.attach_SalesReceipt), new Action<SalesReceipt>(this.detach_SalesReceipt));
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
				// Equal values skip the events, so nothing is tracked.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchID", DbType="VarChar(50)")]
		public string BranchID
		{
			get
			{
				return this._BranchID;
			}
			set
			{
				if ((this._BranchID != value))
				{
					this.SendPropertyChanging();
					this._BranchID = value;
					this.SendPropertyChanged("BranchID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_SampleStock", Storage="_SampleStock", ThisKey="ID", OtherKey="WarehouseID")]
		public EntitySet<SampleStock> SampleStock
		{
			get
			{
				return this._SampleStock;
			}
			set
			{
				// Assign replaces the contents and keeps the set with its callbacks.
				this._SampleStock.Assign(value);
			}
		}
		
		/// <summary>
		/// Receipts whose GoesTo column equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_Receipt", Storage="_Receipt", ThisKey="ID", OtherKey="GoesTo")]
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
		
		/// <summary>
		/// Receipts whose ComeFrom column equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_Receipt1", Storage="_Receipt1", ThisKey="ID", OtherKey="ComeFrom")]
		public EntitySet<Receipt> Receipt1
		{
			get
			{
				return this._Receipt1;
			}
			set
			{
				this._Receipt1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Warehouse_SalesReceipt", Storage="_SalesReceipt", ThisKey="ID", OtherKey="WarehouseID")]
		public EntitySet<SalesReceipt> SalesReceipt
		{
			get
			{
				return this._SalesReceipt;
			}
			set
			{
				this._SalesReceipt.Assign(value);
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
			entity.Warehouse = this;
		}
		
		private void detach_SampleStock(SampleStock entity)
		{
			this.SendPropertyChanging();
			entity.Warehouse = null;
		}
		
		private void attach_Receipt(Receipt entity)
		{
			this.SendPropertyChanging();
			// Receipt.Warehouse pairs with the GoesTo set.
			entity.Warehouse = this;
		}
		
		private void detach_Receipt(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Warehouse = null;
		}
		
		private void attach_Receipt1(Receipt entity)
		{
			this.SendPropertyChanging();
			// Warehouse1 pairs with the ComeFrom set; writing Warehouse here would link the
			// receipt through the other association.
			entity.Warehouse1 = this;
		}
		
		private void detach_Receipt1(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Warehouse1 = null;
		}
		
		private void attach_SalesReceipt(SalesReceipt entity)
		{
			this.SendPropertyChanging();
			// SalesReceipt joins on WarehouseID, and this sets its Warehouse reference.
			entity.Warehouse = this;
		}
		
		private void detach_SalesReceipt(SalesReceipt entity)
		{
			this.SendPropertyChanging();
			entity.Warehouse = null;
		}
	}
}
