/*
 * Maps the SyvirioProject database for LINQ to SQL. SyvirioDataContext holds a connection and an
 * attribute-based mapping source, and exposes one typed Table<T> per mapped entity, so queries and
 * inserts start from properties such as Agreement or Customer. Each entity class mirrors one dbo
 * table through Column attributes on private backing fields. Each entity raises PropertyChanging
 * before a real value change and PropertyChanged after it, so the context's change tracker can
 * record original state. Associations are kept consistent from both ends: a parent's EntitySet
 * runs attach and detach callbacks, and a child's reference setter updates the parent's set and
 * copies the key. Nothing reaches the database until the caller invokes SubmitChanges on the
 * context.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// The Name here is the database name recorded in the mapping model that AttributeMappingSource
    /// builds from this class; the tables themselves are mapped by the Table attributes on the
    /// entity classes further down.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "SyvirioProject")]
    public class SyvirioDataContext : global::System.Data.Linq.DataContext
    {
        
        /// <summary>
        /// One static source is shared by every instance built through the constructors that take
        /// no mapping source. The attribute model for this context type is therefore built once and
        /// reused, not rebuilt for each new context.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
            
    /// <summary>
    /// Takes its connection string from the application settings value
    /// SyvirioProjectConnectionString. A missing or empty setting shows up only when the context
    /// first tries to connect.
    /// </summary>
    public SyvirioDataContext() : 
            base(global::Syvirio.Core.Properties.Settings.Default.SyvirioProjectConnectionString, mappingSource)
    {
        
    }
            
    /// <summary>
    /// Accepts anything DataContext accepts as a connection argument, a connection string or a
    /// database file path, and pairs it with the shared attribute mapping source.
    /// </summary>
    public SyvirioDataContext(string connection) : 
            base(connection, mappingSource)
    {
        
    }
            
    /// <summary>
    /// Runs the context over a connection object the caller already has. Several contexts, or plain
    /// ADO.NET code, can then work over the same connection.
    /// </summary>
    public SyvirioDataContext(global::System.Data.IDbConnection connection) : 
            base(connection, mappingSource)
    {
        
    }
            
    /// <summary>
    /// The parameter named mappingSource hides the static field of the same name. The base
    /// constructor therefore receives the caller's source, for example an XML mapping, not the
    /// shared attribute source.
    /// </summary>
    public SyvirioDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
    }
            
    /// <summary>
    /// Same as the string overload above: the caller's mapping source shadows the static one, so
    /// the attribute mappings on these classes apply only if the caller passes a source that reads
    /// them.
    /// </summary>
    public SyvirioDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {     
    }
    /// <summary>
    /// GetTable returns the context's own cached Table&lt;T&gt; for the type, so repeated reads of
    /// this property hand back the same object. InsertOnSubmit or DeleteOnSubmit on it queue
    /// changes for the next SubmitChanges. Queries built on it run only when enumerated.
    /// </summary>
    public global::System.Data.Linq.Table<Agreement> Agreement
    {
        get
        {
            return this.GetTable<Agreement>();
        }
    }
            
    public global::System.Data.Linq.Table<WorkType> WorkType
    {
        get
        {
            return this.GetTable<WorkType>();
        }
    }
            
    public global::System.Data.Linq.Table<AgreementFile> AgreementFile
    {
        get
        {
            return this.GetTable<AgreementFile>();
        }
    }
            
    public global::System.Data.Linq.Table<Branch> Branch
    {
        get
        {
            return this.GetTable<Branch>();
        }
    }
            
    public global::System.Data.Linq.Table<Brand> Brand
    {
        get
        {
            return this.GetTable<Brand>();
        }
    }
            
    public global::System.Data.Linq.Table<Button> Button
    {
        get
        {
            return this.GetTable<Button>();
        }
    }
            
    public global::System.Data.Linq.Table<ButtonMapping> ButtonMapping
    {
        get
        {
            return this.GetTable<ButtonMapping>();
        }
    }
            
    public global::System.Data.Linq.Table<CustomBusiness> CustomBusiness
    {
        get
        {
            return this.GetTable<CustomBusiness>();
        }
    }
            
    public global::System.Data.Linq.Table<CustomBusinessDetail> CustomBusinessDetail
    {
        get
        {
            return this.GetTable<CustomBusinessDetail>();
        }
    }
            
    public global::System.Data.Linq.Table<CustomerContact> CustomerContact
    {
        get
        {
            return this.GetTable<CustomerContact>();
        }
    }
            
    public global::System.Data.Linq.Table<Department> Department
    {
        get
        {
            return this.GetTable<Department>();
        }
    }
            
    public global::System.Data.Linq.Table<DeviceTemplate> DeviceTemplate
    {
        get
        {
            return this.GetTable<DeviceTemplate>();
        }
    }
            
    public global::System.Data.Linq.Table<InstallDevice> InstallDevice
    {
        get
        {
            return this.GetTable<InstallDevice>();
        }
    }
            
    public global::System.Data.Linq.Table<Invoice> Invoice
    {
        get
        {
            return this.GetTable<Invoice>();
        }
    }
            
    public global::System.Data.Linq.Table<Location> Location
    {
        get
        {
            return this.GetTable<Location>();
        }
    }
            
    public global::System.Data.Linq.Table<Menu> Menu
    {
        get
        {
            return this.GetTable<Menu>();
        }
    }
            
    public global::System.Data.Linq.Table<MenuMapping> MenuMapping
    {
        get
        {
            return this.GetTable<MenuMapping>();
        }
    }
            
    public global::System.Data.Linq.Table<Plan> Plan
    {
        get
        {
            return this.GetTable<Plan>();
        }
    }
            
    public global::System.Data.Linq.Table<ProductCategory> ProductCategory
    {
        get
        {
            return this.GetTable<ProductCategory>();
        }
    }
            
    public global::System.Data.Linq.Table<ProductStock> ProductStock
    {
        get
        {
            return this.GetTable<ProductStock>();
        }
    }
            
    public global::System.Data.Linq.Table<ProductType> ProductType
    {
        get
        {
            return this.GetTable<ProductType>();
        }
    }
            
    public global::System.Data.Linq.Table<RegisterCustomer> RegisterCustomer
    {
        get
        {
            return this.GetTable<RegisterCustomer>();
        }
    }
            
    public global::System.Data.Linq.Table<Role> Role
    {
        get
        {
            return this.GetTable<Role>();
        }
    }
            
    public global::System.Data.Linq.Table<SampleStock> SampleStock
    {
        get
        {
            return this.GetTable<SampleStock>();
        }
    }
            
    public global::System.Data.Linq.Table<ServiceNeed> ServiceNeed
    {
        get
        {
            return this.GetTable<ServiceNeed>();
        }
    }
            
    public global::System.Data.Linq.Table<StockResidue> StockResidue
    {
        get
        {
            return this.GetTable<StockResidue>();
        }
    }
            
    public global::System.Data.Linq.Table<Supplier> Supplier
    {
        get
        {
            return this.GetTable<Supplier>();
        }
    }
            
    /// <summary>
    /// Exposes the table the same way as every other entity; its name is used exactly as the entity
    /// type is declared.
    /// </summary>
    public global::System.Data.Linq.Table<sysdiagrams> sysdiagrams
    {
        get
        {
            return this.GetTable<sysdiagrams>();
        }
    }
            
    public global::System.Data.Linq.Table<SystemCode> SystemCode
    {
        get
        {
            return this.GetTable<SystemCode>();
        }
    }
            
    public global::System.Data.Linq.Table<User> User
    {
        get
        {
            return this.GetTable<User>();
        }
    }
            
    public global::System.Data.Linq.Table<VisitRecord> VisitRecord
    {
        get
        {
            return this.GetTable<VisitRecord>();
        }
    }
            
    public global::System.Data.Linq.Table<Warehouse> Warehouse
    {
        get
        {
            return this.GetTable<Warehouse>();
        }
    }
            
    public global::System.Data.Linq.Table<WorkItem> WorkItem
    {
        get
        {
            return this.GetTable<WorkItem>();
        }
    }
            
    public global::System.Data.Linq.Table<WorkItemLog> WorkItemLog
    {
        get
        {
            return this.GetTable<WorkItemLog>();
        }
    }
            
    public global::System.Data.Linq.Table<DeleteCustomerHistory> DeleteCustomerHistory
    {
        get
        {
            return this.GetTable<DeleteCustomerHistory>();
        }
    }
            
    public global::System.Data.Linq.Table<AgreementMapping> AgreementMapping
    {
        get
        {
            return this.GetTable<AgreementMapping>();
        }
    }
            
    public global::System.Data.Linq.Table<ProductPattern> ProductPattern
    {
        get
        {
            return this.GetTable<ProductPattern>();
        }
    }
            
    public global::System.Data.Linq.Table<Product> Product
    {
        get
        {
            return this.GetTable<Product>();
        }
    }
            
    public global::System.Data.Linq.Table<ProductPrice> ProductPrice
    {
        get
        {
            return this.GetTable<ProductPrice>();
        }
    }
            
    public global::System.Data.Linq.Table<SalesReceipt> SalesReceipt
    {
        get
        {
            return this.GetTable<SalesReceipt>();
        }
    }
            
    public global::System.Data.Linq.Table<SalesRule> SalesRule
    {
        get
        {
            return this.GetTable<SalesRule>();
        }
    }
            
    public global::System.Data.Linq.Table<ProductKind> ProductKind
    {
        get
        {
            return this.GetTable<ProductKind>();
        }
    }
            
    public global::System.Data.Linq.Table<OrderFinanceReport> OrderFinanceReport
    {
        get
        {
            return this.GetTable<OrderFinanceReport>();
        }
    }
            
    public global::System.Data.Linq.Table<CustomerIsOrderBusiness> CustomerIsOrderBusiness
    {
        get
        {
            return this.GetTable<CustomerIsOrderBusiness>();
        }
    }
            
    public global::System.Data.Linq.Table<CustomerRelation> CustomerRelation
    {
        get
        {
            return this.GetTable<CustomerRelation>();
        }
    }
            
    public global::System.Data.Linq.Table<StorgeType> StorgeType
    {
        get
        {
            return this.GetTable<StorgeType>();
        }
    }
            
    public global::System.Data.Linq.Table<Delivery> Delivery
    {
        get
        {
            return this.GetTable<Delivery>();
        }
    }
            
    public global::System.Data.Linq.Table<OrderInterflow> OrderInterflow
    {
        get
        {
            return this.GetTable<OrderInterflow>();
        }
    }
            
    public global::System.Data.Linq.Table<CustomerLocationAuditing> CustomerLocationAuditing
    {
        get
        {
            return this.GetTable<CustomerLocationAuditing>();
        }
    }
            
    public global::System.Data.Linq.Table<Customer> Customer
    {
        get
        {
            return this.GetTable<Customer>();
        }
    }
            
    public global::System.Data.Linq.Table<Receipt> Receipt
    {
        get
        {
            return this.GetTable<Receipt>();
        }
    }
            
    public global::System.Data.Linq.Table<ReplacementStock> ReplacementStock
    {
        get
        {
            return this.GetTable<ReplacementStock>();
        }
    }
            
    public global::System.Data.Linq.Table<Replacement> Replacement
    {
        get
        {
            return this.GetTable<Replacement>();
        }
    }
            
    public global::System.Data.Linq.Table<Auditing> Auditing
    {
        get
        {
            return this.GetTable<Auditing>();
        }
    }
            
    public global::System.Data.Linq.Table<AuditingProcess> AuditingProcess
    {
        get
        {
            return this.GetTable<AuditingProcess>();
        }
    }
            
    public global::System.Data.Linq.Table<Budget> Budget
    {
        get
        {
            return this.GetTable<Budget>();
        }
    }
            
    public global::System.Data.Linq.Table<Cost_Examine_Role> Cost_Examine_Role
    {
        get
        {
            return this.GetTable<Cost_Examine_Role>();
        }
    }
            
    public global::System.Data.Linq.Table<Budget_Examine_Rule> Budget_Examine_Rule
    {
        get
        {
            return this.GetTable<Budget_Examine_Rule>();
        }
    }
            
    /// <summary>
    /// Order is only a property and type name; the SQL LINQ to SQL generates comes from the mapping
    /// attributes, so this name sets no limit on the queries.
    /// </summary>
    public global::System.Data.Linq.Table<Order> Order
    {
        get
        {
            return this.GetTable<Order>();
        }
    }
            
    public global::System.Data.Linq.Table<Cost> Cost
    {
        get
        {
            return this.GetTable<Cost>();
        }
    }
            
    public global::System.Data.Linq.Table<CustomerLocation> CustomerLocation
    {
        get
        {
            return this.GetTable<CustomerLocation>();
        }
    }
            
    /// <summary>
    /// Every property in this class is a thin wrapper over GetTable&lt;T&gt;(). Code can call
    /// GetTable directly for any mapped type, and a new entity needs a property here only for
    /// convenience.
    /// </summary>
    public global::System.Data.Linq.Table<Device> Device
    {
        get
        {
            return this.GetTable<Device>();
        }
    }
    }
    
    #region 实体类
    
    /// <summary>
    /// Maps dbo.Agreement. Its key Id is a VarChar(50) that the database does not generate, so the
    /// caller must set Id before inserting a new agreement.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agreement")]
    public class Agreement : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single PropertyChangingEventArgs with an empty name is reused for every change. The
        /// change tracker only needs to know the entity is about to change so it can snapshot the
        /// current values, not which member changed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _Id;
        
        /// <summary>
        /// Start and end dates, like the other Date-typed columns below, keep only the calendar day
        /// in the database. A time part set here does not survive a save and reload.
        /// </summary>
        private System.Nullable<System.DateTime> _StartDate;
        
        private System.Nullable<System.DateTime> _EndDate;
        
        /// <summary>
        /// Type, IsDelay, IsPage and State are nullable ints. Only the mapping is shown, so their
        /// allowed values are not fixed here; null means the column is empty.
        /// </summary>
        private System.Nullable<int> _Type;
        
        private System.Nullable<int> _IsDelay;
        
        private System.Nullable<int> _DelayDay;
        
        private System.Nullable<int> _IsPage;
        
        private string _AuthorizedPerson;
        
        private System.Nullable<int> _State;
        
        private System.Nullable<decimal> _CompensatePrice;
        
        private string _Remark;
        
        private System.Nullable<System.DateTime> _CreationDate;
        
        private System.Nullable<System.DateTime> _ModificationDate;
        
        private string _UserName;
        
        /// <summary>
        /// Holds the AgreementMapping rows whose AgreementId equals this Id. It is created in the
        /// constructor and never replaced; the AgreementMapping property setter copies items into
        /// it instead.
        /// </summary>
        private EntitySet<AgreementMapping> _AgreementMapping;

        /// <summary>
        /// Wires the set's callbacks: adding a mapping to the set runs attach_AgreementMapping, and
        /// removing one runs detach_AgreementMapping, so the child's back-reference follows the
        /// collection.
        /// </summary>
        public Agreement()
        {
            this._AgreementMapping = new EntitySet<AgreementMapping>(new Action<AgreementMapping>(this.attach_AgreementMapping), new Action<AgreementMapping>(this.detach_AgreementMapping));
        }
        
        /// <summary>
        /// Primary key column, declared NOT NULL with CanBeNull=false. Tracked entities are
        /// identified by this value, so it should not change once the entity is attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Only a real change notifies. Assigning the same string again raises no events,
                // so the tracker is not told about a change that did not happen.
                if ((this._Id != value))
                {
                    // Changing is raised before the field is written so a tracker sees the old
                    // value. Raising it after the write would record the new value as the
                    // original.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="Date")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                // For Nullable<DateTime>, != lifts over null: null to null counts as equal and
                // does nothing, while null to a date or a date to null counts as a change and
                // notifies.
                if ((this._StartDate != value))
                {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="Date")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int")]
        public System.Nullable<int> Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged("Type");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDelay", DbType="Int")]
        public System.Nullable<int> IsDelay
        {
            get
            {
                return this._IsDelay;
            }
            set
            {
                if ((this._IsDelay != value))
                {
                    this.SendPropertyChanging();
                    this._IsDelay = value;
                    this.SendPropertyChanged("IsDelay");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelayDay", DbType="Int")]
        public System.Nullable<int> DelayDay
        {
            get
            {
                return this._DelayDay;
            }
            set
            {
                if ((this._DelayDay != value))
                {
                    this.SendPropertyChanging();
                    this._DelayDay = value;
                    this.SendPropertyChanged("DelayDay");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPage", DbType="Int")]
        public System.Nullable<int> IsPage
        {
            get
            {
                return this._IsPage;
            }
            set
            {
                if ((this._IsPage != value))
                {
                    this.SendPropertyChanging();
                    this._IsPage = value;
                    this.SendPropertyChanged("IsPage");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorizedPerson", DbType="VarChar(50)")]
        public string AuthorizedPerson
        {
            get
            {
                return this._AuthorizedPerson;
            }
            set
            {
                if ((this._AuthorizedPerson != value))
                {
                    this.SendPropertyChanging();
                    this._AuthorizedPerson = value;
                    this.SendPropertyChanged("AuthorizedPerson");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
        public System.Nullable<int> State
        {
            get
            {
                return this._State;
            }
            set
            {
                if ((this._State != value))
                {
                    this.SendPropertyChanging();
                    this._State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }
        
        /// <summary>
        /// The Money column maps to a nullable decimal. Null means no compensation amount was
        /// stored, which is not the same as zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensatePrice", DbType="Money")]
        public System.Nullable<decimal> CompensatePrice
        {
            get
            {
                return this._CompensatePrice;
            }
            set
            {
                if ((this._CompensatePrice != value))
                {
                    this.SendPropertyChanging();
                    this._CompensatePrice = value;
                    this.SendPropertyChanged("CompensatePrice");
                }
            }
        }
        
        /// <summary>
        /// Remark is capped at VarChar(500) in the database; nothing in this setter checks the
        /// length, so an over-long value fails only when it is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if ((this._Remark != value))
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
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
        
        /// <summary>
        /// UserName is a plain VarChar(50) column here with no association attribute, so no User
        /// entity is loaded or linked through it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(50)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }
        
        /// <summary>
        /// This is the parent side of the link: ThisKey Id matches AgreementMapping.AgreementId.
        /// IsForeignKey is absent, so the foreign key lives on the mapping row, not on Agreement.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agreement_AgreementMapping", Storage="_AgreementMapping", ThisKey="Id", OtherKey="AgreementId")]
        public EntitySet<AgreementMapping> AgreementMapping
        {
            get
            {
                return this._AgreementMapping;
            }
            set
            {
                // Assign copies value's items into the existing set and does not replace the set
                // object. The attach and detach callbacks from the constructor therefore still run
                // for the items that are added or removed.
                this._AgreementMapping.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The null check matters because an entity that no context tracks, and no UI binds, has no
        /// subscribers; raising the event without the check would throw.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, this one gets fresh args carrying the property name, so bound
        /// listeners can refresh just that member.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raises changing on this agreement first, then points the child's Agreement reference
        /// here. That runs the child's own setter, which is the part that updates the child's key.
        /// </summary>
        private void attach_AgreementMapping(AgreementMapping entity)
        {
            this.SendPropertyChanging();
            entity.Agreement = this;
        }
        
        /// <summary>
        /// Clears the child's Agreement reference when the child leaves this set; the mapping row
        /// then no longer names this agreement through that reference.
        /// </summary>
        private void detach_AgreementMapping(AgreementMapping entity)
        {
            this.SendPropertyChanging();
            entity.Agreement = null;
        }
    }
    
    /// <summary>
    /// Maps dbo.WorkType. Its int key is not database-generated, so unlike AgreementFile the caller
    /// must choose Id before inserting.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkType")]
    public class WorkType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private string _Name;
        
        /// <summary>
        /// Flow is an optional VarChar(50); only its storage is shown, so its content has no fixed
        /// format here.
        /// </summary>
        private string _Flow;
        
        private EntitySet<WorkItem> _WorkItem;

        public WorkType()
        {
            this._WorkItem = new EntitySet<WorkItem>(new Action<WorkItem>(this.attach_WorkItem), new Action<WorkItem>(this.detach_WorkItem));
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int Id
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
        
        /// <summary>
        /// CanBeNull=false matches the NOT NULL column. Saving a WorkType whose Name is null fails
        /// when the insert or update runs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flow", DbType="VarChar(50)")]
        public string Flow
        {
            get
            {
                return this._Flow;
            }
            set
            {
                if ((this._Flow != value))
                {
                    this.SendPropertyChanging();
                    this._Flow = value;
                    this.SendPropertyChanged("Flow");
                }
            }
        }
        
        /// <summary>
        /// Parent side of the WorkType_WorkItem link: every WorkItem whose WorkTypeId equals this
        /// Id belongs in this set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkType_WorkItem", Storage="_WorkItem", ThisKey="Id", OtherKey="WorkTypeId")]
        public EntitySet<WorkItem> WorkItem
        {
            get
            {
                return this._WorkItem;
            }
            set
            {
                // Copies the given items into the existing set through Assign rather than
                // replacing it, so attach_WorkItem and detach_WorkItem still run for each item
                // added or removed.
                this._WorkItem.Assign(value);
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
        /// Adding a WorkItem to the set points its WorkType back at this object; removing it sets
        /// that reference to null below. The collection and the child's reference stay consistent
        /// either way.
        /// </summary>
        private void attach_WorkItem(WorkItem entity)
        {
            this.SendPropertyChanging();
            entity.WorkType = this;
        }
        
        private void detach_WorkItem(WorkItem entity)
        {
            this.SendPropertyChanging();
            entity.WorkType = null;
        }
    }
    
    /// <summary>
    /// Maps dbo.AgreementFile, a child of Customer that stores a path string per customer. It is
    /// the only class here holding a foreign-key reference, not just a collection.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgreementFile")]
    public class AgreementFile : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private string _CustomerId;
        
        private string _NamePath;
        
        /// <summary>
        /// The single-entity counterpart of EntitySet. It tracks whether the Customer has been
        /// loaded or assigned, and the CustomerId setter checks that flag.
        /// </summary>
        private EntityRef<Customer> _Customer;

        public AgreementFile()
        {
            // Starts as an empty EntityRef with nothing loaded or assigned, so CustomerId can
            // still be set directly until Customer is read or set.
            this._Customer = default(EntityRef<Customer>);
        }
        
        /// <summary>
        /// IDENTITY column: IsDbGenerated leaves the value to the database, and AutoSync.OnInsert
        /// reads the new value back after SubmitChanges inserts the row. Before that, a new
        /// AgreementFile has Id 0.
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
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// CustomerId is VarChar(150), wider than Agreement's VarChar(50) key, and it is the key
        /// that joins to Customer.Id through the association below.
        /// </summary>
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
                    // Once the Customer reference has been loaded or assigned, changing the raw
                    // key would leave the key and the reference disagreeing. The setter throws
                    // instead, so callers must assign Customer.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamePath", DbType="VarChar(200)")]
        public string NamePath
        {
            get
            {
                return this._NamePath;
            }
            set
            {
                if ((this._NamePath != value))
                {
                    this.SendPropertyChanging();
                    this._NamePath = value;
                    this.SendPropertyChanged("NamePath");
                }
            }
        }
        
        /// <summary>
        /// Child side of Customer_AgreementFile, marked IsForeignKey: this row's CustomerId holds
        /// the parent's Id, and the parent lists this row in its AgreementFile set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_AgreementFile", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
        public Customer Customer
        {
            get
            {
                return this._Customer.Entity;
            }
            set
            {
                Customer previousValue = this._Customer.Entity;
                // The second test makes the first assignment always run, even when value equals
                // the unloaded null. Setting Customer = null on a fresh object still marks the
                // reference as assigned and clears CustomerId.
                if (((previousValue != value) 
                            || (this._Customer.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. If the old customer's set
                        // re-enters this setter while removing, the setter finds the reference
                        // already empty and has nothing left to undo.
                        this._Customer.Entity = null;
                        previousValue.AgreementFile.Remove(this);
                    }
                    // The new reference is stored before calling Add. Any re-entry from the new
                    // customer's set then sees an unchanged value and returns without repeating
                    // the link.
                    this._Customer.Entity = value;
                    if ((value != null))
                    {
                        value.AgreementFile.Add(this);
                        // The key is written to the field, not through CustomerId. The reference
                        // is now assigned, so the CustomerId setter would throw. Example: setting
                        // a customer whose Id is C1 leaves _CustomerId equal to C1.
                        this._CustomerId = value.Id;
                    }
                    else
                    {
                        // With no customer, the key becomes null, matching an empty reference. The
                        // row saves with a null CustomerId, which the nullable VarChar(150) column
                        // allows.
                        this._CustomerId = default(string);
                    }
                    this.SendPropertyChanged("Customer");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as the other entities: the shared empty-name args are raised before any
        /// write, and nothing is raised when no listener is attached.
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
    #endregion
}
