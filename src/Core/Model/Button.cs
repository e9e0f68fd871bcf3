/*
 * Maps dbo.Button rows, each with an identity key, a ButtonId text column, an optional Menu
 * reached through the nullable MenuId, and a set of ButtonMapping rows that point at its ID. The
 * Menu setter moves the button between menus' Button collections and copies the menu key. MenuId
 * refuses edits once Menu is loaded or assigned.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Button")]
	public class Button : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// This column is text and is distinct from the integer ButtonId that ButtonMapping rows
		/// use to point at ID.
		/// </summary>
		private string _ButtonId;
		
		/// <summary>
		/// Nullable, so a button can exist without a menu; null means none.
		/// </summary>
		private System.Nullable<int> _MenuId;
		
		private EntitySet<ButtonMapping> _ButtonMapping;
		
		private EntityRef<Menu> _Menu;
		
		public Button()
		{
			this._ButtonMapping = new EntitySet<ButtonMapping>(new Action<ButtonMapping>(this.attach_ButtonMapping), new Action<ButtonMapping>(this.detach_ButtonMapping));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ButtonId", DbType="VarChar(50)")]
		public string ButtonId
		{
			get
			{
				return this._ButtonId;
			}
			set
			{
				if ((this._ButtonId != value))
				{
					this.SendPropertyChanging();
					this._ButtonId = value;
					this.SendPropertyChanged("ButtonId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuId", DbType="Int")]
		public System.Nullable<int> MenuId
		{
			get
			{
				return this._MenuId;
			}
			set
			{
				if ((this._MenuId != value))
				{
					// With Menu loaded or assigned, a raw key edit would contradict the referenced
					// object, so it throws.
					if (this._Menu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MenuId = value;
					this.SendPropertyChanged("MenuId");
				}
			}
		}
		
		/// <summary>
		/// Children join where their integer ButtonId equals this ID, not this row's text ButtonId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Button_ButtonMapping", Storage="_ButtonMapping", ThisKey="ID", OtherKey="ButtonId")]
		public EntitySet<ButtonMapping> ButtonMapping
		{
			get
			{
				return this._ButtonMapping;
			}
			set
			{
				this._ButtonMapping.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Menu_Button", Storage="_Menu", ThisKey="MenuId", OtherKey="ID", IsForeignKey=true)]
		public Menu Menu
		{
			get
			{
				return this._Menu.Entity;
			}
			set
			{
				Menu previousValue = this._Menu.Entity;
				// Runs on a real change, or on the first assignment even if the value equals the
				// current empty state.
				if (((previousValue != value) 
							|| (this._Menu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the Remove, so any re-entry from the old
						// menu's collection finds nothing to unlink.
						this._Menu.Entity = null;
						previousValue.Button.Remove(this);
					}
					this._Menu.Entity = value;
					if ((value != null))
					{
						value.Button.Add(this);
						// The key is copied into the field, because the MenuId setter would throw
						// while the reference is set. Example: a menu whose ID is 4 makes _MenuId
						// 4.
						this._MenuId = value.ID;
					}
					else
					{
						// Moving the button to no menu leaves MenuId null.
						this._MenuId = default(Nullable<int>);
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
		
		/// <summary>
		/// A ButtonMapping added to the set gets this button as its Button; detach_ButtonMapping
		/// clears it.
		/// </summary>
		private void attach_ButtonMapping(ButtonMapping entity)
		{
			this.SendPropertyChanging();
			entity.Button = this;
		}
		
		private void detach_ButtonMapping(ButtonMapping entity)
		{
			this.SendPropertyChanging();
			entity.Button = null;
		}
	}
}
