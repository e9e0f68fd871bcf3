/*
 * Maps one row of dbo.Customer for LINQ to SQL and carries the same data across WCF by serializing
 * the private backing fields rather than the public properties. Every column setter follows one
 * pattern: do nothing if the value is unchanged, otherwise raise PropertyChanging, store the
 * value, then raise PropertyChanged. A DataContext that tracks the object uses these events to
 * learn that the row must be updated. Child collections are EntitySets built in the constructor,
 * each with attach and detach callbacks that point every child's Customer back at this object. The
 * single Branch reference keeps BranchId in step with the Branch it holds, and association members
 * are left out of the data contract, so a serialized customer carries only its own column values.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace Syvirio.Core.Model
{
	/// <summary>
	/// Under DataContract only members marked DataMember are serialized. The Table name ties this
	/// type to dbo.Customer for both queries and inserts.
	/// </summary>
	[DataContract]
	[Table(Name = "dbo.Customer")]
	public class Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every PropertyChanging is raised with this one shared instance, whose property name is
		/// empty. Listeners therefore learn that the object is about to change, but not which
		/// member. It can be static because it holds no per-object data.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// DataMember sits on the private fields, not on the properties. WCF therefore reads and
		/// writes the fields directly, and deserialization fills them without running any setter or
		/// raising change events.
		/// </summary>
		[DataMember]
		private string _Id;
		[DataMember]
		private string _Name;
		[DataMember]
		private string _SheekName;
		[DataMember]
		private string _CusType;
		[DataMember]
		private string _Province;
		[DataMember]
		private string _City;
		[DataMember]
		private string _Area;
		[DataMember]
		private string _Trade;
		[DataMember]
		private string _CollaborationType;
		[DataMember]
		private string _Property;
		[DataMember]
		private string _Relationship;
		[DataMember]
		private string _Spearhead;
		[DataMember]
		private string _IsInvoice;
		[DataMember]
		private string _InvoiceCondition;
		[DataMember]
		private string _InvoiceConditionOther;
		[DataMember]
		private string _CheckingType;
		[DataMember]
		private string _CheckingTypeOther;
		[DataMember]
		private string _CheckingRemark;
		[DataMember]
		private string _BalanceType;
		[DataMember]
		private string _BalanceTypeOther;
		[DataMember]
		private string _BalanceCycle;
		[DataMember]
		private string _BalanceRemark;
		[DataMember]
		private string _Term;
		[DataMember]
		private string _Consignee;
		[DataMember]
		private string _ConsigneeLinkType;
		[DataMember]
		private string _Address;
		[DataMember]
		private string _Bus;
		[DataMember]
		private string _Building;
		[DataMember]
		private string _Deliver;
		[DataMember]
		private string _Postcode;
		[DataMember]
		private string _HasChineseId;
		[DataMember]
		private string _DeliverTime;
		[DataMember]
		private string _IsReceivingDoc;
		[DataMember]
		private string _DeliverFlow;
		[DataMember]
		private string _BranchId;
		[DataMember]
		private string _PayBranchId;

		/// <summary>
		/// The column can hold NULL as well as any integer. IsInOrderChinese below treats only
		/// exactly 1 as an order placed.
		/// </summary>
		[DataMember]
		private int? _IsInOrder;
		/// <summary>
		/// 是否成交客户
		/// </summary>
		[IgnoreDataMember]
		public string IsInOrderChinese
		{
			// Computed on every read and marked IgnoreDataMember, so it is neither stored nor sent
			// over WCF. A receiver derives it again from the serialized _IsInOrder.
			get
			{
				// This is a lifted comparison on int?. A value of 1 gives 成单, while 0, 2 or null
				// all give 未成单, because a null int? never equals 1.
				return _IsInOrder == 1 ? "成单" : "未成单";
			}
		}
		[DataMember]
		private string _TicketName;
		[DataMember]
		private string _CheckingLinkMan;
		[DataMember]
		private string _DeliverRemark;
		[DataMember]
		private string _SalesRemark;
		[DataMember]
		private DateTime? _CreationDate;
		[DataMember]
		private string _Parent;
		[DataMember]
		private int? _SalesPhase;
		[DataMember]
		private string _PaymentCustomer;
		[DataMember]
		private string _ServiceDepartment;
		/// <summary>
		/// Associations are kept out of the data contract, so serializing a customer never walks
		/// into its orders, contacts or branch. DataContractSerializer does not run the
		/// constructor, so on a deserialized customer these EntitySet fields stay null until
		/// something assigns them.
		/// </summary>
		[IgnoreDataMember]
		private EntitySet<SalesRule> _SalesRule;
		[IgnoreDataMember]
		private EntitySet<CustomerContact> _CustomerContact;
		[IgnoreDataMember]
		private EntitySet<WorkItem> _WorkItem;
		[IgnoreDataMember]
		private EntitySet<Agreement> _Agreement;
		[IgnoreDataMember]
		private EntitySet<AgreementFile> _AgreementFile;
		[IgnoreDataMember]
		private EntitySet<CustomerRelation> _CustomerRelation;
		[IgnoreDataMember]
		private EntitySet<Order> _Order;
		[IgnoreDataMember]
		private EntitySet<VisitRecord> _VisitRecord;
		[IgnoreDataMember]
		private EntitySet<CustomerLocation> _CustomerLocation;
		/// <summary>
		/// EntityRef is a struct holding the single related Branch. Its HasLoadedOrAssignedValue
		/// flag is what the BranchId and Branch setters both consult.
		/// </summary>
		[IgnoreDataMember]
		private EntityRef<Branch> _Branch;
		[IgnoreDataMember]
		private EntitySet<CustomerIsOrderBusiness> _CustomerIsOrderBusiness;
		[IgnoreDataMember]
		private EntitySet<AgreementMapping> _AgreementMapping;
		[IgnoreDataMember]
		private EntitySet<ProductPrice> _ProductPrice;
		/// <summary>
		/// Each EntitySet receives this object's attach and detach handlers, which the set calls
		/// whenever a child is added or removed. Without them, a child's own Customer reference
		/// would not follow the collection it was put in.
		/// </summary>
		public Customer()
		{
			_AgreementFile = new EntitySet<AgreementFile>(new Action<AgreementFile>(this.attach_AgreementFile), new Action<AgreementFile>(this.detach_AgreementFile));
			_CustomerContact = new EntitySet<CustomerContact>(new Action<CustomerContact>(this.attach_CustomerContact), new Action<CustomerContact>(this.detach_CustomerContact));
			_VisitRecord = new EntitySet<VisitRecord>(new Action<VisitRecord>(this.attach_VisitRecord), new Action<VisitRecord>(this.detach_VisitRecord));
			_WorkItem = new EntitySet<WorkItem>(new Action<WorkItem>(this.attach_WorkItem), new Action<WorkItem>(this.detach_WorkItem));
			_AgreementMapping = new EntitySet<AgreementMapping>(new Action<AgreementMapping>(this.attach_AgreementMapping), new Action<AgreementMapping>(this.detach_AgreementMapping));
			_ProductPrice = new EntitySet<ProductPrice>(new Action<ProductPrice>(this.attach_ProductPrice), new Action<ProductPrice>(this.detach_ProductPrice));
			_SalesRule = new EntitySet<SalesRule>(new Action<SalesRule>(this.attach_SalesRule), new Action<SalesRule>(this.detach_SalesRule));
			_CustomerIsOrderBusiness = new EntitySet<CustomerIsOrderBusiness>(new Action<CustomerIsOrderBusiness>(this.attach_CustomerIsOrderBusiness), new Action<CustomerIsOrderBusiness>(this.detach_CustomerIsOrderBusiness));
			_CustomerRelation = new EntitySet<CustomerRelation>(new Action<CustomerRelation>(this.attach_CustomerRelation), new Action<CustomerRelation>(this.detach_CustomerRelation));
			_Order = new EntitySet<Order>(new Action<Order>(this.attach_Order), new Action<Order>(this.detach_Order));
			_CustomerLocation = new EntitySet<CustomerLocation>(new Action<CustomerLocation>(this.attach_CustomerLocation), new Action<CustomerLocation>(this.detach_CustomerLocation));
			// Starts with no Branch loaded or assigned, so BranchId can be set freely until the
			// Branch reference is loaded or assigned.
			_Branch = default(EntityRef<Branch>);
		}
		/// <summary>
		/// This is the primary key: NOT NULL and at most 150 characters. Every association below
		/// uses Id as ThisKey, so children are matched through the member that holds this value on
		/// their side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "VarChar(150) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// String != compares by value, so reassigning equal text raises no events and
				// leaves the entity unmodified. Null and the empty string count as different
				// values, so setting "" over null does raise both events.
				if ((this._Id != value))
				{
					// PropertyChanging must come before the field is written. A DataContext
					// tracking the object responds to it by keeping the original values it later
					// compares against at submit.
					this.SendPropertyChanging();
					this._Id = value;
					// Raised after the write and, unlike PropertyChanging, it carries the member
					// name, so bindings know exactly which value to refresh.
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(150)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SheekName", DbType = "VarChar(150)")]
		public string SheekName
		{
			get
			{
				return this._SheekName;
			}
			set
			{
				if ((this._SheekName != value))
				{
					this.SendPropertyChanging();
					this._SheekName = value;
					this.SendPropertyChanged("SheekName");
				}
			}
		}

		/// <summary>
		/// The DbType length is a database rule, not checked by this setter. A string longer than
		/// 100 characters is kept in memory and is only refused when it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CusType", DbType = "VarChar(100)")]
		public string CusType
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
		/// Province, City and Area are three independent columns of up to 50 characters each. No
		/// setter checks that they agree with one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Province", DbType = "VarChar(50)")]
		public string Province
		{
			get
			{
				return this._Province;
			}
			set
			{
				if ((this._Province != value))
				{
					this.SendPropertyChanging();
					this._Province = value;
					this.SendPropertyChanged("Province");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_City", DbType = "VarChar(50)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Area", DbType = "VarChar(50)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this.SendPropertyChanging();
					this._Area = value;
					this.SendPropertyChanged("Area");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Trade", DbType = "VarChar(50)")]
		public string Trade
		{
			get
			{
				return this._Trade;
			}
			set
			{
				if ((this._Trade != value))
				{
					this.SendPropertyChanging();
					this._Trade = value;
					this.SendPropertyChanged("Trade");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CollaborationType", DbType = "VarChar(50)")]
		public string CollaborationType
		{
			get
			{
				return this._CollaborationType;
			}
			set
			{
				if ((this._CollaborationType != value))
				{
					this.SendPropertyChanging();
					this._CollaborationType = value;
					this.SendPropertyChanged("CollaborationType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Property", DbType = "VarChar(50)")]
		public string Property
		{
			get
			{
				return this._Property;
			}
			set
			{
				if ((this._Property != value))
				{
					this.SendPropertyChanging();
					this._Property = value;
					this.SendPropertyChanged("Property");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Relationship", DbType = "VarChar(50)")]
		public string Relationship
		{
			get
			{
				return this._Relationship;
			}
			set
			{
				if ((this._Relationship != value))
				{
					this.SendPropertyChanging();
					this._Relationship = value;
					this.SendPropertyChanged("Relationship");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Spearhead", DbType = "VarChar(100)")]
		public string Spearhead
		{
			get
			{
				return this._Spearhead;
			}
			set
			{
				if ((this._Spearhead != value))
				{
					this.SendPropertyChanging();
					this._Spearhead = value;
					this.SendPropertyChanged("Spearhead");
				}
			}
		}

		/// <summary>
		/// Stored as text rather than a bit column, so whatever string a caller passes is kept
		/// exactly. Nothing in this class maps it to a boolean.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsInvoice", DbType = "VarChar(50)")]
		public string IsInvoice
		{
			get
			{
				return this._IsInvoice;
			}
			set
			{
				if ((this._IsInvoice != value))
				{
					this.SendPropertyChanging();
					this._IsInvoice = value;
					this.SendPropertyChanged("IsInvoice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceCondition", DbType = "VarChar(50)")]
		public string InvoiceCondition
		{
			get
			{
				return this._InvoiceCondition;
			}
			set
			{
				if ((this._InvoiceCondition != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCondition = value;
					this.SendPropertyChanged("InvoiceCondition");
				}
			}
		}

		/// <summary>
		/// Each ...Other column is a separate free-text field next to InvoiceCondition,
		/// CheckingType or BalanceType. The setters do not tie it to the choice held in the
		/// matching field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceConditionOther", DbType = "VarChar(100)")]
		public string InvoiceConditionOther
		{
			get
			{
				return this._InvoiceConditionOther;
			}
			set
			{
				if ((this._InvoiceConditionOther != value))
				{
					this.SendPropertyChanging();
					this._InvoiceConditionOther = value;
					this.SendPropertyChanged("InvoiceConditionOther");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckingType", DbType = "VarChar(50)")]
		public string CheckingType
		{
			get
			{
				return this._CheckingType;
			}
			set
			{
				if ((this._CheckingType != value))
				{
					this.SendPropertyChanging();
					this._CheckingType = value;
					this.SendPropertyChanged("CheckingType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckingTypeOther", DbType = "VarChar(100)")]
		public string CheckingTypeOther
		{
			get
			{
				return this._CheckingTypeOther;
			}
			set
			{
				if ((this._CheckingTypeOther != value))
				{
					this.SendPropertyChanging();
					this._CheckingTypeOther = value;
					this.SendPropertyChanged("CheckingTypeOther");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckingRemark", DbType = "VarChar(400)")]
		public string CheckingRemark
		{
			get
			{
				return this._CheckingRemark;
			}
			set
			{
				if ((this._CheckingRemark != value))
				{
					this.SendPropertyChanging();
					this._CheckingRemark = value;
					this.SendPropertyChanged("CheckingRemark");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BalanceType", DbType = "VarChar(50)")]
		public string BalanceType
		{
			get
			{
				return this._BalanceType;
			}
			set
			{
				if ((this._BalanceType != value))
				{
					this.SendPropertyChanging();
					this._BalanceType = value;
					this.SendPropertyChanged("BalanceType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BalanceTypeOther", DbType = "VarChar(100)")]
		public string BalanceTypeOther
		{
			get
			{
				return this._BalanceTypeOther;
			}
			set
			{
				if ((this._BalanceTypeOther != value))
				{
					this.SendPropertyChanging();
					this._BalanceTypeOther = value;
					this.SendPropertyChanged("BalanceTypeOther");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BalanceCycle", DbType = "VarChar(50)")]
		public string BalanceCycle
		{
			get
			{
				return this._BalanceCycle;
			}
			set
			{
				if ((this._BalanceCycle != value))
				{
					this.SendPropertyChanging();
					this._BalanceCycle = value;
					this.SendPropertyChanged("BalanceCycle");
				}
			}
		}

		/// <summary>
		/// This is the only NVarChar column in the class, so its text is stored as Unicode whatever
		/// the database collation. The other string columns are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BalanceRemark", DbType = "NVarChar(400)")]
		public string BalanceRemark
		{
			get
			{
				return this._BalanceRemark;
			}
			set
			{
				if ((this._BalanceRemark != value))
				{
					this.SendPropertyChanging();
					this._BalanceRemark = value;
					this.SendPropertyChanged("BalanceRemark");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Term", DbType = "VarChar(50)")]
		public string Term
		{
			get
			{
				return this._Term;
			}
			set
			{
				if ((this._Term != value))
				{
					this.SendPropertyChanging();
					this._Term = value;
					this.SendPropertyChanged("Term");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Consignee", DbType = "VarChar(50)")]
		public string Consignee
		{
			get
			{
				return this._Consignee;
			}
			set
			{
				if ((this._Consignee != value))
				{
					this.SendPropertyChanging();
					this._Consignee = value;
					this.SendPropertyChanged("Consignee");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsigneeLinkType", DbType = "VarChar(50)")]
		public string ConsigneeLinkType
		{
			get
			{
				return this._ConsigneeLinkType;
			}
			set
			{
				if ((this._ConsigneeLinkType != value))
				{
					this.SendPropertyChanging();
					this._ConsigneeLinkType = value;
					this.SendPropertyChanged("ConsigneeLinkType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "VarChar(250)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Bus", DbType = "VarChar(250)")]
		public string Bus
		{
			get
			{
				return this._Bus;
			}
			set
			{
				if ((this._Bus != value))
				{
					this.SendPropertyChanging();
					this._Bus = value;
					this.SendPropertyChanged("Bus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Building", DbType = "VarChar(150)")]
		public string Building
		{
			get
			{
				return this._Building;
			}
			set
			{
				if ((this._Building != value))
				{
					this.SendPropertyChanging();
					this._Building = value;
					this.SendPropertyChanged("Building");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deliver", DbType = "VarChar(50)")]
		public string Deliver
		{
			get
			{
				return this._Deliver;
			}
			set
			{
				if ((this._Deliver != value))
				{
					this.SendPropertyChanging();
					this._Deliver = value;
					this.SendPropertyChanged("Deliver");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Postcode", DbType = "VarChar(200)")]
		public string Postcode
		{
			get
			{
				return this._Postcode;
			}
			set
			{
				if ((this._Postcode != value))
				{
					this.SendPropertyChanging();
					this._Postcode = value;
					this.SendPropertyChanged("Postcode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasChineseId", DbType = "VarChar(50)")]
		public string HasChineseId
		{
			get
			{
				return this._HasChineseId;
			}
			set
			{
				if ((this._HasChineseId != value))
				{
					this.SendPropertyChanging();
					this._HasChineseId = value;
					this.SendPropertyChanged("HasChineseId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliverTime", DbType = "VarChar(50)")]
		public string DeliverTime
		{
			get
			{
				return this._DeliverTime;
			}
			set
			{
				if ((this._DeliverTime != value))
				{
					this.SendPropertyChanging();
					this._DeliverTime = value;
					this.SendPropertyChanged("DeliverTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsReceivingDoc", DbType = "VarChar(50)")]
		public string IsReceivingDoc
		{
			get
			{
				return this._IsReceivingDoc;
			}
			set
			{
				if ((this._IsReceivingDoc != value))
				{
					this.SendPropertyChanging();
					this._IsReceivingDoc = value;
					this.SendPropertyChanged("IsReceivingDoc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliverFlow", DbType = "VarChar(250)")]
		public string DeliverFlow
		{
			get
			{
				return this._DeliverFlow;
			}
			set
			{
				if ((this._DeliverFlow != value))
				{
					this.SendPropertyChanging();
					this._DeliverFlow = value;
					this.SendPropertyChanged("DeliverFlow");
				}
			}
		}

		/// <summary>
		/// BranchId is the foreign key to Branch.ID. It is the only column setter here with an
		/// extra guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BranchId", DbType = "VarChar(50)")]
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
					// Once the Branch reference has been loaded or assigned, changing the key
					// alone would leave the reference pointing at a different branch than the key,
					// so LINQ to SQL's exception is thrown. To move a customer in that state,
					// assign the Branch property, which writes _BranchId itself.
					if (this._Branch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}

		/// <summary>
		/// Nullable comparison: changing null to 0, or 0 to null, counts as a change and raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsInOrder", DbType = "Int")]
		public System.Nullable<int> IsInOrder
		{
			get
			{
				return this._IsInOrder;
			}
			set
			{
				if ((this._IsInOrder != value))
				{
					this.SendPropertyChanging();
					this._IsInOrder = value;
					this.SendPropertyChanged("IsInOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketName", DbType = "VarChar(150)")]
		public string TicketName
		{
			get
			{
				return this._TicketName;
			}
			set
			{
				if ((this._TicketName != value))
				{
					this.SendPropertyChanging();
					this._TicketName = value;
					this.SendPropertyChanged("TicketName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckingLinkMan", DbType = "VarChar(550)")]
		public string CheckingLinkMan
		{
			get
			{
				return this._CheckingLinkMan;
			}
			set
			{
				if ((this._CheckingLinkMan != value))
				{
					this.SendPropertyChanging();
					this._CheckingLinkMan = value;
					this.SendPropertyChanged("CheckingLinkMan");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliverRemark", DbType = "VarChar(550)")]
		public string DeliverRemark
		{
			get
			{
				return this._DeliverRemark;
			}
			set
			{
				if ((this._DeliverRemark != value))
				{
					this.SendPropertyChanging();
					this._DeliverRemark = value;
					this.SendPropertyChanged("DeliverRemark");
				}
			}
		}

		/// <summary>
		/// Text column marked UpdateCheck.Never, so it is left out of the optimistic concurrency
		/// check when the row is updated. A concurrent edit that touches only this column does not
		/// make SubmitChanges report a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesRemark", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
		public string SalesRemark
		{
			get
			{
				return this._SalesRemark;
			}
			set
			{
				if ((this._SalesRemark != value))
				{
					this.SendPropertyChanging();
					this._SalesRemark = value;
					this.SendPropertyChanged("SalesRemark");
				}
			}
		}

		/// <summary>
		/// Mapped to the SQL Date type, so any time of day on the DateTime is dropped when stored.
		/// A value read back always has midnight as its time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreationDate", DbType = "Date")]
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
		/// Plain text column with no association declared in this class, so LINQ to SQL never
		/// resolves it to an entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Parent", DbType = "VarChar(150)")]
		public string Parent
		{
			get
			{
				return this._Parent;
			}
			set
			{
				if ((this._Parent != value))
				{
					this.SendPropertyChanging();
					this._Parent = value;
					this.SendPropertyChanged("Parent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesPhase", DbType = "Int")]
		public System.Nullable<int> SalesPhase
		{
			get
			{
				return this._SalesPhase;
			}
			set
			{
				if ((this._SalesPhase != value))
				{
					this.SendPropertyChanging();
					this._SalesPhase = value;
					this.SendPropertyChanged("SalesPhase");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentCustomer", DbType = "VarChar(50)")]
		public string PaymentCustomer
		{
			get
			{
				return this._PaymentCustomer;
			}
			set
			{
				if ((this._PaymentCustomer != value))
				{
					this.SendPropertyChanging();
					this._PaymentCustomer = value;
					this.SendPropertyChanged("PaymentCustomer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ServiceDepartment", DbType = "VarChar(50)")]
		public string ServiceDepartment
		{
			get
			{
				return this._ServiceDepartment;
			}
			set
			{
				if ((this._ServiceDepartment != value))
				{
					this.SendPropertyChanging();
					this._ServiceDepartment = value;
					this.SendPropertyChanged("ServiceDepartment");
				}
			}
		}

		/// <summary>
		/// Unlike BranchId, this column has no association, so it can be set at any time and is
		/// never checked against a Branch.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayBranchId", DbType = "VarChar(100)")]
		public string PayBranchId
		{
			get
			{
				return this._PayBranchId;
			}
			set
			{
				if ((this._PayBranchId != value))
				{
					this.SendPropertyChanging();
					this._PayBranchId = value;
					this.SendPropertyChanged("PayBranchId");
				}
			}
		}
		/// <summary>
		/// ThisKey and OtherKey name members, not columns, and must match the member spelling
		/// exactly. Here the child's key is CustomerId, while ProductPrice, SalesRule and Order
		/// below use CustomerID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_AgreementFile", Storage = "_AgreementFile", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<AgreementFile> AgreementFile
		{
			get
			{
				return this._AgreementFile;
			}
			set
			{
				// Assign replaces the set's contents rather than the set instance. The attach and
				// detach handlers wired in the constructor therefore still run for the items moved
				// in and out.
				this._AgreementFile.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_CustomerContact", Storage = "_CustomerContact", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<CustomerContact> CustomerContact
		{
			get
			{
				return this._CustomerContact;
			}
			set
			{
				this._CustomerContact.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_VisitRecord", Storage = "_VisitRecord", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<VisitRecord> VisitRecord
		{
			get
			{
				return this._VisitRecord;
			}
			set
			{
				this._VisitRecord.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_WorkItem", Storage = "_WorkItem", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<WorkItem> WorkItem
		{
			get
			{
				return this._WorkItem;
			}
			set
			{
				this._WorkItem.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_AgreementMapping", Storage = "_AgreementMapping", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<AgreementMapping> AgreementMapping
		{
			get
			{
				return this._AgreementMapping;
			}
			set
			{
				this._AgreementMapping.Assign(value);
			}
		}

		/// <summary>
		/// OtherKey is spelled CustomerID here and must equal the key member's name on
		/// ProductPrice, including its case.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_ProductPrice", Storage = "_ProductPrice", ThisKey = "Id", OtherKey = "CustomerID")]
		public EntitySet<ProductPrice> ProductPrice
		{
			get
			{
				return this._ProductPrice;
			}
			set
			{
				this._ProductPrice.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_SalesRule", Storage = "_SalesRule", ThisKey = "Id", OtherKey = "CustomerID")]
		public EntitySet<SalesRule> SalesRule
		{
			get
			{
				return this._SalesRule;
			}
			set
			{
				this._SalesRule.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_CustomerIsOrderBusiness", Storage = "_CustomerIsOrderBusiness", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<CustomerIsOrderBusiness> CustomerIsOrderBusiness
		{
			get
			{
				return this._CustomerIsOrderBusiness;
			}
			set
			{
				this._CustomerIsOrderBusiness.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_CustomerRelation", Storage = "_CustomerRelation", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<CustomerRelation> CustomerRelation
		{
			get
			{
				return this._CustomerRelation;
			}
			set
			{
				this._CustomerRelation.Assign(value);
			}
		}

		/// <summary>
		/// Also keyed through CustomerID on Order. Adding an Order to this set runs attach_Order,
		/// which points the order's Customer back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_Order", Storage = "_Order", ThisKey = "Id", OtherKey = "CustomerID")]
		public EntitySet<Order> Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				this._Order.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Customer_CustomerLocation", Storage = "_CustomerLocation", ThisKey = "Id", OtherKey = "CustomerId")]
		public EntitySet<CustomerLocation> CustomerLocation
		{
			get
			{
				return this._CustomerLocation;
			}
			set
			{
				this._CustomerLocation.Assign(value);
			}
		}

		/// <summary>
		/// IsForeignKey marks this side as the one holding the key: BranchId here refers to
		/// Branch.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Branch_Customer", Storage = "_Branch", ThisKey = "BranchId", OtherKey = "ID", IsForeignKey = true)]
		public Branch Branch
		{
			get
			{
				return this._Branch.Entity;
			}
			set
			{
				Branch previousValue = this._Branch.Entity;
				// The second test lets a first assignment go through even when the new value
				// equals the current one, such as null over a reference that was never loaded.
				// After it runs, HasLoadedOrAssignedValue is true and the BranchId setter refuses
				// direct changes.
				if (((previousValue != value)
							|| (this._Branch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before this customer is removed from the old branch's
						// collection. If that removal sets Branch back to null, the nested call
						// finds both the previous and new values null with the reference already
						// assigned, and returns without recursing.
						this._Branch.Entity = null;
						previousValue.Customer.Remove(this);
					}
					this._Branch.Entity = value;
					if ((value != null))
					{
						// Adding this customer to the new branch's Customer collection keeps both
						// sides in step. Entity is already set, so a call back into this setter
						// with the same branch does nothing.
						value.Customer.Add(this);
						// The key is written to the field rather than through BranchId, because
						// the BranchId setter would throw now that the reference is assigned. For
						// example, assigning a Branch whose ID is "B1" leaves BranchId as "B1",
						// and assigning null leaves it null.
						this._BranchId = value.ID;
					}
					else
					{
						this._BranchId = default(string);
					}
					// Only Branch is named in PropertyChanged; no separate notification is raised
					// for BranchId, although its value changed as well.
					this.SendPropertyChanged("Branch");
				}
			}
		}

		/// <summary>
		/// The DataContext and any data binding listen to these two events. With no subscribers,
		/// the Send methods below do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Virtual, so a subclass can intercept the notification. It always passes the shared
		/// empty-name args, so the member about to change is never reported.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates fresh args on each call because, unlike the changing event, it carries the
		/// member name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Attachment handlers
		/// <summary>
		/// EntitySet calls this when an AgreementFile is added to the collection. PropertyChanging
		/// marks this customer as about to change, and then the child's Customer reference is
		/// pointed here so both ends of the association agree.
		/// </summary>
		private void attach_AgreementFile(AgreementFile entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		/// <summary>
		/// Counterpart for removal: clearing the child's Customer reference detaches it from this
		/// customer, after this customer has raised PropertyChanging.
		/// </summary>
		private void detach_AgreementFile(AgreementFile entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		/// <summary>
		/// Same attach pattern for contacts. Adding a CustomerContact to CustomerContact is enough
		/// to link it, without setting its Customer by hand.
		/// </summary>
		private void attach_CustomerContact(CustomerContact entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_CustomerContact(CustomerContact entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		private void attach_VisitRecord(VisitRecord entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_VisitRecord(VisitRecord entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		private void attach_WorkItem(WorkItem entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_WorkItem(WorkItem entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		private void attach_AgreementMapping(AgreementMapping entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_AgreementMapping(AgreementMapping entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		/// <summary>
		/// Price rows are linked the same way, even though their association key is spelled
		/// CustomerID rather than CustomerId.
		/// </summary>
		private void attach_ProductPrice(ProductPrice entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_ProductPrice(ProductPrice entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		private void attach_SalesRule(SalesRule entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_SalesRule(SalesRule entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		private void attach_CustomerIsOrderBusiness(CustomerIsOrderBusiness entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_CustomerIsOrderBusiness(CustomerIsOrderBusiness entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		private void attach_CustomerRelation(CustomerRelation entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_CustomerRelation(CustomerRelation entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		/// <summary>
		/// PropertyChanging is raised on this customer even though none of its own columns change,
		/// so listeners are told the object graph is being edited.
		/// </summary>
		private void attach_Order(Order entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		private void detach_Order(Order entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}

		private void attach_CustomerLocation(CustomerLocation entity)
		{
			this.SendPropertyChanging();
			entity.Customer = this;
		}

		/// <summary>
		/// Last detach handler. Every collection created in the constructor has one such attach and
		/// detach pair, and a new EntitySet needs the same two methods wired there.
		/// </summary>
		private void detach_CustomerLocation(CustomerLocation entity)
		{
			this.SendPropertyChanging();
			entity.Customer = null;
		}
		#endregion
	}
}
