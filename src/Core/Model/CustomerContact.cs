/*
 * Maps dbo.CustomerContact rows, each with an identity key and an optional Customer reached
 * through the text key CustomerId. CustomerId refuses edits once Customer is loaded or assigned.
 * The Customer setter moves the contact between customers' CustomerContact collections and copies
 * the customer's Id. Every change raises PropertyChanging before and PropertyChanged after.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerContact")]
	public class CustomerContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Text key of up to 150 characters, matched against the customer's Id; null means no
		/// customer.
		/// </summary>
		private string _CustomerId;
		
		private EntityRef<Customer> _Customer;
		
		public CustomerContact()
		{
			this._Customer = default(EntityRef<Customer>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="VarChar(150)")]
		public string CustomerId
		{
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
					// With Customer loaded or assigned, the raw key is locked; assign Customer to
					// move the contact.
					if (this._Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_CustomerContact", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				// Enters on a real change, or on the first assignment even when the value matches
				// the empty state.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Emptied first, so a callback from the old customer's collection that
						// re-enters this setter has nothing left to unlink.
						this._Customer.Entity = null;
						previousValue.CustomerContact.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						// The contact joins the new customer's collection. The key is then written
						// to the field, bypassing the CustomerId setter, which would throw at this
						// point.
						value.CustomerContact.Add(this);
						this._CustomerId = value.Id;
					}
					else
					{
						// Without a customer the key goes back to null.
						this._CustomerId = default(string);
					}
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		#region INotifyPropertyChanging

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Fires before any write, using the shared empty-name args.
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
	}
}
