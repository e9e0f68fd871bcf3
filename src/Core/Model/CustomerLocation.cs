/*
 * Maps one row of the dbo.CustomerLocation table to an object whose setters raise PropertyChanging
 * before and PropertyChanged after each real change of value, so a LINQ to SQL DataContext can
 * track edits. The CustomerId column and the Customer reference describe the same link and are
 * kept in step from the reference side. Setting Customer moves this location between the
 * customers' CustomerLocation collections and copies the key. CustomerId may be set directly only
 * while no Customer has been loaded or assigned.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerLocation")]
	public class CustomerLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging raise; its empty property name tells
		/// listeners only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Id;
		
		private string _CustomerId;
		
		private string _CityCode;
		
		private string _Dreshdae;
		
		private string _Address;
		
		private string _XPoint;
		
		private string _YPoint;
		
		private string _addUserId;
		
		private string _addUserName;
		
		private EntityRef<Customer> _Customer;
		
		public CustomerLocation()
		{
			this._Customer = default(EntityRef<Customer>);
		}
		
		/// <summary>
		/// The database fills this identity key on insert, and AutoSync.OnInsert copies it back
		/// after SubmitChanges, so a new object reads 0 until it has been saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the value already held raises no events, so an unchanged assignment
				// does not make the entity look modified.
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
					// Once the Customer reference is loaded or assigned, the key must follow that
					// entity, so changing the key alone throws
					// ForeignKeyReferenceAlreadyHasValueException; callers then set Customer
					// instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityCode", DbType="VarChar(20)")]
		public string CityCode
		{
			get
			{
				return this._CityCode;
			}
			set
			{
				if ((this._CityCode != value))
				{
					this.SendPropertyChanging();
					this._CityCode = value;
					this.SendPropertyChanged("CityCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dreshdae", DbType="VarChar(50)")]
		public string Dreshdae
		{
			get
			{
				return this._Dreshdae;
			}
			set
			{
				if ((this._Dreshdae != value))
				{
					this.SendPropertyChanging();
					this._Dreshdae = value;
					this.SendPropertyChanged("Dreshdae");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(150)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XPoint", DbType="VarChar(30)")]
		public string XPoint
		{
			get
			{
				return this._XPoint;
			}
			set
			{
				// XPoint and YPoint are plain text of at most 30 characters, and the setter makes
				// no numeric check.
				if ((this._XPoint != value))
				{
					this.SendPropertyChanging();
					this._XPoint = value;
					this.SendPropertyChanged("XPoint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YPoint", DbType="VarChar(30)")]
		public string YPoint
		{
			get
			{
				return this._YPoint;
			}
			set
			{
				if ((this._YPoint != value))
				{
					this.SendPropertyChanging();
					this._YPoint = value;
					this.SendPropertyChanged("YPoint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_addUserId", DbType="VarChar(50)")]
		public string addUserId
		{
			get
			{
				return this._addUserId;
			}
			set
			{
				if ((this._addUserId != value))
				{
					this.SendPropertyChanging();
					this._addUserId = value;
					this.SendPropertyChanged("addUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_addUserName", DbType="VarChar(50)")]
		public string addUserName
		{
			get
			{
				return this._addUserName;
			}
			set
			{
				if ((this._addUserName != value))
				{
					this.SendPropertyChanging();
					this._addUserName = value;
					this.SendPropertyChanged("addUserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_CustomerLocation", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				// An assignment is skipped only when it repeats a value that is already loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so while the old customer's
						// collection is updated this location no longer points at that customer.
						this._Customer.Entity = null;
						previousValue.CustomerLocation.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						// The location joins the new customer's collection so both sides agree,
						// and the key is written to the field directly because the CustomerId
						// setter would now throw; a customer with Id "C01" leaves CustomerId as
						// "C01".
						value.CustomerLocation.Add(this);
						this._CustomerId = value.Id;
					}
					else
					{
						// Setting Customer to null also clears the key, so the row is then stored
						// with no customer.
						this._CustomerId = default(string);
					}
					this.SendPropertyChanged("Customer");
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
				// A new argument object carries the name; the reference setter reports "Customer"
				// even though it also changes the key field.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
