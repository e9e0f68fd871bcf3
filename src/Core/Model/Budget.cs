/*
 * Maps one row of the dbo.Budget table to an object that LINQ to SQL can load, track and write
 * back, and links that row to a Budget_Examine_Rule through a foreign key. Each mapped property
 * keeps its value in a private backing field named by the Storage setting of its Column attribute.
 * Each setter follows the same sequence: compare with the current value, raise PropertyChanging,
 * write the field, then raise PropertyChanged with the property name. A DataContext or a
 * data-bound view listens to these two events to learn when the object changes. Examine_RuleId and
 * the Budget_Examine_Rule reference share one key field, so the reference setter rewrites the key,
 * and the key setter refuses to run once the reference is loaded or assigned.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace Syvirio.Core.Model
{
	/// <summary>
	/// The Table attribute binds the class to dbo.Budget, and LINQ to SQL reads the Column and
	/// Association attributes below to build its queries and updates. None of the Column attributes
	/// gives a Name, so each column name is taken from its property name, and renaming a property
	/// changes the column it maps to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Budget")]
	public class Budget : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every Budget and every setter, so PropertyChanging always
		/// reports an empty property name. A listener learns only that this object is about to
		/// change, not which member, and no argument object is allocated for each change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Id property's Storage setting points here, so LINQ to SQL fills this field directly
		/// when it materializes a row, without going through the setter and without raising events.
		/// </summary>
		private decimal _Id;
		
		/// <summary>
		/// Key of the linked Budget_Examine_Rule row. It is written both through the Examine_RuleId
		/// property and directly by the Budget_Examine_Rule setter, which keeps it equal to the
		/// linked rule's Id.
		/// </summary>
		private string _Examine_RuleId;
		
		private string _Budget_Year;
		
		private string _Budget_Month;
		
		/// <summary>
		/// Nullable, so a row with no begin date loads as null rather than as DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _Budget_BeginDate;
		
		private System.Nullable<System.DateTime> _Budget_EndDate;
		
		private string _Examine_Note;
		
		/// <summary>
		/// Nullable, so an unset status is null rather than zero, and the setter treats null and 0
		/// as different values.
		/// </summary>
		private System.Nullable<int> _Examine_Status;
		
		private string _BudgetBranchId;
		
		private string _AuditingId;
		
		private string _Remark;
		
		private string _AuditingRole;
		
		/// <summary>
		/// The Binary fields from here down come in pairs whose names differ only in a YS or SJ
		/// prefix. Each one backs a VarBinary(500) column and holds a System.Data.Linq.Binary
		/// wrapping a byte array.
		/// </summary>
		private System.Data.Linq.Binary _YSCF;
		
		private System.Data.Linq.Binary _SJCF;
		
		private System.Data.Linq.Binary _YSJTF;
		
		private System.Data.Linq.Binary _SJJTF;
		
		private System.Data.Linq.Binary _YSCLF;
		
		private System.Data.Linq.Binary _SJCLF;
		
		private System.Data.Linq.Binary _YSLPF;
		
		private System.Data.Linq.Binary _SJLPF;
		
		private System.Data.Linq.Binary _YSHDF;
		
		private System.Data.Linq.Binary _SJHDF;
		
		private System.Data.Linq.Binary _YSBGYPF;
		
		private System.Data.Linq.Binary _SJBGYPF;
		
		private System.Data.Linq.Binary _YSHYF;
		
		private System.Data.Linq.Binary _SJHYF;
		
		private System.Data.Linq.Binary _YSYWHC;
		
		private System.Data.Linq.Binary _SJYWHC;
		
		private System.Data.Linq.Binary _YSDHF;
		
		private System.Data.Linq.Binary _SJDHF;
		
		private System.Data.Linq.Binary _YSCHLF;
		
		private System.Data.Linq.Binary _SJCHLF;
		
		private System.Data.Linq.Binary _YSKDF;
		
		private System.Data.Linq.Binary _SJKDF;
		
		private System.Data.Linq.Binary _YSBGSB;
		
		private System.Data.Linq.Binary _SJBGSB;
		
		private System.Data.Linq.Binary _YSSDWYF;
		
		private System.Data.Linq.Binary _SJSDWYF;
		
		private System.Data.Linq.Binary _YSSSFY;
		
		private System.Data.Linq.Binary _SJSSFY;
		
		private System.Data.Linq.Binary _YSKBF;
		
		private System.Data.Linq.Binary _SJKBF;
		
		private System.Data.Linq.Binary _YSPXF;
		
		private System.Data.Linq.Binary _SJPXF;
		
		private System.Data.Linq.Binary _YSZPF;
		
		private System.Data.Linq.Binary _SJZPF;
		
		private System.Data.Linq.Binary _YSFLF;
		
		private System.Data.Linq.Binary _SJFLF;
		
		private System.Data.Linq.Binary _YSJSJHC;
		
		private System.Data.Linq.Binary _SJJSJHC;
		
		private System.Data.Linq.Binary _YSCPF;
		
		private System.Data.Linq.Binary _SJCPF;
		
		private System.Data.Linq.Binary _YSGGXCF;
		
		private System.Data.Linq.Binary _SJGGXCF;
		
		private System.Data.Linq.Binary _YSBZF;
		
		private System.Data.Linq.Binary _SJBZF;
		
		private System.Data.Linq.Binary _YSJCFY;
		
		private System.Data.Linq.Binary _SJJCFY;
		
		private System.Data.Linq.Binary _YSSK;
		
		private System.Data.Linq.Binary _SJSK;
		
		private System.Data.Linq.Binary _YSCWFY;
		
		private System.Data.Linq.Binary _SJCWFY;
		
		private System.Data.Linq.Binary _YSXTFY;
		
		private System.Data.Linq.Binary _SJXTFY;
		
		private System.Data.Linq.Binary _YSGZF;
		
		private System.Data.Linq.Binary _SJGZF;
		
		/// <summary>
		/// No member of this class assigns these two timestamps; they change only through their
		/// setters or when a row is loaded.
		/// </summary>
		private System.Nullable<System.DateTime> _Modification_Date;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		/// <summary>
		/// Holds the related Budget_Examine_Rule once it has been loaded or assigned. Its
		/// HasLoadedOrAssignedValue flag is what the Examine_RuleId setter checks before it allows
		/// the key to change.
		/// </summary>
		private EntityRef<Budget_Examine_Rule> _Budget_Examine_Rule;
		
		public Budget()
		{
			// Leaves the reference with no entity and HasLoadedOrAssignedValue false, so a new
			// Budget can have its Examine_RuleId set freely until the reference itself is touched.
			this._Budget_Examine_Rule = default(EntityRef<Budget_Examine_Rule>);
		}
		
		/// <summary>
		/// The primary key is a whole number of up to 18 digits, and as a non-nullable decimal it
		/// starts at 0 on a new object. IsDbGenerated is not set, so LINQ to SQL sends this value
		/// in the INSERT, and the caller must assign it before the object is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Decimal comparison is by value, so 5m and 5.0m count as equal, and setting one
				// over the other raises no events.
				if ((this._Id != value))
				{
					// Raised before the field is written so a tracking DataContext can record the
					// original values first. If the assignment came first, the old value would be
					// gone before it could be captured.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// This value is matched against Budget_Examine_Rule.Id by the association at the bottom of
		/// the class, which names Examine_RuleId as its ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examine_RuleId", DbType="VarChar(50)")]
		public string Examine_RuleId
		{
			get
			{
				return this._Examine_RuleId;
			}
			set
			{
				// The string != operator compares text, not references, so assigning an equal
				// string built elsewhere does nothing.
				if ((this._Examine_RuleId != value))
				{
					// Once the reference is loaded or assigned, changing the raw key would make it
					// disagree with the entity held in _Budget_Examine_Rule, so the change is
					// refused and callers must assign Budget_Examine_Rule instead. The check runs
					// only when the value actually differs, so reassigning the same key never
					// throws.
					if (this._Budget_Examine_Rule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The events fire only after the guard passes, so a refused change leaves both
					// the object and its listeners untouched.
					this.SendPropertyChanging();
					this._Examine_RuleId = value;
					this.SendPropertyChanged("Examine_RuleId");
				}
			}
		}
		
		/// <summary>
		/// Char(4) is fixed length, and SQL Server pads shorter values with trailing spaces. A year
		/// stored as "24" is read back as "24  ", which then compares unequal to "24" in this
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget_Year", DbType="Char(4)")]
		public string Budget_Year
		{
			get
			{
				return this._Budget_Year;
			}
			set
			{
				// Null and an empty string compare unequal here, so switching between them raises
				// both events.
				if ((this._Budget_Year != value))
				{
					this.SendPropertyChanging();
					this._Budget_Year = value;
					this.SendPropertyChanged("Budget_Year");
				}
			}
		}
		
		/// <summary>
		/// Also fixed length: a one-character month such as "3" is stored and read back as "3 ",
		/// while "03" fills the column exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget_Month", DbType="Char(2)")]
		public string Budget_Month
		{
			get
			{
				return this._Budget_Month;
			}
			set
			{
				if ((this._Budget_Month != value))
				{
					this.SendPropertyChanging();
					this._Budget_Month = value;
					this.SendPropertyChanged("Budget_Month");
				}
			}
		}
		
		/// <summary>
		/// A Date column stores only the calendar day, so any time of day set on this value does
		/// not survive a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget_BeginDate", DbType="Date")]
		public System.Nullable<System.DateTime> Budget_BeginDate
		{
			get
			{
				return this._Budget_BeginDate;
			}
			set
			{
				// The comparison is lifted over Nullable. Two nulls are equal, null and a date are
				// unequal, and two dates compare by value, so setting null over null raises
				// nothing.
				if ((this._Budget_BeginDate != value))
				{
					this.SendPropertyChanging();
					this._Budget_BeginDate = value;
					this.SendPropertyChanged("Budget_BeginDate");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class checks that Budget_EndDate falls on or after Budget_BeginDate; the
		/// two dates are set and stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget_EndDate", DbType="Date")]
		public System.Nullable<System.DateTime> Budget_EndDate
		{
			get
			{
				return this._Budget_EndDate;
			}
			set
			{
				if ((this._Budget_EndDate != value))
				{
					this.SendPropertyChanging();
					this._Budget_EndDate = value;
					this.SendPropertyChanged("Budget_EndDate");
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 500-character limit; that limit applies only when the
		/// value reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examine_Note", DbType="VarChar(500)")]
		public string Examine_Note
		{
			get
			{
				return this._Examine_Note;
			}
			set
			{
				if ((this._Examine_Note != value))
				{
					this.SendPropertyChanging();
					this._Examine_Note = value;
					this.SendPropertyChanged("Examine_Note");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any int or null, because no range or set of allowed statuses is
		/// checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examine_Status", DbType="Int")]
		public System.Nullable<int> Examine_Status
		{
			get
			{
				return this._Examine_Status;
			}
			set
			{
				if ((this._Examine_Status != value))
				{
					this.SendPropertyChanging();
					this._Examine_Status = value;
					this.SendPropertyChanged("Examine_Status");
				}
			}
		}
		
		/// <summary>
		/// A plain column with no Association attribute, so unlike Examine_RuleId it has no
		/// navigation property and no guard in its setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetBranchId", DbType="VarChar(50)")]
		public string BudgetBranchId
		{
			get
			{
				return this._BudgetBranchId;
			}
			set
			{
				if ((this._BudgetBranchId != value))
				{
					this.SendPropertyChanging();
					this._BudgetBranchId = value;
					this.SendPropertyChanged("BudgetBranchId");
				}
			}
		}
		
		/// <summary>
		/// Another bare VarChar(50) value; setting it is never blocked by the state of any
		/// reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingId", DbType="VarChar(50)")]
		public string AuditingId
		{
			get
			{
				return this._AuditingId;
			}
			set
			{
				if ((this._AuditingId != value))
				{
					this.SendPropertyChanging();
					this._AuditingId = value;
					this.SendPropertyChanged("AuditingId");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency WHERE clause that
		/// LINQ to SQL builds for UPDATE and DELETE, so a concurrent edit to Remark alone does not
		/// cause a ChangeConflictException. Columns without this setting use the default, which
		/// compares their original values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Fixed length of 10: a shorter role value is padded with spaces in the database, and the
		/// padded string is what a reload puts back into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingRole", DbType="Char(10)")]
		public string AuditingRole
		{
			get
			{
				return this._AuditingRole;
			}
			set
			{
				if ((this._AuditingRole != value))
				{
					this.SendPropertyChanging();
					this._AuditingRole = value;
					this.SendPropertyChanged("AuditingRole");
				}
			}
		}
		
		/// <summary>
		/// Each VarBinary(500) column from here on is marked UpdateCheck.Never, so none of the byte
		/// values take part in concurrency checks. Only the non-binary columns other than Remark
		/// are compared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSCF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSCF
		{
			get
			{
				// Returns the stored Binary object itself, the same instance the entity holds.
				return this._YSCF;
			}
			set
			{
				// Binary defines its own equality operator, which compares the wrapped bytes, so
				// assigning a new Binary with the same content raises no events.
				if ((this._YSCF != value))
				{
					this.SendPropertyChanging();
					this._YSCF = value;
					this.SendPropertyChanged("YSCF");
				}
			}
		}
		
		/// <summary>
		/// Paired with YSCF by name only; the class never links, compares or totals the two members
		/// of any YS/SJ pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCF
		{
			get
			{
				return this._SJCF;
			}
			set
			{
				if ((this._SJCF != value))
				{
					this.SendPropertyChanging();
					this._SJCF = value;
					this.SendPropertyChanged("SJCF");
				}
			}
		}
		
		/// <summary>
		/// A Binary field defaults to null, so on a new Budget every byte column reads as null
		/// until it is assigned or loaded, and LINQ to SQL inserts it as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSJTF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSJTF
		{
			get
			{
				return this._YSJTF;
			}
			set
			{
				if ((this._YSJTF != value))
				{
					this.SendPropertyChanging();
					this._YSJTF = value;
					this.SendPropertyChanged("YSJTF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJJTF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJJTF
		{
			get
			{
				return this._SJJTF;
			}
			set
			{
				// Null and a non-null Binary compare unequal, so clearing a value with null raises
				// both events, while null over null raises none.
				if ((this._SJJTF != value))
				{
					this.SendPropertyChanging();
					this._SJJTF = value;
					this.SendPropertyChanged("SJJTF");
				}
			}
		}
		
		/// <summary>
		/// The setter stores a Binary of any length; the 500-byte limit applies only when the value
		/// reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSCLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSCLF
		{
			get
			{
				return this._YSCLF;
			}
			set
			{
				if ((this._YSCLF != value))
				{
					this.SendPropertyChanging();
					this._YSCLF = value;
					this.SendPropertyChanged("YSCLF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCLF
		{
			get
			{
				return this._SJCLF;
			}
			set
			{
				if ((this._SJCLF != value))
				{
					this.SendPropertyChanging();
					this._SJCLF = value;
					// The name passed here must match the property exactly, because bound views
					// refresh by that string. A mismatch would leave them showing the old bytes.
					this.SendPropertyChanged("SJCLF");
				}
			}
		}
		
		/// <summary>
		/// The entity treats the bytes as opaque: nothing here parses, converts or validates what
		/// the Binary holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSLPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSLPF
		{
			get
			{
				return this._YSLPF;
			}
			set
			{
				if ((this._YSLPF != value))
				{
					// PropertyChanging fires only after the equality check, so listeners hear
					// nothing about assignments that leave the value as it was.
					this.SendPropertyChanging();
					this._YSLPF = value;
					this.SendPropertyChanged("YSLPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJLPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJLPF
		{
			get
			{
				return this._SJLPF;
			}
			set
			{
				if ((this._SJLPF != value))
				{
					this.SendPropertyChanging();
					this._SJLPF = value;
					this.SendPropertyChanged("SJLPF");
				}
			}
		}
		
		/// <summary>
		/// A Binary can be built from a byte array through its constructor or its implicit
		/// conversion, and read back with ToArray.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSHDF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSHDF
		{
			get
			{
				return this._YSHDF;
			}
			set
			{
				if ((this._YSHDF != value))
				{
					this.SendPropertyChanging();
					this._YSHDF = value;
					this.SendPropertyChanged("YSHDF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJHDF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJHDF
		{
			get
			{
				return this._SJHDF;
			}
			set
			{
				if ((this._SJHDF != value))
				{
					this.SendPropertyChanging();
					this._SJHDF = value;
					this.SendPropertyChanged("SJHDF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSBGYPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSBGYPF
		{
			get
			{
				return this._YSBGYPF;
			}
			set
			{
				if ((this._YSBGYPF != value))
				{
					this.SendPropertyChanging();
					this._YSBGYPF = value;
					this.SendPropertyChanged("YSBGYPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJBGYPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJBGYPF
		{
			get
			{
				return this._SJBGYPF;
			}
			set
			{
				if ((this._SJBGYPF != value))
				{
					this.SendPropertyChanging();
					this._SJBGYPF = value;
					this.SendPropertyChanged("SJBGYPF");
				}
			}
		}
		
		/// <summary>
		/// If a PropertyChanging handler throws, the exception leaves the setter before the field
		/// is written, so the old value stays in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSHYF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSHYF
		{
			get
			{
				return this._YSHYF;
			}
			set
			{
				if ((this._YSHYF != value))
				{
					this.SendPropertyChanging();
					this._YSHYF = value;
					this.SendPropertyChanged("YSHYF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJHYF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJHYF
		{
			get
			{
				return this._SJHYF;
			}
			set
			{
				if ((this._SJHYF != value))
				{
					this.SendPropertyChanging();
					this._SJHYF = value;
					// If a PropertyChanged handler throws, the new value has already been stored;
					// the exception reaches the caller, but the change is not undone.
					this.SendPropertyChanged("SJHYF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSYWHC", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSYWHC
		{
			get
			{
				return this._YSYWHC;
			}
			set
			{
				if ((this._YSYWHC != value))
				{
					this.SendPropertyChanging();
					this._YSYWHC = value;
					this.SendPropertyChanged("YSYWHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJYWHC", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJYWHC
		{
			get
			{
				return this._SJYWHC;
			}
			set
			{
				if ((this._SJYWHC != value))
				{
					this.SendPropertyChanging();
					this._SJYWHC = value;
					this.SendPropertyChanged("SJYWHC");
				}
			}
		}
		
		/// <summary>
		/// Because the equality test guards the whole block, copying a long run of identical
		/// values, for example from another Budget, raises no events and gives a tracking
		/// DataContext nothing to record.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSDHF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSDHF
		{
			get
			{
				return this._YSDHF;
			}
			set
			{
				if ((this._YSDHF != value))
				{
					this.SendPropertyChanging();
					this._YSDHF = value;
					this.SendPropertyChanged("YSDHF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJDHF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJDHF
		{
			get
			{
				return this._SJDHF;
			}
			set
			{
				if ((this._SJDHF != value))
				{
					this.SendPropertyChanging();
					this._SJDHF = value;
					this.SendPropertyChanged("SJDHF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSCHLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSCHLF
		{
			get
			{
				return this._YSCHLF;
			}
			set
			{
				if ((this._YSCHLF != value))
				{
					this.SendPropertyChanging();
					this._YSCHLF = value;
					this.SendPropertyChanged("YSCHLF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCHLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCHLF
		{
			get
			{
				return this._SJCHLF;
			}
			set
			{
				if ((this._SJCHLF != value))
				{
					this.SendPropertyChanging();
					this._SJCHLF = value;
					this.SendPropertyChanged("SJCHLF");
				}
			}
		}
		
		/// <summary>
		/// No AutoSync or IsDbGenerated setting is given, so after an insert or update LINQ to SQL
		/// does not read this column back; the object keeps the value that was assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSKDF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSKDF
		{
			get
			{
				return this._YSKDF;
			}
			set
			{
				if ((this._YSKDF != value))
				{
					this.SendPropertyChanging();
					this._YSKDF = value;
					this.SendPropertyChanged("YSKDF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJKDF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJKDF
		{
			get
			{
				return this._SJKDF;
			}
			set
			{
				if ((this._SJKDF != value))
				{
					this.SendPropertyChanging();
					this._SJKDF = value;
					this.SendPropertyChanged("SJKDF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSBGSB", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSBGSB
		{
			get
			{
				return this._YSBGSB;
			}
			set
			{
				if ((this._YSBGSB != value))
				{
					this.SendPropertyChanging();
					this._YSBGSB = value;
					this.SendPropertyChanged("YSBGSB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJBGSB", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJBGSB
		{
			get
			{
				return this._SJBGSB;
			}
			set
			{
				if ((this._SJBGSB != value))
				{
					this.SendPropertyChanging();
					this._SJBGSB = value;
					this.SendPropertyChanged("SJBGSB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSSDWYF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSSDWYF
		{
			get
			{
				return this._YSSDWYF;
			}
			set
			{
				if ((this._YSSDWYF != value))
				{
					this.SendPropertyChanging();
					this._YSSDWYF = value;
					this.SendPropertyChanged("YSSDWYF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJSDWYF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJSDWYF
		{
			get
			{
				return this._SJSDWYF;
			}
			set
			{
				if ((this._SJSDWYF != value))
				{
					this.SendPropertyChanging();
					this._SJSDWYF = value;
					this.SendPropertyChanged("SJSDWYF");
				}
			}
		}
		
		/// <summary>
		/// As in every setter, the sequence is guard, changing event, field write, changed event,
		/// so listeners on either event always see the value on the correct side of the change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSSSFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSSSFY
		{
			get
			{
				return this._YSSSFY;
			}
			set
			{
				if ((this._YSSSFY != value))
				{
					this.SendPropertyChanging();
					this._YSSSFY = value;
					this.SendPropertyChanged("YSSSFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJSSFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJSSFY
		{
			get
			{
				return this._SJSSFY;
			}
			set
			{
				if ((this._SJSSFY != value))
				{
					this.SendPropertyChanging();
					this._SJSSFY = value;
					this.SendPropertyChanged("SJSSFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSKBF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSKBF
		{
			get
			{
				return this._YSKBF;
			}
			set
			{
				if ((this._YSKBF != value))
				{
					this.SendPropertyChanging();
					this._YSKBF = value;
					this.SendPropertyChanged("YSKBF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJKBF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJKBF
		{
			get
			{
				return this._SJKBF;
			}
			set
			{
				if ((this._SJKBF != value))
				{
					this.SendPropertyChanging();
					this._SJKBF = value;
					this.SendPropertyChanged("SJKBF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSPXF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSPXF
		{
			get
			{
				return this._YSPXF;
			}
			set
			{
				if ((this._YSPXF != value))
				{
					this.SendPropertyChanging();
					this._YSPXF = value;
					this.SendPropertyChanged("YSPXF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJPXF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJPXF
		{
			get
			{
				return this._SJPXF;
			}
			set
			{
				if ((this._SJPXF != value))
				{
					this.SendPropertyChanging();
					this._SJPXF = value;
					this.SendPropertyChanged("SJPXF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSZPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSZPF
		{
			get
			{
				return this._YSZPF;
			}
			set
			{
				if ((this._YSZPF != value))
				{
					this.SendPropertyChanging();
					this._YSZPF = value;
					this.SendPropertyChanged("YSZPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJZPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJZPF
		{
			get
			{
				return this._SJZPF;
			}
			set
			{
				if ((this._SJZPF != value))
				{
					this.SendPropertyChanging();
					this._SJZPF = value;
					this.SendPropertyChanged("SJZPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSFLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSFLF
		{
			get
			{
				return this._YSFLF;
			}
			set
			{
				if ((this._YSFLF != value))
				{
					this.SendPropertyChanging();
					this._YSFLF = value;
					this.SendPropertyChanged("YSFLF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJFLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJFLF
		{
			get
			{
				return this._SJFLF;
			}
			set
			{
				if ((this._SJFLF != value))
				{
					this.SendPropertyChanging();
					this._SJFLF = value;
					this.SendPropertyChanged("SJFLF");
				}
			}
		}
		
		/// <summary>
		/// The property name string is a literal repeated in each setter; renaming a property
		/// without updating its SendPropertyChanged argument leaves listeners watching a name that
		/// no longer exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSJSJHC", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSJSJHC
		{
			get
			{
				return this._YSJSJHC;
			}
			set
			{
				if ((this._YSJSJHC != value))
				{
					this.SendPropertyChanging();
					this._YSJSJHC = value;
					this.SendPropertyChanged("YSJSJHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJJSJHC", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJJSJHC
		{
			get
			{
				return this._SJJSJHC;
			}
			set
			{
				if ((this._SJJSJHC != value))
				{
					this.SendPropertyChanging();
					this._SJJSJHC = value;
					this.SendPropertyChanged("SJJSJHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSCPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSCPF
		{
			get
			{
				return this._YSCPF;
			}
			set
			{
				if ((this._YSCPF != value))
				{
					this.SendPropertyChanging();
					this._YSCPF = value;
					this.SendPropertyChanged("YSCPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCPF
		{
			get
			{
				return this._SJCPF;
			}
			set
			{
				if ((this._SJCPF != value))
				{
					this.SendPropertyChanging();
					this._SJCPF = value;
					this.SendPropertyChanged("SJCPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSGGXCF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSGGXCF
		{
			get
			{
				return this._YSGGXCF;
			}
			set
			{
				if ((this._YSGGXCF != value))
				{
					this.SendPropertyChanging();
					this._YSGGXCF = value;
					this.SendPropertyChanged("YSGGXCF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJGGXCF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJGGXCF
		{
			get
			{
				return this._SJGGXCF;
			}
			set
			{
				if ((this._SJGGXCF != value))
				{
					this.SendPropertyChanging();
					this._SJGGXCF = value;
					this.SendPropertyChanged("SJGGXCF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSBZF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSBZF
		{
			get
			{
				return this._YSBZF;
			}
			set
			{
				if ((this._YSBZF != value))
				{
					this.SendPropertyChanging();
					this._YSBZF = value;
					this.SendPropertyChanged("YSBZF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJBZF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJBZF
		{
			get
			{
				return this._SJBZF;
			}
			set
			{
				if ((this._SJBZF != value))
				{
					this.SendPropertyChanging();
					this._SJBZF = value;
					this.SendPropertyChanged("SJBZF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSJCFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSJCFY
		{
			get
			{
				return this._YSJCFY;
			}
			set
			{
				if ((this._YSJCFY != value))
				{
					this.SendPropertyChanging();
					this._YSJCFY = value;
					this.SendPropertyChanged("YSJCFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJJCFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJJCFY
		{
			get
			{
				return this._SJJCFY;
			}
			set
			{
				if ((this._SJJCFY != value))
				{
					this.SendPropertyChanging();
					this._SJJCFY = value;
					this.SendPropertyChanged("SJJCFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSSK", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSSK
		{
			get
			{
				return this._YSSK;
			}
			set
			{
				if ((this._YSSK != value))
				{
					this.SendPropertyChanging();
					this._YSSK = value;
					this.SendPropertyChanged("YSSK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJSK", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJSK
		{
			get
			{
				return this._SJSK;
			}
			set
			{
				if ((this._SJSK != value))
				{
					this.SendPropertyChanging();
					this._SJSK = value;
					this.SendPropertyChanged("SJSK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSCWFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSCWFY
		{
			get
			{
				return this._YSCWFY;
			}
			set
			{
				if ((this._YSCWFY != value))
				{
					this.SendPropertyChanging();
					this._YSCWFY = value;
					this.SendPropertyChanged("YSCWFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCWFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCWFY
		{
			get
			{
				return this._SJCWFY;
			}
			set
			{
				if ((this._SJCWFY != value))
				{
					this.SendPropertyChanging();
					this._SJCWFY = value;
					this.SendPropertyChanged("SJCWFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSXTFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSXTFY
		{
			get
			{
				return this._YSXTFY;
			}
			set
			{
				if ((this._YSXTFY != value))
				{
					this.SendPropertyChanging();
					this._YSXTFY = value;
					this.SendPropertyChanged("YSXTFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJXTFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJXTFY
		{
			get
			{
				return this._SJXTFY;
			}
			set
			{
				if ((this._SJXTFY != value))
				{
					this.SendPropertyChanging();
					this._SJXTFY = value;
					this.SendPropertyChanged("SJXTFY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSGZF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary YSGZF
		{
			get
			{
				return this._YSGZF;
			}
			set
			{
				if ((this._YSGZF != value))
				{
					this.SendPropertyChanging();
					this._YSGZF = value;
					this.SendPropertyChanged("YSGZF");
				}
			}
		}
		
		/// <summary>
		/// Like its YSGZF partner above, this value is written and compared independently; changing
		/// one member of a pair never touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJGZF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJGZF
		{
			get
			{
				return this._SJGZF;
			}
			set
			{
				if ((this._SJGZF != value))
				{
					this.SendPropertyChanging();
					this._SJGZF = value;
					this.SendPropertyChanged("SJGZF");
				}
			}
		}
		
		/// <summary>
		/// DateTime keeps the time of day, unlike the Date columns used for the budget period.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modification_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Modification_Date
		{
			get
			{
				return this._Modification_Date;
			}
			set
			{
				if ((this._Modification_Date != value))
				{
					this.SendPropertyChanging();
					this._Modification_Date = value;
					this.SendPropertyChanged("Modification_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime")]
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
		/// IsForeignKey marks this side as the one holding the key: ThisKey Examine_RuleId here is
		/// matched to OtherKey Id on Budget_Examine_Rule. The Name identifies the relationship, so
		/// LINQ to SQL can pair this end with the rule's Budget collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Budget_Examine_Rule_Budget", Storage="_Budget_Examine_Rule", ThisKey="Examine_RuleId", OtherKey="Id", IsForeignKey=true)]
		public Budget_Examine_Rule Budget_Examine_Rule
		{
			get
			{
				// Returns the entity held by the reference. If LINQ to SQL gave the reference a
				// deferred source when the row was loaded, this read can trigger that query.
				return this._Budget_Examine_Rule.Entity;
			}
			set
			{
				Budget_Examine_Rule previousValue = this._Budget_Examine_Rule.Entity;
				// The block runs on a real change, and also on the first assignment even when the
				// value is the same. For example, on a fresh Budget with Examine_RuleId "R1",
				// assigning null finds null equal to null, but HasLoadedOrAssignedValue is false,
				// so the block runs and the key becomes null.
				if (((previousValue != value) 
							|| (this._Budget_Examine_Rule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old rule's collection is touched, so
						// if that removal calls back into this setter, it finds no previous entity
						// and does not try to detach again.
						this._Budget_Examine_Rule.Entity = null;
						// Takes this Budget out of the old rule's Budget collection, so neither
						// end of the old relationship still points at the other.
						previousValue.Budget.Remove(this);
					}
					// Set before the new rule's collection is touched, so a call back into this
					// setter finds the value already in place and the equality check stops it.
					this._Budget_Examine_Rule.Entity = value;
					if ((value != null))
					{
						// Adds this Budget to the new rule's Budget collection, so the rule side
						// sees the link without a reload.
						value.Budget.Add(this);
						// Writes the backing field rather than the Examine_RuleId property,
						// because the reference now has an assigned value and that setter would
						// throw. As a result, only the Budget_Examine_Rule change event is raised,
						// not a separate one for Examine_RuleId.
						this._Examine_RuleId = value.Id;
					}
					else
					{
						// With no rule, the key is reset to null, so the row is saved with a NULL
						// Examine_RuleId.
						this._Examine_RuleId = default(string);
					}
					this.SendPropertyChanged("Budget_Examine_Rule");
				}
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this object subscribes here. The event is raised before every
		/// accepted change, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each accepted change with the property's name, which is what data-bound
		/// views use to refresh a single field.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can intercept or extend change notification. The null check
		/// means nothing happens when no one is subscribed, as for an object created outside any
		/// DataContext and not bound to a view.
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
				// A new arguments object is built for each call because it carries the property
				// name, unlike the single shared instance used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
