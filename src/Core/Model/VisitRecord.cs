/*
 * Maps rows of dbo.VisitRecord for LINQ to SQL: one visit by a user to a customer, with the
 * visit's details held as XML in Records. Setters raise PropertyChanging and PropertyChanged
 * around each real change so the row is tracked. User and Customer are foreign-key associations
 * held in EntityRef fields. Assigning one keeps the other side's VisitRecord collection and the
 * matching key column in step. Setting a key column directly throws once its reference has been
 * loaded or assigned. Id is produced by the database and read back after insert.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace Syvirio.Core.Model
{
	/// <summary>
	/// 客户拜访表
	/// </summary>	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VisitRecord")]
	public class VisitRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{                
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region 模型属性
		private long _Id;
		
		private string _CustomerId;
		
		private string _UserId;
		
		private System.Nullable<System.DateTime> _WorkDate;
		
		private System.Nullable<int> _CusType;
		
		private System.Xml.Linq.XElement _Records;
		
		private System.Nullable<int> _Flag;
		
		private EntityRef<User> _User;
		
		private EntityRef<Customer> _Customer;
				
		#endregion	
		
		public VisitRecord()
		{
			// A default EntityRef holds no entity and counts as neither loaded nor assigned, so
			// the key setters accept values until an association is touched.
			this._User = default(EntityRef<User>);
			this._Customer = default(EntityRef<Customer>);
		}
	
		/// <summary>
		/// The database generates Id as an identity column, and AutoSync.OnInsert copies the new
		/// value into this property once the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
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
					// Once the Customer reference has been loaded or assigned, the key can only
					// change through the Customer property. This keeps CustomerId and Customer
					// from disagreeing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="VarChar(50)")]
		public string UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> WorkDate
		{
			get
			{
				return this._WorkDate;
			}
			set
			{
				if ((this._WorkDate != value))
				{
					this.SendPropertyChanging();
					this._WorkDate = value;
					this.SendPropertyChanged("WorkDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CusType", DbType="Int")]
		public System.Nullable<int> CusType
		{
			get
			{
				return this._CusType;
			}
			set
			{
				if ((this._CusType != value))
				{
					this.SendPropertyChanging();
					this._CusType = value;
					this.SendPropertyChanged("CusType");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the XML column out of the optimistic-concurrency comparison
		/// when the row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Records", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Records
		{
			get
			{
				return this._Records;
			}
			set
			{
				// XElement has no equality operator, so this comparison is by reference. Editing
				// the existing element in place never reaches this setter and raises no
				// notification.
				if ((this._Records != value))
				{
					this.SendPropertyChanging();
					this._Records = value;
					this.SendPropertyChanged("Records");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flag", DbType="Int")]
		public System.Nullable<int> Flag
		{
			get
			{
				return this._Flag;
			}
			set
			{
				if ((this._Flag != value))
				{
					this.SendPropertyChanging();
					this._Flag = value;
					this.SendPropertyChanged("Flag");
				}
			}
		}
		
		/// <summary>
		/// UserId is matched against User.Name, not against a numeric id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_VisitRecord", Storage="_User", ThisKey="UserId", OtherKey="Name", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// The body also runs when the reference has not been loaded yet. That way a first
				// assignment is recorded even if the value equals the current one, such as null.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared and this record is removed from the previous
						// user's collection before the new user is linked.
						this._User.Entity = null;
						previousValue.VisitRecord.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.VisitRecord.Add(this);
						// The key is written to the field and not through the UserId setter, whose
						// guard would throw now that the reference is assigned.
						this._UserId = value.Name;
					}
					else
					{
						// Assigning null clears UserId as well.
						this._UserId = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_VisitRecord", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Customer.Entity = null;
						previousValue.VisitRecord.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						value.VisitRecord.Add(this);
						// CustomerId takes the new customer's Id directly, for the same reason as
						// UserId above.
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
