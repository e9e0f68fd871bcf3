/*
 * Maps dbo.Auditing rows. Each has a string key Id and a set of AuditingProcess rows matched on
 * their Id0 column. The set's attach and detach callbacks point each child's Auditing reference at
 * this object or clear it, and every change raises PropertyChanging first and PropertyChanged
 * after.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;

namespace Syvirio.Core.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Auditing")]
	public class Auditing : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name args reused on every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private EntitySet<AuditingProcess> _AuditingProcess;
		
		public Auditing()
		{
			this._AuditingProcess = new EntitySet<AuditingProcess>(new Action<AuditingProcess>(this.attach_AuditingProcess), new Action<AuditingProcess>(this.detach_AuditingProcess));
		}
		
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
		
		/// <summary>
		/// Children belong here when their Id0 column equals this row's Id; the child column is not
		/// named after the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Auditing_AuditingProcess", Storage="_AuditingProcess", ThisKey="Id", OtherKey="Id0")]
		public EntitySet<AuditingProcess> AuditingProcess
		{
			get
			{
				return this._AuditingProcess;
			}
			set
			{
				// Assign replaces the contents and keeps the callbacks wired in the constructor.
				this._AuditingProcess.Assign(value);
			}
		}
		
		#region INotifyPropertyChanging

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{ 
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		
		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// Called when a process row is added to AuditingProcess; the setter of its Auditing
		/// reference is what links it back.
		/// </summary>
		private void attach_AuditingProcess(AuditingProcess entity)
		{
			this.SendPropertyChanging();
			entity.Auditing = this;
		}
		
		/// <summary>
		/// Clears the back reference of a process row removed from the set.
		/// </summary>
		private void detach_AuditingProcess(AuditingProcess entity)
		{
			this.SendPropertyChanging();
			entity.Auditing = null;
		}
	}
}
