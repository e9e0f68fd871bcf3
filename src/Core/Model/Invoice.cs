/*
 * Maps one row of dbo.Invoice for LINQ to SQL, keyed by the string ID; every other column is
 * nullable in the database. Each setter compares the new value with the stored one and, only when
 * they differ, raises PropertyChanging, stores the value and raises PropertyChanged with the
 * property name. The class holds no associations and no logic beyond these notifications.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Invoice")]
	public class Invoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args instance shared by all Invoice objects, so change notifications allocate
		/// nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private string _Name;
		
		private System.Nullable<decimal> _Value;
		
		private System.Nullable<System.DateTime> _InvoiceCreationDate;
		
		private System.Nullable<int> _InvoiceSendType;
		
		private string _InvoiceSenderName;
		
		private System.Nullable<System.DateTime> _InvoiceSendDate;
		
		private string _InvoiceReceiver;
		
		private System.Nullable<System.DateTime> _InvoiceSendedDate;
		
		private System.Nullable<int> _InvoiceStatus;
		
		public Invoice()
		{
		}
		
		/// <summary>
		/// VarChar(50) primary key; a DataContext rejects on submit any change to it on an object
		/// it already tracks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(150)")]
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
		
		/// <summary>
		/// Money keeps four decimal places, so a value such as 12.34567 is stored as 12.3457; null
		/// is also accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Money")]
		public System.Nullable<decimal> Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				// Lifted comparison on decimal?: setting null over null or 5 over 5 raises
				// nothing, but 5 over null raises both events.
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		/// <summary>
		/// SQL DateTime covers only the years from 1753 on and rounds to steps of .000, .003 or
		/// .007 seconds, so a value read back can differ slightly from the one written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCreationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceCreationDate
		{
			get
			{
				return this._InvoiceCreationDate;
			}
			set
			{
				if ((this._InvoiceCreationDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCreationDate = value;
					this.SendPropertyChanged("InvoiceCreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceSendType", DbType="Int")]
		public System.Nullable<int> InvoiceSendType
		{
			get
			{
				return this._InvoiceSendType;
			}
			set
			{
				if ((this._InvoiceSendType != value))
				{
					this.SendPropertyChanging();
					this._InvoiceSendType = value;
					this.SendPropertyChanged("InvoiceSendType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceSenderName", DbType="VarChar(50)")]
		public string InvoiceSenderName
		{
			get
			{
				return this._InvoiceSenderName;
			}
			set
			{
				if ((this._InvoiceSenderName != value))
				{
					this.SendPropertyChanging();
					this._InvoiceSenderName = value;
					this.SendPropertyChanged("InvoiceSenderName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceSendDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceSendDate
		{
			get
			{
				return this._InvoiceSendDate;
			}
			set
			{
				if ((this._InvoiceSendDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceSendDate = value;
					this.SendPropertyChanged("InvoiceSendDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceReceiver", DbType="VarChar(100)")]
		public string InvoiceReceiver
		{
			get
			{
				return this._InvoiceReceiver;
			}
			set
			{
				if ((this._InvoiceReceiver != value))
				{
					this.SendPropertyChanging();
					this._InvoiceReceiver = value;
					this.SendPropertyChanged("InvoiceReceiver");
				}
			}
		}
		
		/// <summary>
		/// A column separate from InvoiceSendDate, with the same type and rules; the two are set
		/// independently and nothing here keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceSendedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceSendedDate
		{
			get
			{
				return this._InvoiceSendedDate;
			}
			set
			{
				if ((this._InvoiceSendedDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceSendedDate = value;
					this.SendPropertyChanged("InvoiceSendedDate");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column like InvoiceSendType; null and each number count as distinct
		/// values for the != check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceStatus", DbType="Int")]
		public System.Nullable<int> InvoiceStatus
		{
			get
			{
				return this._InvoiceStatus;
			}
			set
			{
				if ((this._InvoiceStatus != value))
				{
					this.SendPropertyChanging();
					this._InvoiceStatus = value;
					this.SendPropertyChanged("InvoiceStatus");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must come before the field is assigned, so a tracking DataContext can take the original
		/// value first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call to carry the name; does nothing without a handler.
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
