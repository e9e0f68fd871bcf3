/*
 * Maps dbo.User with an identity ID, a Name, and an optional RoleID that links to one Role. Two
 * child sets, CustomerRelation and VisitRecord, join on the user's Name, not ID, against each
 * child's UserId column. Each set's attach and detach callbacks set or clear the child's User
 * reference, and the Role setter keeps RoleID and the Role's User set in step. Every real change
 * raises PropertyChanging before and PropertyChanged after.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
	public class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private System.Nullable<int> _RoleID;
		
		private EntitySet<CustomerRelation> _CustomerRelation;
		
		private EntitySet<VisitRecord> _VisitRecord;
		
		private EntityRef<Role> _Role;
		
		public User()
		{
			// The callbacks fire on add and remove and keep each child's User reference pointing
			// here or null.
			this._CustomerRelation = new EntitySet<CustomerRelation>(new Action<CustomerRelation>(this.attach_CustomerRelation), new Action<CustomerRelation>(this.detach_CustomerRelation));
			this._VisitRecord = new EntitySet<VisitRecord>(new Action<VisitRecord>(this.attach_VisitRecord), new Action<VisitRecord>(this.detach_VisitRecord));
			// Unloaded until LINQ to SQL fills it or the Role setter assigns it.
			this._Role = default(EntityRef<Role>);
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
					// Once Role is loaded or assigned, RoleID can only change through the Role
					// property; changing it directly throws
					// ForeignKeyReferenceAlreadyHasValueException.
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
		
		/// <summary>
		/// ThisKey is Name, so a CustomerRelation belongs here when its UserId equals this user's
		/// Name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_CustomerRelation", Storage="_CustomerRelation", ThisKey="Name", OtherKey="UserId")]
		public EntitySet<CustomerRelation> CustomerRelation
		{
			get
			{
				return this._CustomerRelation;
			}
			set
			{
				this._CustomerRelation.Assign(value);
			}
		}
		
		/// <summary>
		/// Also joined on Name; VisitRecord.UserId holds the user's Name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_VisitRecord", Storage="_VisitRecord", ThisKey="Name", OtherKey="UserId")]
		public EntitySet<VisitRecord> VisitRecord
		{
			get
			{
				return this._VisitRecord;
			}
			set
			{
				this._VisitRecord.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_User", Storage="_Role", ThisKey="RoleID", OtherKey="ID", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				// Proceeds on a different Role, or on any assignment to a never-loaded reference,
				// so null still marks it assigned.
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so a callback from the old Role's set into this
						// setter sees no change.
						this._Role.Entity = null;
						previousValue.User.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						// Entity is already set, so a callback from this Add finds no change and
						// stops.
						value.User.Add(this);
						// Written to the field to bypass the RoleID guard; a Role with ID 2 leaves
						// RoleID at 2.
						this._RoleID = value.ID;
					}
					else
					{
						// No role means a null RoleID.
						this._RoleID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Role");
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
		/// Called when a row is added to CustomerRelation; the change notice precedes the
		/// back-reference assignment.
		/// </summary>
		private void attach_CustomerRelation(CustomerRelation entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_CustomerRelation(CustomerRelation entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_VisitRecord(VisitRecord entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		/// <summary>
		/// Clears the back-reference when a visit record leaves the set.
		/// </summary>
		private void detach_VisitRecord(VisitRecord entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
	}
}
