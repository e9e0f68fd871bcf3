/*
 * Maps rows of the dbo.SalesRule table for LINQ to SQL. The key is a database-generated decimal
 * identity. A rule carries five parallel groups, each with a two-decimal rate, a getter code and a
 * getter name (Telephone, Test, Deal, Defend, Company), plus two dates and two nullable integers.
 * It refers to one ProductKind through KindID and one Customer through CustomerID. The reference
 * setters keep each key, reference and parent collection in agreement, and the key setters throw
 * once their reference is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SalesRule")]
	public class SalesRule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging call
		/// here, so no property is named.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;
		
		private string _KindID;
		
		private string _CustomerID;
		
		private System.Nullable<decimal> _TelephonePercentage;
		
		private System.Nullable<decimal> _TestPercentage;
		
		private System.Nullable<decimal> _DealPercent;
		
		private System.Nullable<decimal> _DefendPercent;
		
		private System.Nullable<decimal> _CompanyPercent;
		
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
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private System.Nullable<int> _IsUse;
		
		private System.Nullable<System.DateTime> _ModificationDate;
		
		private System.Nullable<int> _Flg;
		
		private System.Data.Linq.EntityRef<ProductKind> _ProductKind;
		
		private System.Data.Linq.EntityRef<Customer> _Customer;

		public SalesRule()
		{
			// Both references start neither loaded nor assigned, so KindID and CustomerID can be
			// set directly until the matching reference is touched.
			this._ProductKind = default(System.Data.Linq.EntityRef<ProductKind>);
			this._Customer = default(System.Data.Linq.EntityRef<Customer>);
		}
		
		/// <summary>
		/// The database assigns this value on insert, and AutoSync.OnInsert reads it back into _ID
		/// afterwards, so a new rule's ID stays 0 until changes are submitted. Decimal(18,0) holds
		/// whole numbers only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KindID", DbType="VarChar(50)")]
		public string KindID
		{
			get
			{
				return this._KindID;
			}
			set
			{
				if ((this._KindID != value))
				{
					// A key change is refused once ProductKind is loaded or assigned, since the
					// key could then name a different kind than the reference. Assign ProductKind
					// instead to move the rule.
					if (this._ProductKind.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._KindID = value;
					this.SendPropertyChanged("KindID");
				}
			}
		}
		
		/// <summary>
		/// This column allows 150 characters, wider than the 50 used for KindID. The Customer
		/// setter fills it from Customer.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="VarChar(150)")]
		public string CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				if ((this._CustomerID != value))
				{
					// Same guard as KindID: once Customer is loaded or assigned, the key only
					// changes through the Customer setter.
					if (this._Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,2) keeps two digits on each side of the point, so stored values range from
		/// -99.99 to 99.99. A value such as 12.345 loses its third decimal when saved, and 100 does
		/// not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephonePercentage", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> TelephonePercentage
		{
			get
			{
				return this._TelephonePercentage;
			}
			set
			{
				// Decimal equality ignores scale, so changing 5.0 to 5.00 raises no events. Null
				// to null is likewise no change.
				if ((this._TelephonePercentage != value))
				{
					this.SendPropertyChanging();
					this._TelephonePercentage = value;
					this.SendPropertyChanged("TelephonePercentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestPercentage", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> TestPercentage
		{
			get
			{
				return this._TestPercentage;
			}
			set
			{
				if ((this._TestPercentage != value))
				{
					this.SendPropertyChanging();
					this._TestPercentage = value;
					this.SendPropertyChanged("TestPercentage");
				}
			}
		}
		
		/// <summary>
		/// The same Decimal(4,2) range and equality rules apply to DealPercent, DefendPercent and
		/// CompanyPercent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealPercent", DbType="Decimal(4,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendPercent", DbType="Decimal(4,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyPercent", DbType="Decimal(4,2)")]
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
		/// Getter codes hold up to 50 characters and are plain columns with no reference behind
		/// them. The matching getter-name columns, at up to 100 characters, are set separately, so
		/// nothing here keeps a code and its name in agreement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneGetter", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestGetter", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealGetter", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendGetter", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyGetter", DbType="VarChar(50)")]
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
		/// CreationDate and ModificationDate are both SQL Date columns, so the time of day is not
		/// stored. No setter in this class updates ModificationDate by itself.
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
		/// IsUse and Flg accept any int or null; no range is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUse", DbType="Int")]
		public System.Nullable<int> IsUse
		{
			get
			{
				return this._IsUse;
			}
			set
			{
				if ((this._IsUse != value))
				{
					this.SendPropertyChanging();
					this._IsUse = value;
					this.SendPropertyChanged("IsUse");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flg", DbType="Int")]
		public System.Nullable<int> Flg
		{
			get
			{
				return this._Flg;
			}
			set
			{
				if ((this._Flg != value))
				{
					this.SendPropertyChanging();
					this._Flg = value;
					this.SendPropertyChanged("Flg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductKind_SalesRule", Storage="_ProductKind", ThisKey="KindID", OtherKey="ID", IsForeignKey=true)]
		public ProductKind ProductKind
		{
			get
			{
				return this._ProductKind.Entity;
			}
			set
			{
				ProductKind previousValue = this._ProductKind.Entity;
				// The second test lets a null assignment through on a reference never loaded or
				// assigned. Example: a new rule with KindID "K1" given ProductKind = null ends
				// with KindID null.
				if (((previousValue != value) 
							|| (this._ProductKind.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Remove runs ProductKind's detach_SalesRule, which sets this property to
						// null. Because the reference is already null, that inner call sees equal
						// values on an assigned reference and returns at once.
						this._ProductKind.Entity = null;
						previousValue.SalesRule.Remove(this);
					}
					// Add runs attach_SalesRule, which assigns this same kind back. Storing the
					// new kind first makes the equality test turn that inner call into a no-op.
					this._ProductKind.Entity = value;
					if ((value != null))
					{
						value.SalesRule.Add(this);
						// The key is copied directly, so no KindID events fire. A later change to
						// the kind's ID is not copied here, because ProductKind's ID setter only
						// updates its own field.
						this._KindID = value.ID;
					}
					else
					{
						this._KindID = default(string);
					}
					this.SendPropertyChanged("ProductKind");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_SalesRule", Storage="_Customer", ThisKey="CustomerID", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				// Same checks and order as the ProductKind setter: clear before Remove, store
				// before Add. The key comes from Customer.Id.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Customer.Entity = null;
						previousValue.SalesRule.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						value.SalesRule.Add(this);
						// CustomerID is written without CustomerID events. A null customer clears
						// it.
						this._CustomerID = value.Id;
					}
					else
					{
						this._CustomerID = default(string);
					}
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// PropertyChanging fires before each field write, letting a tracking DataContext capture
		/// original values before they are overwritten.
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
			// Unlike the changing event, each changed event gets fresh args that carry the
			// property name.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
