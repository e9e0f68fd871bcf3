/*
 * Maps one row of dbo.InstallDevice for LINQ to SQL and has no links to other entities. Each
 * setter raises PropertyChanging, stores the new value and raises PropertyChanged, and does
 * nothing when the value is unchanged; the key, Id, is assigned by the database rather than by
 * callers.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InstallDevice")]
	public class InstallDevice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and reused for every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _CustomerId;
		
		private int _InstallType;
		
		private int _DeviceNum;
		
		private string _Description;
		
		private System.DateTime _PlanDate;
		
		private System.Nullable<System.DateTime> _UninstallDate;
		
		public InstallDevice()
		{
		}
		
		/// <summary>
		/// Identity column: the database generates the value on insert, and AutoSync.OnInsert
		/// copies it back into Id afterwards, so a value set before the insert is not what gets
		/// stored.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallType", DbType="Int NOT NULL")]
		public int InstallType
		{
			get
			{
				return this._InstallType;
			}
			set
			{
				if ((this._InstallType != value))
				{
					this.SendPropertyChanging();
					this._InstallType = value;
					this.SendPropertyChanged("InstallType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNum", DbType="Int NOT NULL")]
		public int DeviceNum
		{
			get
			{
				return this._DeviceNum;
			}
			set
			{
				if ((this._DeviceNum != value))
				{
					this.SendPropertyChanging();
					this._DeviceNum = value;
					this.SendPropertyChanged("DeviceNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Date holds no time of day: a value of 14:30 on some day is stored, and read back, as
		/// midnight of that day.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanDate", DbType="Date NOT NULL")]
		public System.DateTime PlanDate
		{
			get
			{
				return this._PlanDate;
			}
			set
			{
				if ((this._PlanDate != value))
				{
					this.SendPropertyChanging();
					this._PlanDate = value;
					this.SendPropertyChanged("PlanDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so != is lifted: null over null raises nothing, while null to any date, or any
		/// date to null, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UninstallDate", DbType="Date")]
		public System.Nullable<System.DateTime> UninstallDate
		{
			get
			{
				return this._UninstallDate;
			}
			set
			{
				if ((this._UninstallDate != value))
				{
					this.SendPropertyChanging();
					this._UninstallDate = value;
					this.SendPropertyChanged("UninstallDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before the field is written so a tracking DataContext can keep the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh args on each call to carry the property name; skipped when nobody listens.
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
