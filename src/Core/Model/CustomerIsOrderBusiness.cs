/*
 * Maps one row of dbo.CustomerIsOrderBusiness to an object that LINQ to SQL can track and save.
 * Each column property's setter compares the old and new values. Only on a real change does it
 * call SendPropertyChanging before the write and SendPropertyChanged after it. CustomerId and the
 * Customer reference share one key. Once a Customer is loaded or assigned, the key can change only
 * by assigning Customer, which also adds this row to that customer's CustomerIsOrderBusiness
 * collection or removes it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Data.Linq.SqlClient;


namespace Syvirio.Core.Model
{
	[Table(Name="dbo.CustomerIsOrderBusiness")]
	public class CustomerIsOrderBusiness : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging raise, so no object is allocated per change; its empty
		/// name means listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _CustomerId;
		
		private CustomerIsOrderBusType _BusinessType;
		
		private string _CreateUser;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private string _ApproveUser;
		
		private System.Nullable<System.DateTime> _ApproveTime;
		
		private string _BranchId;
		
		private string _PayCustomerId;
		
		/// <summary>
		/// Link to the owning customer; its key is held separately in _CustomerId, which the
		/// Customer setter writes directly.
		/// </summary>
		private EntityRef<Customer> _Customer;
		
		public CustomerIsOrderBusiness()
		{
			// Starts neither loaded nor assigned, so HasLoadedOrAssignedValue is false and
			// CustomerId can still be set directly until a Customer is loaded or assigned.
			this._Customer = default(EntityRef<Customer>);
		}
		
		/// <summary>
		/// Primary key; nothing in this class assigns it, so callers must set it before the row is
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="VarChar(150)")]
		public string CustomerId
		{
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
					// With a Customer object attached, changing only the key would leave the two
					// disagreeing, so the setter throws; assign the Customer property instead.
					if (this._Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}
		
		/// <summary>
		/// The enum is stored as its Int value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessType", DbType="Int", CanBeNull=true)]
		public CustomerIsOrderBusType BusinessType
		{
			get
			{
				return this._BusinessType;
			}
			set
			{
				if ((this._BusinessType != value))
				{
					this.SendPropertyChanging();
					this._BusinessType = value;
					this.SendPropertyChanged("BusinessType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUser", DbType="VarChar(50)")]
		public string CreateUser
		{
			get
			{
				return this._CreateUser;
			}
			set
			{
				if ((this._CreateUser != value))
				{
					this.SendPropertyChanging();
					this._CreateUser = value;
					this.SendPropertyChanged("CreateUser");
				}
			}
		}
		
		/// <summary>
		/// The Date column type keeps only the day, so any time of day set here is lost after a
		/// round trip through the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="Date")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveUser", DbType="VarChar(50)")]
		public string ApproveUser
		{
			get
			{
				return this._ApproveUser;
			}
			set
			{
				if ((this._ApproveUser != value))
				{
					this.SendPropertyChanging();
					this._ApproveUser = value;
					this.SendPropertyChanged("ApproveUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveTime", DbType="Date")]
		public System.Nullable<System.DateTime> ApproveTime
		{
			get
			{
				return this._ApproveTime;
			}
			set
			{
				if ((this._ApproveTime != value))
				{
					this.SendPropertyChanging();
					this._ApproveTime = value;
					this.SendPropertyChanged("ApproveTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="VarChar(50)")]
		public string BranchId
		{
			get
			{
				return this._BranchId;
			}
			set
			{
				if ((this._BranchId != value))
				{
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCustomerId", DbType="VarChar(50)")]
		public string PayCustomerId
		{
			get
			{
				return this._PayCustomerId;
			}
			set
			{
				if ((this._PayCustomerId != value))
				{
					this.SendPropertyChanging();
					this._PayCustomerId = value;
					this.SendPropertyChanged("PayCustomerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_CustomerIsOrderBusiness", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				// The second test lets the first assignment through even when it repeats the
				// current value; for example, assigning null to a never-loaded reference still
				// marks it assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old customer's collection is
						// updated, so during that call this object no longer points to the old
						// customer.
						this._Customer.Entity = null;
						previousValue.CustomerIsOrderBusiness.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						value.CustomerIsOrderBusiness.Add(this);
						// Writes the field rather than the CustomerId property, because that
						// setter would now throw with the reference assigned; as a result only a
						// Customer change event is raised, none for CustomerId.
						this._CustomerId = value.Id;
					}
					else
					{
						this._CustomerId = default(string);
					}
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write, so a change tracker listening to PropertyChanging can
		/// record the original values first.
		/// </summary>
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
	}
}
