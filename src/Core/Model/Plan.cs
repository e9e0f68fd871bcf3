/*
 * Maps the dbo.Plan table for LINQ to SQL as an identity-keyed row linked to a DeviceTemplate. The
 * link is matched on PeriodId on both sides, not on the template's primary key. So the
 * DeviceTemplate setter copies the template's PeriodId into this row and registers the row in that
 * template's Plan collection.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Plan")]
	public class Plan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _PeriodId;
		
		private EntityRef<DeviceTemplate> _DeviceTemplate;
		
		public Plan()
		{
			this._DeviceTemplate = default(EntityRef<DeviceTemplate>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="VarChar(20)")]
		public string PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				if ((this._PeriodId != value))
				{
					// Throws once the DeviceTemplate reference is loaded or assigned, so PeriodId
					// cannot drift from the template it came from; reassign DeviceTemplate
					// instead.
					if (this._DeviceTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged("PeriodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DeviceTemplate_Plan", Storage="_DeviceTemplate", ThisKey="PeriodId", OtherKey="PeriodId", IsForeignKey=true)]
		public DeviceTemplate DeviceTemplate
		{
			get
			{
				return this._DeviceTemplate.Entity;
			}
			set
			{
				DeviceTemplate previousValue = this._DeviceTemplate.Entity;
				// Runs for any different template, and also for the very first assignment, even of
				// null, which clears PeriodId and marks the reference assigned.
				if (((previousValue != value) 
							|| (this._DeviceTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the field first, then removing from the old template's Plan set,
						// and only then storing value before Add, lets re-entrant calls from those
						// collections find nothing left to change.
						this._DeviceTemplate.Entity = null;
						previousValue.Plan.Remove(this);
					}
					this._DeviceTemplate.Entity = value;
					if ((value != null))
					{
						value.Plan.Add(this);
						// Written to the field directly because the PeriodId setter would throw
						// here.
						this._PeriodId = value.PeriodId;
					}
					else
					{
						this._PeriodId = default(string);
					}
					this.SendPropertyChanged("DeviceTemplate");
				}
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
	}
}
