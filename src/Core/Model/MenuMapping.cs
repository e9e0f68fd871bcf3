/*
 * Maps the dbo.MenuMapping table for LINQ to SQL as a link row joining one Role and one Menu
 * through the nullable RoleID and MenuID columns. Each foreign key can be set either as the raw ID
 * or through the matching reference property. The reference setters keep the parent's MenuMapping
 * collection and the ID column in step, while the ID setters refuse changes once the reference has
 * been loaded or assigned.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MenuMapping")]
	public class MenuMapping : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _RoleID;
		
		private System.Nullable<int> _MenuID;
		
		private EntityRef<Role> _Role;
		
		private EntityRef<Menu> _Menu;
		
		public MenuMapping()
		{
			this._Role = default(EntityRef<Role>);
			this._Menu = default(EntityRef<Menu>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleID", DbType="Int")]
		public System.Nullable<int> RoleID
		{
			get
			{
				return this._RoleID;
			}
			set
			{
				if ((this._RoleID != value))
				{
					// Once Role is loaded or assigned, a new raw key would drift from it, so this
					// throws and the link must be changed through Role instead.
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoleID = value;
					this.SendPropertyChanged("RoleID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuID", DbType="Int")]
		public System.Nullable<int> MenuID
		{
			get
			{
				return this._MenuID;
			}
			set
			{
				if ((this._MenuID != value))
				{
					if (this._Menu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MenuID = value;
					this.SendPropertyChanged("MenuID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_MenuMapping", Storage="_Role", ThisKey="RoleID", OtherKey="ID", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				// The second test lets the first assignment run even when both sides are null, so
				// a new mapping given RoleID 5 and then Role = null still clears RoleID and marks
				// the reference assigned.
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any callback from Remove that
						// sets Role back to null finds previousValue already null and changes
						// nothing.
						this._Role.Entity = null;
						previousValue.MenuMapping.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.MenuMapping.Add(this);
						// Written to the field directly because the RoleID setter would throw now
						// that the reference is assigned.
						this._RoleID = value.ID;
					}
					else
					{
						this._RoleID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Menu_MenuMapping", Storage="_Menu", ThisKey="MenuID", OtherKey="ID", IsForeignKey=true)]
		public Menu Menu
		{
			get
			{
				return this._Menu.Entity;
			}
			set
			{
				Menu previousValue = this._Menu.Entity;
				if (((previousValue != value) 
							|| (this._Menu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// With Entity already null, detach_MenuMapping on the old menu sets Menu
						// to null, and the re-entered setter sees null equal to null on an
						// assigned reference, so it stops.
						this._Menu.Entity = null;
						previousValue.MenuMapping.Remove(this);
					}
					// Storing the new menu before Add means attach_MenuMapping, which sets Menu to
					// this same menu, re-enters and finds nothing changed.
					this._Menu.Entity = value;
					if ((value != null))
					{
						value.MenuMapping.Add(this);
						this._MenuID = value.ID;
					}
					else
					{
						this._MenuID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Menu");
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
