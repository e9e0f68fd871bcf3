/*
 * LINQ to SQL entity mapped to the dbo.AuditingProcess table, with one property per column and a
 * parent reference to an Auditing row through Id0. Each column setter runs the same sequence when
 * the value differs: the partial Changing hook, the PropertyChanging event, the store, the
 * PropertyChanged event, then the partial Changed hook. Id0 and the Auditing association are kept
 * in step. Once the parent entity is loaded or assigned, only the Auditing setter may change the
 * key.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace Syvirio.Core.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AuditingProcess")]
	public partial class AuditingProcess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so PropertyChanging subscribers are never told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private string _Id0;
		
		private string _RoldId;
		
		private string _Rmark;
		
		private string _Name;
		
		private System.Nullable<int> _Phase;
		
		private System.Nullable<int> _IsUpdate;
		
		private System.Nullable<int> _IsLast;
		
		/// <summary>
		/// Holds the parent Auditing entity; the default value means nothing has been loaded or
		/// assigned yet.
		/// </summary>
		private EntityRef<Auditing> _Auditing;

    #region 可扩展性方法定义
    /// <summary>
    /// Partial methods that have no implementation elsewhere are dropped by the compiler, and so
    /// are the calls to them.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(string value);
    partial void OnIdChanged();
    partial void OnId0Changing(string value);
    partial void OnId0Changed();
    partial void OnRoldIdChanging(string value);
    partial void OnRoldIdChanged();
    partial void OnRmarkChanging(string value);
    partial void OnRmarkChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnPhaseChanging(System.Nullable<int> value);
    partial void OnPhaseChanged();
    partial void OnIsUpdateChanging(System.Nullable<int> value);
    partial void OnIsUpdateChanged();
    partial void OnIsLastChanging(System.Nullable<int> value);
    partial void OnIsLastChanged();
    #endregion
		
		public AuditingProcess()
		{
			this._Auditing = default(EntityRef<Auditing>);
			// OnCreated runs after the association is reset, so any implementation sees an empty
			// parent reference.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key and NOT NULL in the database; the setter still accepts null locally.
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
				// Strings compare by value here, so assigning an equal string raises no events and
				// calls no hooks.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id0", DbType="VarChar(50)")]
		public string Id0
		{
			get
			{
				return this._Id0;
			}
			set
			{
				if ((this._Id0 != value))
				{
					// Once a parent entity is loaded or assigned, the key must be changed through
					// Auditing; a direct change would leave the key and the reference disagreeing.
					if (this._Auditing.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId0Changing(value);
					this.SendPropertyChanging();
					this._Id0 = value;
					this.SendPropertyChanged("Id0");
					this.OnId0Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoldId", DbType="VarChar(50)")]
		public string RoldId
		{
			get
			{
				return this._RoldId;
			}
			set
			{
				if ((this._RoldId != value))
				{
					this.OnRoldIdChanging(value);
					this.SendPropertyChanging();
					this._RoldId = value;
					this.SendPropertyChanged("RoldId");
					this.OnRoldIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rmark", DbType="VarChar(500)")]
		public string Rmark
		{
			get
			{
				return this._Rmark;
			}
			set
			{
				if ((this._Rmark != value))
				{
					this.OnRmarkChanging(value);
					this.SendPropertyChanging();
					this._Rmark = value;
					this.SendPropertyChanged("Rmark");
					this.OnRmarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50)")]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phase", DbType="Int")]
		public System.Nullable<int> Phase
		{
			get
			{
				return this._Phase;
			}
			set
			{
				// Lifted nullable comparison: if _Phase is 3, setting 3 does nothing, while
				// setting null or 4 runs the full notification sequence.
				if ((this._Phase != value))
				{
					this.OnPhaseChanging(value);
					this.SendPropertyChanging();
					this._Phase = value;
					this.SendPropertyChanged("Phase");
					this.OnPhaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUpdate", DbType="Int")]
		public System.Nullable<int> IsUpdate
		{
			get
			{
				return this._IsUpdate;
			}
			set
			{
				if ((this._IsUpdate != value))
				{
					this.OnIsUpdateChanging(value);
					this.SendPropertyChanging();
					this._IsUpdate = value;
					this.SendPropertyChanged("IsUpdate");
					this.OnIsUpdateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLast", DbType="Int")]
		public System.Nullable<int> IsLast
		{
			get
			{
				return this._IsLast;
			}
			set
			{
				if ((this._IsLast != value))
				{
					this.OnIsLastChanging(value);
					this.SendPropertyChanging();
					this._IsLast = value;
					this.SendPropertyChanged("IsLast");
					this.OnIsLastChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Auditing_AuditingProcess", Storage="_Auditing", ThisKey="Id0", OtherKey="Id", IsForeignKey=true)]
		public Auditing Auditing
		{
			get
			{
				return this._Auditing.Entity;
			}
			set
			{
				Auditing previousValue = this._Auditing.Entity;
				// The second condition lets an assignment run even when the value equals the
				// current one, if nothing has been loaded or assigned yet, for example setting
				// null on a fresh entity. That marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Auditing.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is detached first, with the reference cleared before removal
					// from its collection, so that this row no longer points at it during the
					// removal.
					if ((previousValue != null))
					{
						this._Auditing.Entity = null;
						previousValue.AuditingProcess.Remove(this);
					}
					this._Auditing.Entity = value;
					if ((value != null))
					{
						value.AuditingProcess.Add(this);
						// Writes the field directly because the Id0 setter would now throw, since
						// the reference has a value. Only an "Auditing" change is announced, not
						// "Id0".
						this._Id0 = value.Id;
					}
					else
					{
						// Removing the parent also clears the foreign key column.
						this._Id0 = default(string);
					}
					this.SendPropertyChanged("Auditing");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change, with no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new argument object carrying the property name is created
		/// for each call.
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
