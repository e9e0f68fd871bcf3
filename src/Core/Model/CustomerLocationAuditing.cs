/*
 * Maps one row of the dbo.CustomerLocationAuditing table to an object that LINQ to SQL can query,
 * insert and update. Each column has a private backing field behind a public property. A setter
 * does nothing when the new value equals the old one. Otherwise it raises PropertyChanging, stores
 * the value, and then raises PropertyChanged with the property's name. This changing-then-changed
 * order tells a DataContext tracking the entity about an edit before it happens and lets bound
 * listeners refresh after it; apart from the fields, the two events are the only state.
 */
namespace Syvirio.Core.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The attributes describe the database schema as LINQ to SQL sees it: column types, lengths
	/// and nullability. None of the setters check them, so a string longer than its VarChar length
	/// is still accepted in memory.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerLocationAuditing")]
	public class CustomerLocationAuditing : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single shared, nameless argument object goes to every PropertyChanging handler. This
		/// avoids an allocation per edit, but a handler cannot tell from it which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Each column attribute names one of these fields as its Storage, so LINQ to SQL writes
		/// loaded values straight into the field without going through the setter and without
		/// raising either event.
		/// </summary>
		private System.Guid _Id;

		private string _CustomerId;

		private string _CustomerName;

		private string _BusinessName;

		private string _CityCode;

		private string _Dreshdae;

		private string _AddressBusiness;

		private string _XPointBusiness;

		private string _YPointBusiness;

		private string _ApplicantId;

		private string _Applicant;

		private string _ApplicantDepartmentId;

		private string _ApplicantDepartment;

		private string _ApproversId;

		private string _Approvers;

		private string _ApproversDepartmentId;

		private string _ApproversDepartment;

		/// <summary>
		/// Written to the database through an Int column, as the mapping attribute on BusType
		/// states.
		/// </summary>
		private CustomerLocationBusinessType _BusType;

		/// <summary>
		/// Null means the column has no value; the setter's comparison treats two nulls as equal,
		/// so assigning null over null raises nothing.
		/// </summary>
		private System.Nullable<System.DateTime> _CreateDateTime;

		private string _BranchId;

		private System.Nullable<int> _IsNewAdd;

		private string _SalesId;

		private string _SalesName;

		/// <summary>
		/// The constructor sets nothing, so every property starts at its type's default and the
		/// caller supplies Id and the other values for a new row.
		/// </summary>
		public CustomerLocationAuditing()
		{
		}

		/// <summary>
		/// Id is the primary key, which LINQ to SQL uses to identify this row in its identity cache
		/// and to find it for updates and deletes.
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
				// Reassigning the same Guid raises no events, so the tracker does not see the
				// entity as modified.
				if ((this._Id != value))
				{
					// Changing fires before the field is written so a listener still sees the old
					// value; swapping these steps would expose the new value as the original.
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
				// String != compares by value and ordinally, so changing "abc" to "ABC" counts as
				// an edit, while assigning an equal string that is a different instance does not.
				if ((this._CustomerId != value))
				{
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="VarChar(150)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="VarChar(100)")]
		public string BusinessName
		{
			get
			{
				return this._BusinessName;
			}
			set
			{
				if ((this._BusinessName != value))
				{
					this.SendPropertyChanging();
					this._BusinessName = value;
					this.SendPropertyChanged("BusinessName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityCode", DbType="VarChar(50)")]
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

		/// <summary>
		/// Like the other VarChar(50) columns, Dreshdae holds at most 50 characters in the
		/// database; the setter does not shorten or reject longer text.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressBusiness", DbType="VarChar(150)")]
		public string AddressBusiness
		{
			get
			{
				return this._AddressBusiness;
			}
			set
			{
				if ((this._AddressBusiness != value))
				{
					this.SendPropertyChanging();
					this._AddressBusiness = value;
					this.SendPropertyChanged("AddressBusiness");
				}
			}
		}

		/// <summary>
		/// The coordinates are kept as VarChar(30) text, not numbers, so any parsing or formatting
		/// happens outside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XPointBusiness", DbType="VarChar(30)")]
		public string XPointBusiness
		{
			get
			{
				return this._XPointBusiness;
			}
			set
			{
				if ((this._XPointBusiness != value))
				{
					this.SendPropertyChanging();
					this._XPointBusiness = value;
					this.SendPropertyChanged("XPointBusiness");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YPointBusiness", DbType="VarChar(30)")]
		public string YPointBusiness
		{
			get
			{
				return this._YPointBusiness;
			}
			set
			{
				if ((this._YPointBusiness != value))
				{
					this.SendPropertyChanging();
					this._YPointBusiness = value;
					this.SendPropertyChanged("YPointBusiness");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicantId", DbType="VarChar(50)")]
		public string ApplicantId
		{
			get
			{
				return this._ApplicantId;
			}
			set
			{
				if ((this._ApplicantId != value))
				{
					this.SendPropertyChanging();
					this._ApplicantId = value;
					this.SendPropertyChanged("ApplicantId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicant", DbType="VarChar(50)")]
		public string Applicant
		{
			get
			{
				return this._Applicant;
			}
			set
			{
				if ((this._Applicant != value))
				{
					this.SendPropertyChanging();
					this._Applicant = value;
					this.SendPropertyChanged("Applicant");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicantDepartmentId", DbType="VarChar(50)")]
		public string ApplicantDepartmentId
		{
			get
			{
				return this._ApplicantDepartmentId;
			}
			set
			{
				if ((this._ApplicantDepartmentId != value))
				{
					this.SendPropertyChanging();
					this._ApplicantDepartmentId = value;
					this.SendPropertyChanged("ApplicantDepartmentId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicantDepartment", DbType="VarChar(150)")]
		public string ApplicantDepartment
		{
			get
			{
				return this._ApplicantDepartment;
			}
			set
			{
				if ((this._ApplicantDepartment != value))
				{
					this.SendPropertyChanging();
					this._ApplicantDepartment = value;
					this.SendPropertyChanged("ApplicantDepartment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproversId", DbType="VarChar(50)")]
		public string ApproversId
		{
			get
			{
				return this._ApproversId;
			}
			set
			{
				if ((this._ApproversId != value))
				{
					this.SendPropertyChanging();
					this._ApproversId = value;
					this.SendPropertyChanged("ApproversId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approvers", DbType="VarChar(50)")]
		public string Approvers
		{
			get
			{
				return this._Approvers;
			}
			set
			{
				if ((this._Approvers != value))
				{
					this.SendPropertyChanging();
					this._Approvers = value;
					this.SendPropertyChanged("Approvers");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproversDepartmentId", DbType="VarChar(50)")]
		public string ApproversDepartmentId
		{
			get
			{
				return this._ApproversDepartmentId;
			}
			set
			{
				if ((this._ApproversDepartmentId != value))
				{
					this.SendPropertyChanging();
					this._ApproversDepartmentId = value;
					this.SendPropertyChanged("ApproversDepartmentId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproversDepartment", DbType="VarChar(50)")]
		public string ApproversDepartment
		{
			get
			{
				return this._ApproversDepartment;
			}
			set
			{
				if ((this._ApproversDepartment != value))
				{
					this.SendPropertyChanging();
					this._ApproversDepartment = value;
					this.SendPropertyChanged("ApproversDepartment");
				}
			}
		}

		/// <summary>
		/// The value is compared with != like the other columns, so only an actual change raises
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusType", DbType="Int", CanBeNull=true)]
		public CustomerLocationBusinessType BusType
		{
			get
			{
				return this._BusType;
			}
			set
			{
				if ((this._BusType != value))
				{
					this.SendPropertyChanging();
					this._BusType = value;
					this.SendPropertyChanged("BusType");
				}
			}
		}

		/// <summary>
		/// The SQL Date type keeps only the calendar day, so a value set to 14:30 on some day comes
		/// back as midnight of that day after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDateTime", DbType="Date")]
		public System.Nullable<System.DateTime> CreateDateTime
		{
			get
			{
				return this._CreateDateTime;
			}
			set
			{
				// A change from null to a date, or from a date to null, counts as an edit; null to
				// null does not.
				if ((this._CreateDateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateDateTime = value;
					this.SendPropertyChanged("CreateDateTime");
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

		/// <summary>
		/// IsNewAdd is a nullable int with no meaning attached to particular values in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNewAdd", DbType="Int")]
		public System.Nullable<int> IsNewAdd
		{
			get
			{
				return this._IsNewAdd;
			}
			set
			{
				if ((this._IsNewAdd != value))
				{
					this.SendPropertyChanging();
					this._IsNewAdd = value;
					this.SendPropertyChanged("IsNewAdd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesId", DbType="VarChar(50)")]
		public string SalesId
		{
			get
			{
				return this._SalesId;
			}
			set
			{
				if ((this._SalesId != value))
				{
					this.SendPropertyChanging();
					this._SalesId = value;
					this.SendPropertyChanged("SalesId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesName", DbType="VarChar(50)")]
		public string SalesName
		{
			get
			{
				return this._SalesName;
			}
			set
			{
				if ((this._SalesName != value))
				{
					this.SendPropertyChanging();
					this._SalesName = value;
					this.SendPropertyChanged("SalesName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The method checks for subscribers first because invoking an event with none attached
		/// throws NullReferenceException; it is virtual so a subclass can change how notifications
		/// are sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument object is built on each call because, unlike the changing event, it
		/// carries the property name, for example "CityCode" after CityCode is edited.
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
