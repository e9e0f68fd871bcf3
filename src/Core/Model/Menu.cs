/*
 * Maps the dbo.Menu table for LINQ to SQL as an identity-keyed row with a URL and two child
 * collections, Button and MenuMapping, both joined on this menu's ID. Each collection is an
 * EntitySet whose attach and detach callbacks run when items enter or leave it. Those callbacks
 * raise PropertyChanging on the menu and point the child's Menu reference at this menu or at null,
 * so the child side of the link follows the collection.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Menu")]
	public class Menu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _URL;
		
		private EntitySet<Button> _Button;
		
		private EntitySet<MenuMapping> _MenuMapping;
		
		public Menu()
		{
			// The callbacks are bound here, once per instance; without them, adding to Button or
			// MenuMapping would leave the child's Menu reference untouched.
			this._Button = new EntitySet<Button>(new Action<Button>(this.attach_Button), new Action<Button>(this.detach_Button));
			this._MenuMapping = new EntitySet<MenuMapping>(new Action<MenuMapping>(this.attach_MenuMapping), new Action<MenuMapping>(this.detach_MenuMapping));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URL", DbType="VarChar(200)")]
		public string URL
		{
			get
			{
				return this._URL;
			}
			set
			{
				if ((this._URL != value))
				{
					this.SendPropertyChanging();
					this._URL = value;
					this.SendPropertyChanged("URL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Menu_Button", Storage="_Button", ThisKey="ID", OtherKey="MenuId")]
		public EntitySet<Button> Button
		{
			get
			{
				return this._Button;
			}
			set
			{
				// Assign replaces the set's contents with the items in value, so detach and attach
				// run for the items that leave and enter.
				this._Button.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Menu_MenuMapping", Storage="_MenuMapping", ThisKey="ID", OtherKey="MenuID")]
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
		
		private void attach_Button(Button entity)
		{
			this.SendPropertyChanging();
			entity.Menu = this;
		}
		
		private void detach_Button(Button entity)
		{
			this.SendPropertyChanging();
			entity.Menu = null;
		}
		
		/// <summary>
		/// Runs when a mapping is added to this menu's set; setting its Menu goes through the
		/// MenuMapping.Menu setter, which also copies this menu's ID into the mapping's MenuID.
		/// </summary>
		private void attach_MenuMapping(MenuMapping entity)
		{
			this.SendPropertyChanging();
			entity.Menu = this;
		}
		
		/// <summary>
		/// Clearing Menu through its setter also sets the mapping's MenuID to null.
		/// </summary>
		private void detach_MenuMapping(MenuMapping entity)
		{
			this.SendPropertyChanging();
			entity.Menu = null;
		}
	}
}
