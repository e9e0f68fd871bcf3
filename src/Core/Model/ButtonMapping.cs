/*
 * Maps dbo.ButtonMapping rows, each joining an optional Role and an optional Button through
 * nullable integer keys RoleId and ButtonId. Both pairs follow the same rule. A raw key edit
 * throws once its reference is loaded or assigned. Setting a reference leaves the old parent's
 * ButtonMapping collection, joins the new one and copies that parent's ID into the key. All
 * changes raise PropertyChanging before and PropertyChanged after.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ButtonMapping")]
	public class ButtonMapping : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key, 0 until the database assigns it on insert.
		/// </summary>
		private int _ID;
		
		private System.Nullable<int> _RoleId;
		
		private System.Nullable<int> _ButtonId;
		
		private EntityRef<Role> _Role;
		
		private EntityRef<Button> _Button;
		
		public ButtonMapping()
		{
			this._Role = default(EntityRef<Role>);
			this._Button = default(EntityRef<Button>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Int")]
		public System.Nullable<int> RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					// A Role already loaded or assigned fixes RoleId; set Role instead to move
					// this mapping.
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ButtonId", DbType="Int")]
		public System.Nullable<int> ButtonId
		{
			get
			{
				return this._ButtonId;
			}
			set
			{
				if ((this._ButtonId != value))
				{
					// Same rule for Button: the raw ButtonId is locked while the Button reference
					// holds a value.
					if (this._Button.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ButtonId = value;
					this.SendPropertyChanged("ButtonId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_ButtonMapping", Storage="_Role", ThisKey="RoleId", OtherKey="ID", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				// Also runs for an unchanged value if the reference was never loaded or assigned,
				// so the first assignment always takes effect.
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the Remove, so any setter re-entered
						// from the old role's ButtonMapping collection finds nothing to unlink.
						this._Role.Entity = null;
						previousValue.ButtonMapping.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.ButtonMapping.Add(this);
						// The ID goes straight into the field, since the RoleId setter would throw
						// now that Role is assigned. Example: a role with ID 2 leaves RoleId at 2.
						this._RoleId = value.ID;
					}
					else
					{
						// A null role clears RoleId back to null.
						this._RoleId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Button_ButtonMapping", Storage="_Button", ThisKey="ButtonId", OtherKey="ID", IsForeignKey=true)]
		public Button Button
		{
			get
			{
				return this._Button.Entity;
			}
			set
			{
				Button previousValue = this._Button.Entity;
				// Same sequence as Role, run against the button's ButtonMapping collection and
				// _ButtonId.
				if (((previousValue != value) 
							|| (this._Button.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Button.Entity = null;
						previousValue.ButtonMapping.Remove(this);
					}
					this._Button.Entity = value;
					if ((value != null))
					{
						value.ButtonMapping.Add(this);
						this._ButtonId = value.ID;
					}
					else
					{
						// Clearing Button also leaves ButtonId null, so the key never outlives its
						// reference.
						this._ButtonId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Button");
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
