/*
 * Maps one row of the dbo.CustomerRelation table for LINQ to SQL. Each column property stores into
 * a private field, and each setter raises PropertyChanging before and PropertyChanged after a real
 * change, so a DataContext can track edits. The row links a customer and a user through two
 * foreign-key columns, CustomerId and UserId. Each key is paired with an EntityRef association
 * that keeps the other side's CustomerRelation collection in step. Once an association holds a
 * loaded or assigned entity, its key can change only through the association property, because the
 * key setter then throws.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerRelation")]
	public class CustomerRelation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance. PropertyChanging carries an empty name, so a listener learns
		/// only that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _CustomerId;
		
		private string _UserId;
		
		private System.Nullable<System.DateTime> _BeginDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private CustomerRelationWorkStatus _WorkStatus;
		
		private string _LeadPerson;
		
		private string _TelephoneGetter;
		
		private string _TestGetter;
		
		private string _DealGetter;
		
		private string _DefendGetter;
		
		private string _CompanyGetter;
		
		private string _TelephoneGetterName;
		
		private string _TestGetterName;
		
		private string _DealGetterName;
		
		private string _DefendGetterName;
		
		private string _CompanyGetterName;
		
		private System.Nullable<decimal> _TelephonePercent;
		
		private System.Nullable<decimal> _TestPercent;
		
		private System.Nullable<decimal> _DealPercent;
		
		private System.Nullable<decimal> _DefendPercent;
		
		private System.Nullable<decimal> _CompanyPercent;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		/// <summary>
		/// Lazily loaded reference to the related user, matched by UserId against User.Name; the
		/// User property keeps it and UserId in step.
		/// </summary>
		private EntityRef<User> _User;
		
		private EntityRef<Customer> _Customer;
		
		public CustomerRelation()
		{
			// Both references start empty, so HasLoadedOrAssignedValue stays false until a load,
			// or an assignment through User or Customer.
			this._User = default(EntityRef<User>);
			this._Customer = default(EntityRef<Customer>);
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it on insert, and AutoSync.OnInsert reads it
		/// back into this property once the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality check keeps a repeated assignment of the same value from raising
				// events and marking the row as changed; every column setter in this class follows
				// this pattern.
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
					// entity, so a direct change is refused here; assign Customer instead, which
					// writes the key field itself.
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
					// Same rule as CustomerId: with a loaded or assigned User this throws, and the
					// key can then change only through the User property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BeginDate
		{
			get
			{
				return this._BeginDate;
			}
			set
			{
				if ((this._BeginDate != value))
				{
					this.SendPropertyChanging();
					this._BeginDate = value;
					this.SendPropertyChanged("BeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		/// <summary>
		/// The enum is stored in an Int column as its underlying integer value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkStatus", DbType="Int", CanBeNull=true)]
		public CustomerRelationWorkStatus WorkStatus
		{
			get
			{
				return this._WorkStatus;
			}
			set
			{
				if ((this._WorkStatus != value))
				{
					this.SendPropertyChanging();
					this._WorkStatus = value;
					this.SendPropertyChanged("WorkStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadPerson", DbType="VarChar(100)")]
		public string LeadPerson
		{
			get
			{
				return this._LeadPerson;
			}
			set
			{
				if ((this._LeadPerson != value))
				{
					this.SendPropertyChanging();
					this._LeadPerson = value;
					this.SendPropertyChanged("LeadPerson");
				}
			}
		}
		
		/// <summary>
		/// The Getter, GetterName and Percent columns for telephone, test, deal, defend and company
		/// are independent fields; no setter here ties a getter to its name or percentage, or
		/// checks their values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneGetter", DbType="VarChar(100)")]
		public string TelephoneGetter
		{
			get
			{
				return this._TelephoneGetter;
			}
			set
			{
				if ((this._TelephoneGetter != value))
				{
					this.SendPropertyChanging();
					this._TelephoneGetter = value;
					this.SendPropertyChanged("TelephoneGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestGetter", DbType="VarChar(100)")]
		public string TestGetter
		{
			get
			{
				return this._TestGetter;
			}
			set
			{
				if ((this._TestGetter != value))
				{
					this.SendPropertyChanging();
					this._TestGetter = value;
					this.SendPropertyChanged("TestGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealGetter", DbType="VarChar(100)")]
		public string DealGetter
		{
			get
			{
				return this._DealGetter;
			}
			set
			{
				if ((this._DealGetter != value))
				{
					this.SendPropertyChanging();
					this._DealGetter = value;
					this.SendPropertyChanged("DealGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendGetter", DbType="VarChar(100)")]
		public string DefendGetter
		{
			get
			{
				return this._DefendGetter;
			}
			set
			{
				if ((this._DefendGetter != value))
				{
					this.SendPropertyChanging();
					this._DefendGetter = value;
					this.SendPropertyChanged("DefendGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyGetter", DbType="VarChar(100)")]
		public string CompanyGetter
		{
			get
			{
				return this._CompanyGetter;
			}
			set
			{
				if ((this._CompanyGetter != value))
				{
					this.SendPropertyChanging();
					this._CompanyGetter = value;
					this.SendPropertyChanged("CompanyGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneGetterName", DbType="VarChar(100)")]
		public string TelephoneGetterName
		{
			get
			{
				return this._TelephoneGetterName;
			}
			set
			{
				if ((this._TelephoneGetterName != value))
				{
					this.SendPropertyChanging();
					this._TelephoneGetterName = value;
					this.SendPropertyChanged("TelephoneGetterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestGetterName", DbType="VarChar(100)")]
		public string TestGetterName
		{
			get
			{
				return this._TestGetterName;
			}
			set
			{
				if ((this._TestGetterName != value))
				{
					this.SendPropertyChanging();
					this._TestGetterName = value;
					this.SendPropertyChanged("TestGetterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealGetterName", DbType="VarChar(100)")]
		public string DealGetterName
		{
			get
			{
				return this._DealGetterName;
			}
			set
			{
				if ((this._DealGetterName != value))
				{
					this.SendPropertyChanging();
					this._DealGetterName = value;
					this.SendPropertyChanged("DealGetterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendGetterName", DbType="VarChar(100)")]
		public string DefendGetterName
		{
			get
			{
				return this._DefendGetterName;
			}
			set
			{
				if ((this._DefendGetterName != value))
				{
					this.SendPropertyChanging();
					this._DefendGetterName = value;
					this.SendPropertyChanged("DefendGetterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyGetterName", DbType="VarChar(100)")]
		public string CompanyGetterName
		{
			get
			{
				return this._CompanyGetterName;
			}
			set
			{
				if ((this._CompanyGetterName != value))
				{
					this.SendPropertyChanging();
					this._CompanyGetterName = value;
					this.SendPropertyChanged("CompanyGetterName");
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,4) keeps four digits after the point and four before it, so the column holds
		/// values up to 9999.9999; nothing here checks the range before saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephonePercent", DbType="Decimal(8,4)")]
		public System.Nullable<decimal> TelephonePercent
		{
			get
			{
				return this._TelephonePercent;
			}
			set
			{
				if ((this._TelephonePercent != value))
				{
					this.SendPropertyChanging();
					this._TelephonePercent = value;
					this.SendPropertyChanged("TelephonePercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestPercent", DbType="Decimal(8,4)")]
		public System.Nullable<decimal> TestPercent
		{
			get
			{
				return this._TestPercent;
			}
			set
			{
				if ((this._TestPercent != value))
				{
					this.SendPropertyChanging();
					this._TestPercent = value;
					this.SendPropertyChanged("TestPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealPercent", DbType="Decimal(8,4)")]
		public System.Nullable<decimal> DealPercent
		{
			get
			{
				return this._DealPercent;
			}
			set
			{
				if ((this._DealPercent != value))
				{
					this.SendPropertyChanging();
					this._DealPercent = value;
					this.SendPropertyChanged("DealPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendPercent", DbType="Decimal(8,4)")]
		public System.Nullable<decimal> DefendPercent
		{
			get
			{
				return this._DefendPercent;
			}
			set
			{
				if ((this._DefendPercent != value))
				{
					this.SendPropertyChanging();
					this._DefendPercent = value;
					this.SendPropertyChanged("DefendPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyPercent", DbType="Decimal(8,4)")]
		public System.Nullable<decimal> CompanyPercent
		{
			get
			{
				return this._CompanyPercent;
			}
			set
			{
				if ((this._CompanyPercent != value))
				{
					this.SendPropertyChanging();
					this._CompanyPercent = value;
					this.SendPropertyChanged("CompanyPercent");
				}
			}
		}
		
		/// <summary>
		/// The column type is Date, so only the calendar day is stored; a time of day set here is
		/// not kept once the row is saved and reloaded.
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
		
		/// <summary>
		/// Foreign-key side of the User association: ThisKey UserId is matched to User.Name rather
		/// than to an Id column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_CustomerRelation", Storage="_User", ThisKey="UserId", OtherKey="Name", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// The body also runs when the reference has never been loaded or assigned. On a
				// new object, setting User to null still marks the reference as assigned and
				// clears UserId, even though the old and new values are both null.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal from the old user's
						// collection. Any call back into this setter during that removal then
						// finds no previous user and does not remove again.
						this._User.Entity = null;
						previousValue.CustomerRelation.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						// Adding to the new user's collection keeps both sides in step. The key is
						// then copied straight into the field, bypassing UserId, whose setter
						// would throw now that the reference is assigned.
						value.CustomerRelation.Add(this);
						// For example, assigning a user whose Name is "u1" sets UserId to "u1";
						// assigning null sets UserId to null.
						this._UserId = value.Name;
					}
					else
					{
						this._UserId = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Mirrors the User property for the customer side: ThisKey CustomerId is matched to
		/// Customer.Id, and the same order applies: clear, remove, assign, add, then copy the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_CustomerRelation", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.CustomerRelation.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						value.CustomerRelation.Add(this);
						// The key comes straight from Customer.Id, so a customer whose Id is "c1"
						// makes CustomerId "c1".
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
		/// Raised before any field changes, so a change tracker can record the object's state
		/// before the edit; with no subscriber it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, with the property's name, so listeners can refresh
		/// just that member.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
