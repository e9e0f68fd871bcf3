/*
 * Maps one row of dbo.Location for LINQ to SQL: a string key and two optional string columns, with
 * no associations. Each setter raises PropertyChanging, stores the value and raises
 * PropertyChanged, and does nothing when the new string equals the stored one.
 */
namespace Syvirio.Core.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Location")]
	public class Location : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private string _Chinese;
		
		private string _PrantId;
		
		public Location()
		{
		}
		
		/// <summary>
		/// Primary key; a DataContext rejects on submit any change to it on an object it already
		/// tracks.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chinese", DbType="VarChar(100)")]
		public string Chinese
		{
			get
			{
				return this._Chinese;
			}
			set
			{
				if ((this._Chinese != value))
				{
					this.SendPropertyChanging();
					this._Chinese = value;
					this.SendPropertyChanged("Chinese");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable VarChar(50) column with no mapped association, so LINQ to SQL neither
		/// loads nor checks any other row through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrantId", DbType="VarChar(50)")]
		public string PrantId
		{
			get
			{
				return this._PrantId;
			}
			set
			{
				if ((this._PrantId != value))
				{
					this.SendPropertyChanging();
					this._PrantId = value;
					this.SendPropertyChanged("PrantId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before the write so a tracking DataContext keeps the old value.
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
}
