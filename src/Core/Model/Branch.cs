/*
 * Maps dbo.Branch rows with a string key ID and a set of Customer rows whose BranchId equals that
 * ID. Adding or removing a customer in the set sets or clears that customer's Branch reference
 * through the callbacks below. Every change raises PropertyChanging before and PropertyChanged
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Branch")]
	public class Branch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private EntitySet<Customer> _Customer;
		
		public Branch()
		{
			this._Customer = new EntitySet<Customer>(new Action<Customer>(this.attach_Customer), new Action<Customer>(this.detach_Customer));
		}
		
		/// <summary>
		/// The key is spelled ID here, while the Customer rows join to it through their BranchId
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Branch_Customer", Storage="_Customer", ThisKey="ID", OtherKey="BranchId")]
		public EntitySet<Customer> Customer
		{
			get
			{
				return this._Customer;
			}
			set
			{
				// Assign keeps the same set object, so the attach and detach callbacks stay
				// active.
				this._Customer.Assign(value);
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
		/// Each customer added to the set gets this branch as its Branch; notification goes out
		/// first.
		/// </summary>
		private void attach_Customer(Customer entity)
		{
			this.SendPropertyChanging();
			entity.Branch = this;
		}
		
		/// <summary>
		/// A customer removed from the set has its Branch cleared.
		/// </summary>
		private void detach_Customer(Customer entity)
		{
			this.SendPropertyChanging();
			entity.Branch = null;
		}
	}
}
