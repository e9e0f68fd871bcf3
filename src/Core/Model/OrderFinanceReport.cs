/*
 * Maps one row of dbo.OrderFinanceReport: a flat record of customer, product and branch text plus
 * quantity and money figures, each in its own column. The class computes nothing. Every figure is
 * read from or written to its column as given, and none is checked against another. Each setter
 * compares the new value with the stored field and, only when they differ, calls
 * SendPropertyChanging before the write and SendPropertyChanged with the property's name after it.
 * There are no associations, so CustomerId and ProductId are plain strings with no linked object
 * to keep in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Data.Linq.SqlClient;

namespace Syvirio.Core.Model
{
	[Table(Name="dbo.OrderFinanceReport")]
	public class OrderFinanceReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance serves every PropertyChanging raise, so edits allocate nothing here; its
		/// empty name tells listeners only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key column, declared NOT NULL and CanBeNull=false, so the row needs a non-null Id before
		/// it is submitted.
		/// </summary>
		private string _Id;
		
		private string _CustomerId;
		
		private string _ProductId;
		
		private string _CustomerSheekName;
		
		private string _ProductName;
		
		private string _TicketName;
		
		/// <summary>
		/// Quantity fields are Nullable&lt;int&gt; and money fields Nullable&lt;decimal&gt;; null
		/// stays distinct from zero, so a figure never written reads as null, not 0.
		/// </summary>
		private System.Nullable<int> _LastYearProductSum;
		
		private System.Nullable<decimal> _LastYearMoneySum;
		
		private System.Nullable<int> _StartYearProductSum;
		
		private System.Nullable<decimal> _StartYearMoneySum;
		
		/// <summary>
		/// The invoice-related money fields are stored independently, and no code here keeps their
		/// sum equal to any total field.
		/// </summary>
		private System.Nullable<decimal> _LastMonthNoInvoice;
		
		private System.Nullable<decimal> _LastMonthInvoice;
		
		private System.Nullable<decimal> _LastMonthAccountReceivable;
		
		private System.Nullable<int> _NowMonthProductSum;
		
		private System.Nullable<decimal> _NowMonthOutMoney;
		
		private System.Nullable<decimal> _NowMonthFoot;
		
		private System.Nullable<decimal> _NowMonthInvoice;
		
		/// <summary>
		/// Declared decimal, unlike the int quantity fields above, so code adding it to them needs
		/// a conversion.
		/// </summary>
		private System.Nullable<decimal> _AddUpProductCount;
		
		private System.Nullable<decimal> _AddUpMoney;
		
		private System.Nullable<int> _NowYearAddupProductSum;
		
		private System.Nullable<decimal> _NowYearAddUpMoney;
		
		private System.Nullable<decimal> _NowMonthIsInvoice;
		
		private System.Nullable<decimal> _NowMonthNoInvoice;
		
		private System.Nullable<decimal> _MonthAccountReceivable;
		
		/// <summary>
		/// Branch, attribute and seller values are free text; nothing here validates them against
		/// other tables.
		/// </summary>
		private string _BranchName;
		
		private string _BranchId;
		
		private string _CustomeraAtribute;
		
		private string _Sell;
		
		/// <summary>
		/// A real date, whereas ReportDate below is plain text.
		/// </summary>
		private System.Nullable<System.DateTime> _CreationDate;
		
		private string _ReportDate;
		
		/// <summary>
		/// Leaves every field at null; with no association there is nothing to initialise.
		/// </summary>
		public OrderFinanceReport()
		{
		}
		
		/// <summary>
		/// The setter compares strings by value, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(150) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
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
		/// No reference object guards this column, so unlike the foreign key in
		/// CustomerIsOrderBusiness it can be set at any time without an exception.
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
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="VarChar(150)")]
		public string ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		/// <summary>
		/// VarChar(150): a longer string does not fit the column when the change is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerSheekName", DbType="VarChar(150)")]
		public string CustomerSheekName
		{
			get
			{
				return this._CustomerSheekName;
			}
			set
			{
				if ((this._CustomerSheekName != value))
				{
					this.SendPropertyChanging();
					this._CustomerSheekName = value;
					this.SendPropertyChanged("CustomerSheekName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="VarChar(150)")]
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				if ((this._ProductName != value))
				{
					this.SendPropertyChanging();
					this._ProductName = value;
					this.SendPropertyChanged("ProductName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketName", DbType="VarChar(150)")]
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
		
		/// <summary>
		/// Lifted comparison: null and 0 differ, so going from null to 0 counts as a change and
		/// raises both events, while null to null raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastYearProductSum", DbType="Int")]
		public System.Nullable<int> LastYearProductSum
		{
			get
			{
				return this._LastYearProductSum;
			}
			set
			{
				if ((this._LastYearProductSum != value))
				{
					this.SendPropertyChanging();
					this._LastYearProductSum = value;
					this.SendPropertyChanged("LastYearProductSum");
				}
			}
		}
		
		/// <summary>
		/// SQL money keeps four decimal places, so a value such as 12.34567 comes back as 12.3457
		/// after saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastYearMoneySum", DbType="Money")]
		public System.Nullable<decimal> LastYearMoneySum
		{
			get
			{
				return this._LastYearMoneySum;
			}
			set
			{
				if ((this._LastYearMoneySum != value))
				{
					this.SendPropertyChanging();
					this._LastYearMoneySum = value;
					this.SendPropertyChanged("LastYearMoneySum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartYearProductSum", DbType="Int")]
		public System.Nullable<int> StartYearProductSum
		{
			get
			{
				return this._StartYearProductSum;
			}
			set
			{
				if ((this._StartYearProductSum != value))
				{
					this.SendPropertyChanging();
					this._StartYearProductSum = value;
					this.SendPropertyChanged("StartYearProductSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartYearMoneySum", DbType="Money")]
		public System.Nullable<decimal> StartYearMoneySum
		{
			get
			{
				return this._StartYearMoneySum;
			}
			set
			{
				if ((this._StartYearMoneySum != value))
				{
					this.SendPropertyChanging();
					this._StartYearMoneySum = value;
					this.SendPropertyChanged("StartYearMoneySum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMonthNoInvoice", DbType="Money")]
		public System.Nullable<decimal> LastMonthNoInvoice
		{
			get
			{
				return this._LastMonthNoInvoice;
			}
			set
			{
				if ((this._LastMonthNoInvoice != value))
				{
					this.SendPropertyChanging();
					this._LastMonthNoInvoice = value;
					this.SendPropertyChanged("LastMonthNoInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMonthInvoice", DbType="Money")]
		public System.Nullable<decimal> LastMonthInvoice
		{
			get
			{
				return this._LastMonthInvoice;
			}
			set
			{
				if ((this._LastMonthInvoice != value))
				{
					this.SendPropertyChanging();
					this._LastMonthInvoice = value;
					this.SendPropertyChanged("LastMonthInvoice");
				}
			}
		}
		
		/// <summary>
		/// Stored as its own column rather than derived from the previous-month invoice fields, so
		/// any relation between them holds only if the writer keeps it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMonthAccountReceivable", DbType="Money")]
		public System.Nullable<decimal> LastMonthAccountReceivable
		{
			get
			{
				return this._LastMonthAccountReceivable;
			}
			set
			{
				if ((this._LastMonthAccountReceivable != value))
				{
					this.SendPropertyChanging();
					this._LastMonthAccountReceivable = value;
					this.SendPropertyChanged("LastMonthAccountReceivable");
				}
			}
		}
		
		/// <summary>
		/// An int column; totals larger than int's range cannot be held here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowMonthProductSum", DbType="Int")]
		public System.Nullable<int> NowMonthProductSum
		{
			get
			{
				return this._NowMonthProductSum;
			}
			set
			{
				if ((this._NowMonthProductSum != value))
				{
					this.SendPropertyChanging();
					this._NowMonthProductSum = value;
					this.SendPropertyChanged("NowMonthProductSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowMonthOutMoney", DbType="Money")]
		public System.Nullable<decimal> NowMonthOutMoney
		{
			get
			{
				return this._NowMonthOutMoney;
			}
			set
			{
				if ((this._NowMonthOutMoney != value))
				{
					this.SendPropertyChanging();
					this._NowMonthOutMoney = value;
					this.SendPropertyChanged("NowMonthOutMoney");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowMonthFoot", DbType="Money")]
		public System.Nullable<decimal> NowMonthFoot
		{
			get
			{
				return this._NowMonthFoot;
			}
			set
			{
				if ((this._NowMonthFoot != value))
				{
					this.SendPropertyChanging();
					this._NowMonthFoot = value;
					this.SendPropertyChanged("NowMonthFoot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowMonthInvoice", DbType="Money")]
		public System.Nullable<decimal> NowMonthInvoice
		{
			get
			{
				return this._NowMonthInvoice;
			}
			set
			{
				if ((this._NowMonthInvoice != value))
				{
					this.SendPropertyChanging();
					this._NowMonthInvoice = value;
					this.SendPropertyChanged("NowMonthInvoice");
				}
			}
		}
		
		/// <summary>
		/// Holds a decimal in a Money column, so it carries the same four-place limit as the money
		/// fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddUpProductCount", DbType="Money")]
		public System.Nullable<decimal> AddUpProductCount
		{
			get
			{
				return this._AddUpProductCount;
			}
			set
			{
				if ((this._AddUpProductCount != value))
				{
					this.SendPropertyChanging();
					this._AddUpProductCount = value;
					this.SendPropertyChanged("AddUpProductCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddUpMoney", DbType="Money")]
		public System.Nullable<decimal> AddUpMoney
		{
			get
			{
				return this._AddUpMoney;
			}
			set
			{
				if ((this._AddUpMoney != value))
				{
					this.SendPropertyChanging();
					this._AddUpMoney = value;
					this.SendPropertyChanged("AddUpMoney");
				}
			}
		}
		
		/// <summary>
		/// An int like the other year and month quantity fields, while AddUpProductCount above is
		/// decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowYearAddupProductSum", DbType="Int")]
		public System.Nullable<int> NowYearAddupProductSum
		{
			get
			{
				return this._NowYearAddupProductSum;
			}
			set
			{
				if ((this._NowYearAddupProductSum != value))
				{
					this.SendPropertyChanging();
					this._NowYearAddupProductSum = value;
					this.SendPropertyChanged("NowYearAddupProductSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowYearAddUpMoney", DbType="Money")]
		public System.Nullable<decimal> NowYearAddUpMoney
		{
			get
			{
				return this._NowYearAddUpMoney;
			}
			set
			{
				if ((this._NowYearAddUpMoney != value))
				{
					this.SendPropertyChanging();
					this._NowYearAddUpMoney = value;
					this.SendPropertyChanged("NowYearAddUpMoney");
				}
			}
		}
		
		/// <summary>
		/// Kept separately from NowMonthInvoice; setting one never updates the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowMonthIsInvoice", DbType="Money")]
		public System.Nullable<decimal> NowMonthIsInvoice
		{
			get
			{
				return this._NowMonthIsInvoice;
			}
			set
			{
				if ((this._NowMonthIsInvoice != value))
				{
					this.SendPropertyChanging();
					this._NowMonthIsInvoice = value;
					this.SendPropertyChanged("NowMonthIsInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NowMonthNoInvoice", DbType="Money")]
		public System.Nullable<decimal> NowMonthNoInvoice
		{
			get
			{
				return this._NowMonthNoInvoice;
			}
			set
			{
				if ((this._NowMonthNoInvoice != value))
				{
					this.SendPropertyChanging();
					this._NowMonthNoInvoice = value;
					this.SendPropertyChanged("NowMonthNoInvoice");
				}
			}
		}
		
		/// <summary>
		/// Independent of LastMonthAccountReceivable; no carry-over is computed in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAccountReceivable", DbType="Money")]
		public System.Nullable<decimal> MonthAccountReceivable
		{
			get
			{
				return this._MonthAccountReceivable;
			}
			set
			{
				if ((this._MonthAccountReceivable != value))
				{
					this.SendPropertyChanging();
					this._MonthAccountReceivable = value;
					this.SendPropertyChanged("MonthAccountReceivable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchName", DbType="VarChar(50)")]
		public string BranchName
		{
			get
			{
				return this._BranchName;
			}
			set
			{
				if ((this._BranchName != value))
				{
					this.SendPropertyChanging();
					this._BranchName = value;
					this.SendPropertyChanged("BranchName");
				}
			}
		}
		
		/// <summary>
		/// Plain text with no link to BranchName, so the two can disagree if only one is changed.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomeraAtribute", DbType="VarChar(150)")]
		public string CustomeraAtribute
		{
			get
			{
				return this._CustomeraAtribute;
			}
			set
			{
				if ((this._CustomeraAtribute != value))
				{
					this.SendPropertyChanging();
					this._CustomeraAtribute = value;
					this.SendPropertyChanged("CustomeraAtribute");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sell", DbType="VarChar(150)")]
		public string Sell
		{
			get
			{
				return this._Sell;
			}
			set
			{
				if ((this._Sell != value))
				{
					this.SendPropertyChanging();
					this._Sell = value;
					this.SendPropertyChanged("Sell");
				}
			}
		}
		
		/// <summary>
		/// The Date column keeps only the day, so any time of day is dropped on save.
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
		/// A text column, so sorting or filtering on it in a query compares characters, not dates;
		/// the result depends on the format writers use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportDate", DbType="VarChar(50)")]
		public string ReportDate
		{
			get
			{
				return this._ReportDate;
			}
			set
			{
				if ((this._ReportDate != value))
				{
					this.SendPropertyChanging();
					this._ReportDate = value;
					this.SendPropertyChanged("ReportDate");
				}
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this entity subscribes here to learn of edits before they
		/// happen.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notice is raised; an override that skips the
		/// event would hide edits from listeners.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call because they carry the property name, unlike the
		/// shared changing arguments.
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
