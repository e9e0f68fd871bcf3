/*
 * Maps one row of the dbo.[Order] table onto a LINQ to SQL entity. Each column property keeps its
 * value in a private backing field and raises PropertyChanging, then PropertyChanged, but only
 * when the new value differs from the stored one, so assigning an equal value marks nothing as
 * changed. The Customer and Product references keep their object link and the scalar key columns
 * CustomerID and ProductID in step. They also add or remove this order in the other side's Order
 * collection. The OrderInterflow collection is built in the constructor with attach and detach
 * callbacks that point each added or removed record's Order at this instance or at null.
 */
namespace Syvirio.Core.Model {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	
	
	/// <summary>
	/// The table name is bracketed because ORDER is a reserved word in T-SQL, and without the
	/// brackets generated statements would not parse.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[Order]")]
	public class Order : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// notification, so a handler learns only that this order is about to change, not which
		/// property; the specific name is sent only afterwards by SendPropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key; no setter in this class fills it automatically, so
		/// callers must assign an ID before the row is inserted.
		/// </summary>
		private string _ID;
		
		private string _CustomerID;

		private string _SalesID;

		private System.Nullable<decimal> _SalesRatio;

		private System.Nullable<decimal> _SalesAmount;

		private string _LeadHeader;

		private System.Nullable<decimal> _LeadAmount;

		private System.Nullable<decimal> _LeadRatio;

		private string _ProductID;

		private System.Nullable<int> _ProductCount;

		private System.Nullable<decimal> _Price;

		private System.Nullable<decimal> _Amount;

		private string _SalesRelation;

		private System.Nullable<decimal> _PaidAmount;

		private System.Nullable<decimal> _PaidRatio;

		private System.Nullable<System.DateTime> _PaidDate;

		private string _Description;

		private System.Nullable<System.DateTime> _ReconciliationDate;

		private string _ReconciliationType;

		private string _ReconciliationRemark;

		private string _ReconciliationRecordID;

		private string _InvoiceID;

		private System.Nullable<int> _Status;

		private System.Nullable<System.DateTime> _CreationDate;

		private System.Nullable<System.DateTime> _PlanSendDate;

		private string _InvoiceFlag;

		private string _WorkItemID;

		private string _TelephoneGetterId;

		private string _TestGetterId;

		private string _DealGetterId;

		private string _DefendGetterId;

		private string _CompanyGetterId;

		private string _TelephoneGetter;

		private string _TestGetter;

		private string _DealGetter;

		private string _DefendGetter;

		private string _CompanyGetter;

		private System.Nullable<decimal> _TelephoneRatio;

		private System.Nullable<decimal> _TestRatio;

		private System.Nullable<decimal> _DealRatio;

		private System.Nullable<decimal> _DefendRatio;

		private System.Nullable<decimal> _CompanyRatio;

		private System.Nullable<decimal> _TelephoneAmount;

		private System.Nullable<decimal> _TestAmount;

		private System.Nullable<decimal> _DealAmount;

		private System.Nullable<decimal> _DefendAmount;

		private System.Nullable<decimal> _CompanyAmount;

		private System.Nullable<decimal> _SalesRuleID;

		private string _PaidCustomerID;

		private string _PaidCustomerName;

		private string _OrderType;

		private System.Nullable<System.DateTime> _PlanPaidDate;

		private string _OrderReferenceId;

		/// <summary>
		/// Holds the child OrderInterflow records whose OrderID equals this order's ID; created
		/// once in the constructor so it is never null.
		/// </summary>
		private EntitySet<OrderInterflow> _OrderInterflow;

		/// <summary>
		/// Starts as a default EntityRef, which reports HasLoadedOrAssignedValue as false until the
		/// Customer setter runs or the related entity is loaded.
		/// </summary>
		private EntityRef<Customer> _Customer;

		/// <summary>
		/// Same state rules as _Customer, but for the Product link and the ProductID key.
		/// </summary>
		private EntityRef<Product> _Product;

		/// <summary>
		/// Builds the child collection with callbacks that run on every add and remove, so changing
		/// OrderInterflow also rewrites each child's back-reference without further code from the
		/// caller.
		/// </summary>
		public Order() {
			this._OrderInterflow = new EntitySet<OrderInterflow>(new Action<OrderInterflow>(this.attach_OrderInterflow), new Action<OrderInterflow>(this.detach_OrderInterflow));
			// Both references begin unassigned; the key-column setters rely on this, since they
			// refuse to change a key only after a reference has been loaded or assigned.
			this._Customer = default(EntityRef<Customer>);
			this._Product = default(EntityRef<Product>);
		}

		/// <summary>
		/// The only mapped column without UpdateCheck.Never; it is the primary key, NOT NULL in the
		/// database, and CanBeNull=false tells LINQ to SQL not to accept null for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID {
			get {
				return this._ID;
			}
			set {
				// String != compares contents, so setting "A1" over an existing "A1" sends no
				// events and leaves the entity unchanged in change tracking.
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column, like every non-key column here, out of the
		/// optimistic concurrency comparison, so an update is not rejected when another writer has
		/// changed it since the row was read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="VarChar(150)", UpdateCheck=UpdateCheck.Never)]
		public string CustomerID {
			get {
				return this._CustomerID;
			}
			set {
				if ((this._CustomerID != value)) {
					// Once the Customer reference has been loaded or assigned, changing the raw
					// key would leave the two out of step, so this throws
					// ForeignKeyReferenceAlreadyHasValueException; to move an order to another
					// customer after that point, assign the Customer property instead.
					if (this._Customer.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written so that a tracking listener
					// can still read the old value.
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesID", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string SalesID {
			get {
				return this._SalesID;
			}
			set {
				if ((this._SalesID != value)) {
					this.SendPropertyChanging();
					this._SalesID = value;
					this.SendPropertyChanged("SalesID");
				}
			}
		}
		
		/// <summary>
		/// Stored with four decimal places, where the per-role ratio columns further down keep only
		/// two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesRatio", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SalesRatio {
			get {
				return this._SalesRatio;
			}
			set {
				// Nullable comparison treats null as a distinct value: changing 0.5 to null raises
				// events, while setting null over null does nothing.
				if ((this._SalesRatio != value)) {
					this.SendPropertyChanging();
					this._SalesRatio = value;
					this.SendPropertyChanged("SalesRatio");
				}
			}
		}
		
		/// <summary>
		/// Mapped to the SQL Money type; the .NET side is a nullable decimal, so an unset amount
		/// stays null rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SalesAmount {
			get {
				return this._SalesAmount;
			}
			set {
				if ((this._SalesAmount != value)) {
					this.SendPropertyChanging();
					this._SalesAmount = value;
					this.SendPropertyChanged("SalesAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadHeader", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LeadHeader {
			get {
				return this._LeadHeader;
			}
			set {
				if ((this._LeadHeader != value)) {
					this.SendPropertyChanging();
					this._LeadHeader = value;
					this.SendPropertyChanged("LeadHeader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> LeadAmount {
			get {
				return this._LeadAmount;
			}
			set {
				if ((this._LeadAmount != value)) {
					this.SendPropertyChanging();
					this._LeadAmount = value;
					this.SendPropertyChanged("LeadAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadRatio", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> LeadRatio {
			get {
				return this._LeadRatio;
			}
			set {
				if ((this._LeadRatio != value)) {
					this.SendPropertyChanging();
					this._LeadRatio = value;
					this.SendPropertyChanged("LeadRatio");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL in the database; the setter carries the same guard as CustomerID, here against
		/// an already loaded or assigned Product.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="VarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ProductID {
			get {
				return this._ProductID;
			}
			set {
				if ((this._ProductID != value)) {
					// After Product has been assigned, this throws; the Product setter writes
					// _ProductID directly, so it never hits this check.
					if (this._Product.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
				}
			}
		}
		
		/// <summary>
		/// Nullable count, so an order row can exist with no quantity recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCount", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProductCount {
			get {
				return this._ProductCount;
			}
			set {
				if ((this._ProductCount != value)) {
					this.SendPropertyChanging();
					this._ProductCount = value;
					this.SendPropertyChanged("ProductCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Price {
			get {
				return this._Price;
			}
			set {
				if ((this._Price != value)) {
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class derives Amount from Price and ProductCount; each is stored exactly
		/// as set, so callers that change one must update the others themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount {
			get {
				return this._Amount;
			}
			set {
				if ((this._Amount != value)) {
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesRelation", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string SalesRelation {
			get {
				return this._SalesRelation;
			}
			set {
				if ((this._SalesRelation != value)) {
					this.SendPropertyChanging();
					this._SalesRelation = value;
					this.SendPropertyChanged("SalesRelation");
				}
			}
		}
		
		/// <summary>
		/// Paid figures are independent columns; setting PaidAmount does not recompute PaidRatio or
		/// set PaidDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PaidAmount {
			get {
				return this._PaidAmount;
			}
			set {
				if ((this._PaidAmount != value)) {
					this.SendPropertyChanging();
					this._PaidAmount = value;
					this.SendPropertyChanged("PaidAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidRatio", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PaidRatio {
			get {
				return this._PaidRatio;
			}
			set {
				if ((this._PaidRatio != value)) {
					this.SendPropertyChanging();
					this._PaidRatio = value;
					this.SendPropertyChanged("PaidRatio");
				}
			}
		}
		
		/// <summary>
		/// A DateTime column keeps the time of day, unlike PlanPaidDate below, which is mapped to
		/// the SQL Date type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PaidDate {
			get {
				return this._PaidDate;
			}
			set {
				if ((this._PaidDate != value)) {
					this.SendPropertyChanging();
					this._PaidDate = value;
					this.SendPropertyChanged("PaidDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Description {
			get {
				return this._Description;
			}
			set {
				if ((this._Description != value)) {
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// The reconciliation columns are plain values with no link to another entity, so they can
		/// be set in any order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ReconciliationDate {
			get {
				return this._ReconciliationDate;
			}
			set {
				if ((this._ReconciliationDate != value)) {
					this.SendPropertyChanging();
					this._ReconciliationDate = value;
					this.SendPropertyChanged("ReconciliationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationType", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ReconciliationType {
			get {
				return this._ReconciliationType;
			}
			set {
				if ((this._ReconciliationType != value)) {
					this.SendPropertyChanging();
					this._ReconciliationType = value;
					this.SendPropertyChanged("ReconciliationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationRemark", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ReconciliationRemark {
			get {
				return this._ReconciliationRemark;
			}
			set {
				if ((this._ReconciliationRemark != value)) {
					this.SendPropertyChanging();
					this._ReconciliationRemark = value;
					this.SendPropertyChanged("ReconciliationRemark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationRecordID", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ReconciliationRecordID {
			get {
				return this._ReconciliationRecordID;
			}
			set {
				if ((this._ReconciliationRecordID != value)) {
					this.SendPropertyChanging();
					this._ReconciliationRecordID = value;
					this.SendPropertyChanged("ReconciliationRecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceID", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string InvoiceID {
			get {
				return this._InvoiceID;
			}
			set {
				if ((this._InvoiceID != value)) {
					this.SendPropertyChanging();
					this._InvoiceID = value;
					this.SendPropertyChanged("InvoiceID");
				}
			}
		}
		
		/// <summary>
		/// A nullable int whose values are given no meaning in this class; the setter accepts any
		/// number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Status {
			get {
				return this._Status;
			}
			set {
				if ((this._Status != value)) {
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// Not filled automatically; a new order has a null CreationDate until the caller sets one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreationDate {
			get {
				return this._CreationDate;
			}
			set {
				if ((this._CreationDate != value)) {
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSendDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PlanSendDate {
			get {
				return this._PlanSendDate;
			}
			set {
				if ((this._PlanSendDate != value)) {
					this.SendPropertyChanging();
					this._PlanSendDate = value;
					this.SendPropertyChanged("PlanSendDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceFlag", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string InvoiceFlag {
			get {
				return this._InvoiceFlag;
			}
			set {
				if ((this._InvoiceFlag != value)) {
					this.SendPropertyChanging();
					this._InvoiceFlag = value;
					this.SendPropertyChanged("InvoiceFlag");
				}
			}
		}
		
		/// <summary>
		/// A plain string column; nothing here ties it to another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkItemID", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string WorkItemID {
			get {
				return this._WorkItemID;
			}
			set {
				if ((this._WorkItemID != value)) {
					this.SendPropertyChanging();
					this._WorkItemID = value;
					this.SendPropertyChanged("WorkItemID");
				}
			}
		}
		
		/// <summary>
		/// Each role has an id column and a separate name column further down; setting one does not
		/// update the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneGetterId", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TelephoneGetterId {
			get {
				return this._TelephoneGetterId;
			}
			set {
				if ((this._TelephoneGetterId != value)) {
					this.SendPropertyChanging();
					this._TelephoneGetterId = value;
					this.SendPropertyChanged("TelephoneGetterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestGetterId", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TestGetterId {
			get {
				return this._TestGetterId;
			}
			set {
				if ((this._TestGetterId != value)) {
					this.SendPropertyChanging();
					this._TestGetterId = value;
					this.SendPropertyChanged("TestGetterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealGetterId", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DealGetterId {
			get {
				return this._DealGetterId;
			}
			set {
				if ((this._DealGetterId != value)) {
					this.SendPropertyChanging();
					this._DealGetterId = value;
					this.SendPropertyChanged("DealGetterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendGetterId", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DefendGetterId {
			get {
				return this._DefendGetterId;
			}
			set {
				if ((this._DefendGetterId != value)) {
					this.SendPropertyChanging();
					this._DefendGetterId = value;
					this.SendPropertyChanged("DefendGetterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyGetterId", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string CompanyGetterId {
			get {
				return this._CompanyGetterId;
			}
			set {
				if ((this._CompanyGetterId != value)) {
					this.SendPropertyChanging();
					this._CompanyGetterId = value;
					this.SendPropertyChanged("CompanyGetterId");
				}
			}
		}
		
		/// <summary>
		/// A display name kept apart from TelephoneGetterId, so renaming a person elsewhere does
		/// not change rows already saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneGetter", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TelephoneGetter {
			get {
				return this._TelephoneGetter;
			}
			set {
				if ((this._TelephoneGetter != value)) {
					this.SendPropertyChanging();
					this._TelephoneGetter = value;
					this.SendPropertyChanged("TelephoneGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestGetter", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TestGetter {
			get {
				return this._TestGetter;
			}
			set {
				if ((this._TestGetter != value)) {
					this.SendPropertyChanging();
					this._TestGetter = value;
					this.SendPropertyChanged("TestGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealGetter", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DealGetter {
			get {
				return this._DealGetter;
			}
			set {
				if ((this._DealGetter != value)) {
					this.SendPropertyChanging();
					this._DealGetter = value;
					this.SendPropertyChanged("DealGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendGetter", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DefendGetter {
			get {
				return this._DefendGetter;
			}
			set {
				if ((this._DefendGetter != value)) {
					this.SendPropertyChanging();
					this._DefendGetter = value;
					this.SendPropertyChanged("DefendGetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyGetter", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string CompanyGetter {
			get {
				return this._CompanyGetter;
			}
			set {
				if ((this._CompanyGetter != value)) {
					this.SendPropertyChanging();
					this._CompanyGetter = value;
					this.SendPropertyChanged("CompanyGetter");
				}
			}
		}
		
		/// <summary>
		/// Two decimal places are stored, against four for SalesRatio, LeadRatio and PaidRatio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneRatio", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TelephoneRatio {
			get {
				return this._TelephoneRatio;
			}
			set {
				if ((this._TelephoneRatio != value)) {
					this.SendPropertyChanging();
					this._TelephoneRatio = value;
					this.SendPropertyChanged("TelephoneRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestRatio", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TestRatio {
			get {
				return this._TestRatio;
			}
			set {
				if ((this._TestRatio != value)) {
					this.SendPropertyChanging();
					this._TestRatio = value;
					this.SendPropertyChanged("TestRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealRatio", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DealRatio {
			get {
				return this._DealRatio;
			}
			set {
				if ((this._DealRatio != value)) {
					this.SendPropertyChanging();
					this._DealRatio = value;
					this.SendPropertyChanged("DealRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendRatio", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DefendRatio {
			get {
				return this._DefendRatio;
			}
			set {
				if ((this._DefendRatio != value)) {
					this.SendPropertyChanging();
					this._DefendRatio = value;
					this.SendPropertyChanged("DefendRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyRatio", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CompanyRatio {
			get {
				return this._CompanyRatio;
			}
			set {
				if ((this._CompanyRatio != value)) {
					this.SendPropertyChanging();
					this._CompanyRatio = value;
					this.SendPropertyChanged("CompanyRatio");
				}
			}
		}
		
		/// <summary>
		/// The per-role amounts are stored as set; nothing here computes them from Amount and the
		/// matching ratio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephoneAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TelephoneAmount {
			get {
				return this._TelephoneAmount;
			}
			set {
				if ((this._TelephoneAmount != value)) {
					this.SendPropertyChanging();
					this._TelephoneAmount = value;
					this.SendPropertyChanged("TelephoneAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TestAmount {
			get {
				return this._TestAmount;
			}
			set {
				if ((this._TestAmount != value)) {
					this.SendPropertyChanging();
					this._TestAmount = value;
					this.SendPropertyChanged("TestAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DealAmount {
			get {
				return this._DealAmount;
			}
			set {
				if ((this._DealAmount != value)) {
					this.SendPropertyChanging();
					this._DealAmount = value;
					this.SendPropertyChanged("DealAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefendAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DefendAmount {
			get {
				return this._DefendAmount;
			}
			set {
				if ((this._DefendAmount != value)) {
					this.SendPropertyChanging();
					this._DefendAmount = value;
					this.SendPropertyChanged("DefendAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CompanyAmount {
			get {
				return this._CompanyAmount;
			}
			set {
				if ((this._CompanyAmount != value)) {
					this.SendPropertyChanging();
					this._CompanyAmount = value;
					this.SendPropertyChanged("CompanyAmount");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers only, although the .NET type is a nullable decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesRuleID", DbType="Decimal(18,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SalesRuleID {
			get {
				return this._SalesRuleID;
			}
			set {
				if ((this._SalesRuleID != value)) {
					this.SendPropertyChanging();
					this._SalesRuleID = value;
					this.SendPropertyChanged("SalesRuleID");
				}
			}
		}
		
		/// <summary>
		/// Unlike CustomerID, this key has no association, so it can be changed at any time without
		/// an exception.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidCustomerID", DbType="VarChar(150)", UpdateCheck=UpdateCheck.Never)]
		public string PaidCustomerID {
			get {
				return this._PaidCustomerID;
			}
			set {
				if ((this._PaidCustomerID != value)) {
					this.SendPropertyChanging();
					this._PaidCustomerID = value;
					this.SendPropertyChanged("PaidCustomerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidCustomerName", DbType="VarChar(150)", UpdateCheck=UpdateCheck.Never)]
		public string PaidCustomerName {
			get {
				return this._PaidCustomerName;
			}
			set {
				if ((this._PaidCustomerName != value)) {
					this.SendPropertyChanging();
					this._PaidCustomerName = value;
					this.SendPropertyChanged("PaidCustomerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string OrderType {
			get {
				return this._OrderType;
			}
			set {
				if ((this._OrderType != value)) {
					this.SendPropertyChanging();
					this._OrderType = value;
					this.SendPropertyChanged("OrderType");
				}
			}
		}
		
		/// <summary>
		/// Mapped to SQL Date, so only the date part of the DateTime is kept in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanPaidDate", DbType="Date", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PlanPaidDate {
			get {
				return this._PlanPaidDate;
			}
			set {
				if ((this._PlanPaidDate != value)) {
					this.SendPropertyChanging();
					this._PlanPaidDate = value;
					this.SendPropertyChanged("PlanPaidDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable to LINQ to SQL; the setter itself has
		/// no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderReferenceId", DbType="Varchar(100)", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string OrderReferenceId {
			get {
				return this._OrderReferenceId;
			}
			set {
				if ((this._OrderReferenceId != value)) {
					this.SendPropertyChanging();
					this._OrderReferenceId = value;
					this.SendPropertyChanged("OrderReferenceId");
				}
			}
		}
		
		/// <summary>
		/// Joins this order's ID to OrderInterflow.OrderID; this side is not the foreign key, so
		/// the child rows hold the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Order_OrderInterflow", Storage="_OrderInterflow", ThisKey="ID", OtherKey="OrderID")]
		public EntitySet<OrderInterflow> OrderInterflow {
			get {
				return this._OrderInterflow;
			}
			set {
				// Assign replaces the collection's contents instead of swapping the instance, so
				// the attach and detach callbacks from the constructor run for the records added
				// and removed.
				this._OrderInterflow.Assign(value);
			}
		}

		/// <summary>
		/// The foreign-key side of the Customer link: CustomerID on this row matches Id on
		/// Customer.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_Order", Storage="_Customer", ThisKey="CustomerID", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer {
			get {
				return this._Customer.Entity;
			}
			set {
				Customer previousValue = this._Customer.Entity;
				// The second test lets the first assignment run even with an equal value: on a new
				// order, Customer = null still marks the reference as assigned and clears
				// _CustomerID, and from then on the CustomerID setter throws.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// Entity is cleared before the old customer's collection is touched, so
						// that if removal calls back into this setter with null, the guard above
						// finds nothing to change and returns.
						this._Customer.Entity = null;
						previousValue.Order.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null)) {
						// Entity is already set to the new customer, so a callback from Add that
						// assigns the same customer back fails the guard and does not recurse.
						value.Order.Add(this);
						// The key is written to the field directly, bypassing the CustomerID
						// setter with its exception and events; one PropertyChanged for Customer
						// is raised below instead.
						this._CustomerID = value.Id;
					}
					else {
						// A null customer also clears the key, so the object link and the column
						// cannot disagree.
						this._CustomerID = default(string);
					}
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Customer, matching ProductID on this row to ID on Product.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Product_Order", Storage="_Product", ThisKey="ProductID", OtherKey="ID", IsForeignKey=true)]
		public Product Product {
			get {
				return this._Product.Entity;
			}
			set {
				Product previousValue = this._Product.Entity;
				if (((previousValue != value) 
							|| (this._Product.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Product.Entity = null;
						// As with Customer, the reference is emptied before removal so that a
						// callback finds no change to make.
						previousValue.Order.Remove(this);
					}
					this._Product.Entity = value;
					if ((value != null)) {
						value.Order.Add(this);
						// The new product's ID becomes the key; a null product sets _ProductID to
						// null below.
						this._ProductID = value.ID;
					}
					else {
						this._ProductID = default(string);
					}
					this.SendPropertyChanged("Product");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can change how notifications go out; checking for null first
		/// avoids invoking an event with no handlers.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new arguments carrying the property's name,
		/// so listeners can tell which value changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet on each add: this order raises its changing notification, and
		/// then the added record's Order is set to this instance.
		/// </summary>
		private void attach_OrderInterflow(OrderInterflow entity) {
			this.SendPropertyChanging();
			entity.Order = this;
		}
		
		/// <summary>
		/// Called on each remove, including those done through Assign; it sets the record's Order
		/// to null.
		/// </summary>
		private void detach_OrderInterflow(OrderInterflow entity) {
			this.SendPropertyChanging();
			entity.Order = null;
		}
	}
}
