/*
 * Maps rows of dbo.AgreementMapping, each tying one Customer to one Agreement and owning sets of
 * Device and ServiceNeed rows that point back at its Id. Every setter raises PropertyChanging
 * before and PropertyChanged after a real change, so an observer can record the old state first.
 * The raw key properties CustomerId and AgreementId refuse edits once their reference has been
 * loaded or assigned. The Customer and Agreement setters keep both ends in step: they leave the
 * old parent's collection, join the new one and copy its key. The attach and detach callbacks set
 * or clear the child's AgreementMapping reference.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgreementMapping")]
	public class AgreementMapping : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name is passed on every PropertyChanging,
		/// so raising the event allocates nothing and names no single property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private string _CustomerId;
		
		private string _AgreementId;
		
		private EntitySet<Device> _Device;
		
		private EntitySet<ServiceNeed> _ServiceNeed;
		
		private EntityRef<Customer> _Customer;
		
		private EntityRef<Agreement> _Agreement;
		
		/// <summary>
		/// Wiring the callbacks here means that adding a Device to the Device set sets that
		/// device's AgreementMapping to this object, and removing it clears it.
		/// </summary>
		public AgreementMapping()
		{
			this._Device = new EntitySet<Device>(new Action<Device>(this.attach_Device), new Action<Device>(this.detach_Device));
			this._ServiceNeed = new EntitySet<ServiceNeed>(new Action<ServiceNeed>(this.attach_ServiceNeed), new Action<ServiceNeed>(this.detach_ServiceNeed));
			this._Customer = default(EntityRef<Customer>);
			this._Agreement = default(EntityRef<Agreement>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// Once Customer is loaded or assigned, a different raw key would disagree with
					// the referenced object, so the change throws; set Customer instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgreementId", DbType="VarChar(50)")]
		public string AgreementId
		{
			get
			{
				return this._AgreementId;
			}
			set
			{
				if ((this._AgreementId != value))
				{
					// Same rule as CustomerId: with Agreement loaded or assigned, change the
					// reference, not the raw key.
					if (this._Agreement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AgreementId = value;
					this.SendPropertyChanged("AgreementId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgreementMapping_Device", Storage="_Device", ThisKey="Id", OtherKey="AgreementMappingId")]
		public EntitySet<Device> Device
		{
			get
			{
				return this._Device;
			}
			set
			{
				// Assign swaps the contents, not the set object, so the attach and detach
				// callbacks set up in the constructor stay in force.
				this._Device.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgreementMapping_ServiceNeed", Storage="_ServiceNeed", ThisKey="Id", OtherKey="AgreementMappingId")]
		public EntitySet<ServiceNeed> ServiceNeed
		{
			get
			{
				return this._ServiceNeed;
			}
			set
			{
				this._ServiceNeed.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_AgreementMapping", Storage="_Customer", ThisKey="CustomerId", OtherKey="Id", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				// The body also runs when the value is unchanged but nothing was ever loaded or
				// assigned. For example, setting null on a new object still records the reference
				// as assigned and clears CustomerId.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the Remove, so if the old customer's collection
						// calls back into this setter, it finds no current customer left to
						// unlink.
						this._Customer.Entity = null;
						previousValue.AgreementMapping.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						// The key is written to the field directly. The CustomerId setter would
						// throw now that the reference holds a value.
						value.AgreementMapping.Add(this);
						this._CustomerId = value.Id;
					}
					else
					{
						// Removing the customer also clears the stored key, so no stale id is left
						// behind.
						this._CustomerId = default(string);
					}
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agreement_AgreementMapping", Storage="_Agreement", ThisKey="AgreementId", OtherKey="Id", IsForeignKey=true)]
		public Agreement Agreement
		{
			get
			{
				return this._Agreement.Entity;
			}
			set
			{
				// Same unlink and relink sequence as Customer, run against the agreement's
				// AgreementMapping collection and _AgreementId.
				Agreement previousValue = this._Agreement.Entity;
				if (((previousValue != value) 
							|| (this._Agreement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agreement.Entity = null;
						previousValue.AgreementMapping.Remove(this);
					}
					this._Agreement.Entity = value;
					if ((value != null))
					{
						value.AgreementMapping.Add(this);
						this._AgreementId = value.Id;
					}
					else
					{
						this._AgreementId = default(string);
					}
					this.SendPropertyChanged("Agreement");
				}
			}
		}
		
		#region INotifyPropertyChanging

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called by every setter and by each attach and detach callback, always before the value
		/// changes.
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

		/// <summary>
		/// Raised after the change, with a fresh args object naming the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// Runs when a Device joins the Device set and points it back at this mapping;
		/// detach_Device undoes it.
		/// </summary>
		private void attach_Device(Device entity)
		{
			this.SendPropertyChanging();
			entity.AgreementMapping = this;
		}
		
		private void detach_Device(Device entity)
		{
			this.SendPropertyChanging();
			entity.AgreementMapping = null;
		}
		
		/// <summary>
		/// The ServiceNeed set uses the same pair of callbacks as Device.
		/// </summary>
		private void attach_ServiceNeed(ServiceNeed entity)
		{
			this.SendPropertyChanging();
			entity.AgreementMapping = this;
		}
		
		private void detach_ServiceNeed(ServiceNeed entity)
		{
			this.SendPropertyChanging();
			entity.AgreementMapping = null;
		}
	}
}
