/*
 * Maps the dbo.Role table for LINQ to SQL and raises change notifications so the DataContext can
 * track edits. Each scalar setter raises PropertyChanging before it stores a different value and
 * PropertyChanged after. The constructor wires three EntitySet associations (button mappings, menu
 * mappings and users) with attach and detach callbacks that set or clear each child's Role
 * back-reference. Menus and Buttons project those mapping sets to the related Menu and Button
 * entities.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Role")]
	public class Role : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared because PropertyChanging is always raised with an empty property
		/// name, so listeners learn only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private System.Nullable<int> _IsUse;
		
		private System.Nullable<int> _IsVisible;

		private EntitySet<ButtonMapping> _ButtonMapping;

		private EntitySet<MenuMapping> _MenuMapping;

		private EntitySet<User> _User;

		#region 扩展
		public System.Linq.IQueryable<Menu> Menus
		{
			get
			{
				// This enumerates the MenuMapping EntitySet with LINQ to Objects. AsQueryable
				// below only wraps the in-memory result and does not turn it into a SQL query.
				var query = from relation in this.MenuMapping
									 where relation.RoleID == this.ID
									 select relation.Menu;
				return query.AsQueryable();
			}
		}

		public System.Linq.IQueryable<Button> Buttons
		{
			get
			{
				// Same pattern as Menus, over ButtonMapping and its RoleId key.
				var query = from relation in this.ButtonMapping
									 where relation.RoleId == this.ID
									 select relation.Button;
				return query.AsQueryable();
			}
		}
		#endregion
		
		/// <summary>
		/// The callbacks make adding or removing a child through these sets update that child's
		/// Role reference.
		/// </summary>
		public Role()
		{
			this._ButtonMapping = new EntitySet<ButtonMapping>(new Action<ButtonMapping>(this.attach_ButtonMapping), new Action<ButtonMapping>(this.detach_ButtonMapping));
			this._MenuMapping = new EntitySet<MenuMapping>(new Action<MenuMapping>(this.attach_MenuMapping), new Action<MenuMapping>(this.detach_MenuMapping));
			this._User = new EntitySet<User>(new Action<User>(this.attach_User), new Action<User>(this.detach_User));
		}
		
		/// <summary>
		/// Identity column generated by the database; AutoSync.OnInsert reads the new value back
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Skipping an equal value means no change events are raised, so assigning the same
				// ID does not mark the entity as modified.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUse", DbType="Int")]
		public System.Nullable<int> IsUse
		{
			get
			{
				return this._IsUse;
			}
			set
			{
				if ((this._IsUse != value))
				{
					this.SendPropertyChanging();
					this._IsUse = value;
					this.SendPropertyChanged("IsUse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible", DbType="Int")]
		public System.Nullable<int> IsVisible
		{
			get
			{
				return this._IsVisible;
			}
			set
			{
				if ((this._IsVisible != value))
				{
					this.SendPropertyChanging();
					this._IsVisible = value;
					this.SendPropertyChanged("IsVisible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_ButtonMapping", Storage="_ButtonMapping", ThisKey="ID", OtherKey="RoleId")]
		public EntitySet<ButtonMapping> ButtonMapping
		{
			get
			{
				return this._ButtonMapping;
			}
			set
			{
				// Assign replaces the set's contents and keeps the same EntitySet, so the attach
				// and detach callbacks still run for the items added and removed.
				this._ButtonMapping.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_MenuMapping", Storage="_MenuMapping", ThisKey="ID", OtherKey="RoleID")]
		public EntitySet<MenuMapping> MenuMapping
		{
			get
			{
				return this._MenuMapping;
			}
			set
			{
				this._MenuMapping.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_User", Storage="_User", ThisKey="ID", OtherKey="RoleID")]
		public EntitySet<User> User
		{
			get
			{
				return this._User;
			}
			set
			{
				this._User.Assign(value);
			}
		}
		
		#region INotifyPropertyChanging

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Must run before a backing field changes, so that change trackers can capture the old
		/// state.
		/// </summary>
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
		
		private void attach_ButtonMapping(ButtonMapping entity)
		{
			this.SendPropertyChanging();
			// Raising PropertyChanging before the child's back-reference is set marks this Role as
			// changing.
			entity.Role = this;
		}
		
		private void detach_ButtonMapping(ButtonMapping entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		private void attach_MenuMapping(MenuMapping entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_MenuMapping(MenuMapping entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		private void attach_User(User entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_User(User entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
	}
}
