namespace Syvirio.Core.Model {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cost")]
	public partial class Cost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _COST_ID;
		
		private string _Id0;
		
		private string _Tickeet_Id;
		
		private string _ManagementDpId;
		
		private string _BarendId;
		
		private string _BXUserId;
		
		private string _BXUserName;
		
		private string _CDUserId;
		
		private string _CDUserName;
		
		private System.Nullable<System.DateTime> _BXTime;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private System.Nullable<System.DateTime> _Examine_Date;
		
		private string _Examine_Note;
		
		private string _AuditingRole;
		
		private System.Nullable<int> _Examine_Status;
		
		private string _BillRemark;
		
		private string _SJRemark;
		
		private string _PayType;
		
		private System.Data.Linq.Binary _SJCF;
		
		private System.Data.Linq.Binary _SJJTF;
		
		private System.Data.Linq.Binary _SJCLF;
		
		private System.Data.Linq.Binary _SJLPF;
		
		private System.Data.Linq.Binary _SJHDF;
		
		private System.Data.Linq.Binary _SJBGYPF;
		
		private System.Data.Linq.Binary _SJHYF;
		
		private System.Data.Linq.Binary _SJYWHC;
		
		private System.Data.Linq.Binary _SJDHF;
		
		private System.Data.Linq.Binary _SJCHLF;
		
		private System.Data.Linq.Binary _SJKDF;
		
		private System.Data.Linq.Binary _SJBGSB;
		
		private System.Data.Linq.Binary _SJSDWYF;
		
		private System.Data.Linq.Binary _SJSSFY;
		
		private System.Data.Linq.Binary _SJKBF;
		
		private System.Data.Linq.Binary _SJPXF;
		
		private System.Data.Linq.Binary _SJZPF;
		
		private System.Data.Linq.Binary _SJFLF;
		
		private System.Data.Linq.Binary _SJJSJHC;
		
		private System.Data.Linq.Binary _SJCPF;
		
		private System.Data.Linq.Binary _SJGGXCF;
		
		private System.Data.Linq.Binary _SJBZF;
		
		private System.Data.Linq.Binary _SJJCFY;
		
		private System.Data.Linq.Binary _SJSK;
		
		private System.Data.Linq.Binary _SJCWFY;
		
		private System.Data.Linq.Binary _SJXTFY;
		
		private System.Data.Linq.Binary _SJGZF;
		
		private System.Nullable<int> _Close_Flag;
		
		private System.Nullable<System.DateTime> _Close_Date;
		
		private System.Nullable<System.DateTime> _ModIfication_Date;
		
		private System.Nullable<System.DateTime> _Creation_Date;
		
		private string _AuditingId;
		
		private string _Remark;
		
		private EntityRef<Cost_Examine_Role> _Cost_Examine_Role;
		
		#region 可扩展性方法定义
    partial void OnCreated();
    partial void OnCOST_IDChanging(decimal value);
    partial void OnCOST_IDChanged();
    partial void OnId0Changing(string value);
    partial void OnId0Changed();
    partial void OnTickeet_IdChanging(string value);
    partial void OnTickeet_IdChanged();
    partial void OnManagementDpIdChanging(string value);
    partial void OnManagementDpIdChanged();
    partial void OnBarendIdChanging(string value);
    partial void OnBarendIdChanged();
    partial void OnBXUserIdChanging(string value);
    partial void OnBXUserIdChanged();
    partial void OnBXUserNameChanging(string value);
    partial void OnBXUserNameChanged();
    partial void OnCDUserIdChanging(string value);
    partial void OnCDUserIdChanged();
    partial void OnCDUserNameChanging(string value);
    partial void OnCDUserNameChanged();
    partial void OnBXTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnBXTimeChanged();
    partial void OnCreateTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnCreateTimeChanged();
    partial void OnExamine_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnExamine_DateChanged();
    partial void OnExamine_NoteChanging(string value);
    partial void OnExamine_NoteChanged();
    partial void OnAuditingRoleChanging(string value);
    partial void OnAuditingRoleChanged();
    partial void OnExamine_StatusChanging(System.Nullable<int> value);
    partial void OnExamine_StatusChanged();
    partial void OnBillRemarkChanging(string value);
    partial void OnBillRemarkChanged();
    partial void OnSJRemarkChanging(string value);
    partial void OnSJRemarkChanged();
    partial void OnPayTypeChanging(string value);
    partial void OnPayTypeChanged();
    partial void OnSJCFChanging(System.Data.Linq.Binary value);
    partial void OnSJCFChanged();
    partial void OnSJJTFChanging(System.Data.Linq.Binary value);
    partial void OnSJJTFChanged();
    partial void OnSJCLFChanging(System.Data.Linq.Binary value);
    partial void OnSJCLFChanged();
    partial void OnSJLPFChanging(System.Data.Linq.Binary value);
    partial void OnSJLPFChanged();
    partial void OnSJHDFChanging(System.Data.Linq.Binary value);
    partial void OnSJHDFChanged();
    partial void OnSJBGYPFChanging(System.Data.Linq.Binary value);
    partial void OnSJBGYPFChanged();
    partial void OnSJHYFChanging(System.Data.Linq.Binary value);
    partial void OnSJHYFChanged();
    partial void OnSJYWHCChanging(System.Data.Linq.Binary value);
    partial void OnSJYWHCChanged();
    partial void OnSJDHFChanging(System.Data.Linq.Binary value);
    partial void OnSJDHFChanged();
    partial void OnSJCHLFChanging(System.Data.Linq.Binary value);
    partial void OnSJCHLFChanged();
    partial void OnSJKDFChanging(System.Data.Linq.Binary value);
    partial void OnSJKDFChanged();
    partial void OnSJBGSBChanging(System.Data.Linq.Binary value);
    partial void OnSJBGSBChanged();
    partial void OnSJSDWYFChanging(System.Data.Linq.Binary value);
    partial void OnSJSDWYFChanged();
    partial void OnSJSSFYChanging(System.Data.Linq.Binary value);
    partial void OnSJSSFYChanged();
    partial void OnSJKBFChanging(System.Data.Linq.Binary value);
    partial void OnSJKBFChanged();
    partial void OnSJPXFChanging(System.Data.Linq.Binary value);
    partial void OnSJPXFChanged();
    partial void OnSJZPFChanging(System.Data.Linq.Binary value);
    partial void OnSJZPFChanged();
    partial void OnSJFLFChanging(System.Data.Linq.Binary value);
    partial void OnSJFLFChanged();
    partial void OnSJJSJHCChanging(System.Data.Linq.Binary value);
    partial void OnSJJSJHCChanged();
    partial void OnSJCPFChanging(System.Data.Linq.Binary value);
    partial void OnSJCPFChanged();
    partial void OnSJGGXCFChanging(System.Data.Linq.Binary value);
    partial void OnSJGGXCFChanged();
    partial void OnSJBZFChanging(System.Data.Linq.Binary value);
    partial void OnSJBZFChanged();
    partial void OnSJJCFYChanging(System.Data.Linq.Binary value);
    partial void OnSJJCFYChanged();
    partial void OnSJSKChanging(System.Data.Linq.Binary value);
    partial void OnSJSKChanged();
    partial void OnSJCWFYChanging(System.Data.Linq.Binary value);
    partial void OnSJCWFYChanged();
    partial void OnSJXTFYChanging(System.Data.Linq.Binary value);
    partial void OnSJXTFYChanged();
    partial void OnSJGZFChanging(System.Data.Linq.Binary value);
    partial void OnSJGZFChanged();
    partial void OnClose_FlagChanging(System.Nullable<int> value);
    partial void OnClose_FlagChanged();
    partial void OnClose_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnClose_DateChanged();
    partial void OnModIfication_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnModIfication_DateChanged();
    partial void OnCreation_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnCreation_DateChanged();
    partial void OnAuditingIdChanging(string value);
    partial void OnAuditingIdChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    #endregion

	public Cost()
		{
			this._Cost_Examine_Role = default(EntityRef<Cost_Examine_Role>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COST_ID", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal COST_ID
		{
			get
			{
				return this._COST_ID;
			}
			set
			{
				if ((this._COST_ID != value))
				{
					this.OnCOST_IDChanging(value);
					this.SendPropertyChanging();
					this._COST_ID = value;
					this.SendPropertyChanged("COST_ID");
					this.OnCOST_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id0", DbType="VarChar(50)")]
		public string Id0
		{
			get
			{
				return this._Id0;
			}
			set
			{
				if ((this._Id0 != value))
				{
					if (this._Cost_Examine_Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId0Changing(value);
					this.SendPropertyChanging();
					this._Id0 = value;
					this.SendPropertyChanged("Id0");
					this.OnId0Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tickeet_Id", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Tickeet_Id
		{
			get
			{
				return this._Tickeet_Id;
			}
			set
			{
				if ((this._Tickeet_Id != value))
				{
					this.OnTickeet_IdChanging(value);
					this.SendPropertyChanging();
					this._Tickeet_Id = value;
					this.SendPropertyChanged("Tickeet_Id");
					this.OnTickeet_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManagementDpId", DbType="VarChar(50)")]
		public string ManagementDpId
		{
			get
			{
				return this._ManagementDpId;
			}
			set
			{
				if ((this._ManagementDpId != value))
				{
					this.OnManagementDpIdChanging(value);
					this.SendPropertyChanging();
					this._ManagementDpId = value;
					this.SendPropertyChanged("ManagementDpId");
					this.OnManagementDpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarendId", DbType="VarChar(50)")]
		public string BarendId
		{
			get
			{
				return this._BarendId;
			}
			set
			{
				if ((this._BarendId != value))
				{
					this.OnBarendIdChanging(value);
					this.SendPropertyChanging();
					this._BarendId = value;
					this.SendPropertyChanged("BarendId");
					this.OnBarendIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BXUserId", DbType="VarChar(50)")]
		public string BXUserId
		{
			get
			{
				return this._BXUserId;
			}
			set
			{
				if ((this._BXUserId != value))
				{
					this.OnBXUserIdChanging(value);
					this.SendPropertyChanging();
					this._BXUserId = value;
					this.SendPropertyChanged("BXUserId");
					this.OnBXUserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BXUserName", DbType="VarChar(50)")]
		public string BXUserName
		{
			get
			{
				return this._BXUserName;
			}
			set
			{
				if ((this._BXUserName != value))
				{
					this.OnBXUserNameChanging(value);
					this.SendPropertyChanging();
					this._BXUserName = value;
					this.SendPropertyChanged("BXUserName");
					this.OnBXUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDUserId", DbType="VarChar(50)")]
		public string CDUserId
		{
			get
			{
				return this._CDUserId;
			}
			set
			{
				if ((this._CDUserId != value))
				{
					this.OnCDUserIdChanging(value);
					this.SendPropertyChanging();
					this._CDUserId = value;
					this.SendPropertyChanged("CDUserId");
					this.OnCDUserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDUserName", DbType="VarChar(50)")]
		public string CDUserName
		{
			get
			{
				return this._CDUserName;
			}
			set
			{
				if ((this._CDUserName != value))
				{
					this.OnCDUserNameChanging(value);
					this.SendPropertyChanging();
					this._CDUserName = value;
					this.SendPropertyChanged("CDUserName");
					this.OnCDUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BXTime", DbType="Date")]
		public System.Nullable<System.DateTime> BXTime
		{
			get
			{
				return this._BXTime;
			}
			set
			{
				if ((this._BXTime != value))
				{
					this.OnBXTimeChanging(value);
					this.SendPropertyChanging();
					this._BXTime = value;
					this.SendPropertyChanged("BXTime");
					this.OnBXTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="Date")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.OnCreateTimeChanging(value);
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
					this.OnCreateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examine_Date", DbType="Date")]
		public System.Nullable<System.DateTime> Examine_Date
		{
			get
			{
				return this._Examine_Date;
			}
			set
			{
				if ((this._Examine_Date != value))
				{
					this.OnExamine_DateChanging(value);
					this.SendPropertyChanging();
					this._Examine_Date = value;
					this.SendPropertyChanged("Examine_Date");
					this.OnExamine_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examine_Note", DbType="VarChar(500)")]
		public string Examine_Note
		{
			get
			{
				return this._Examine_Note;
			}
			set
			{
				if ((this._Examine_Note != value))
				{
					this.OnExamine_NoteChanging(value);
					this.SendPropertyChanging();
					this._Examine_Note = value;
					this.SendPropertyChanged("Examine_Note");
					this.OnExamine_NoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingRole", DbType="VarChar(50)")]
		public string AuditingRole
		{
			get
			{
				return this._AuditingRole;
			}
			set
			{
				if ((this._AuditingRole != value))
				{
					this.OnAuditingRoleChanging(value);
					this.SendPropertyChanging();
					this._AuditingRole = value;
					this.SendPropertyChanged("AuditingRole");
					this.OnAuditingRoleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examine_Status", DbType="Int")]
		public System.Nullable<int> Examine_Status
		{
			get
			{
				return this._Examine_Status;
			}
			set
			{
				if ((this._Examine_Status != value))
				{
					this.OnExamine_StatusChanging(value);
					this.SendPropertyChanging();
					this._Examine_Status = value;
					this.SendPropertyChanged("Examine_Status");
					this.OnExamine_StatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillRemark", DbType="VarChar(50)")]
		public string BillRemark
		{
			get
			{
				return this._BillRemark;
			}
			set
			{
				if ((this._BillRemark != value))
				{
					this.OnBillRemarkChanging(value);
					this.SendPropertyChanging();
					this._BillRemark = value;
					this.SendPropertyChanged("BillRemark");
					this.OnBillRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJRemark", DbType="VarChar(200)")]
		public string SJRemark
		{
			get
			{
				return this._SJRemark;
			}
			set
			{
				if ((this._SJRemark != value))
				{
					this.OnSJRemarkChanging(value);
					this.SendPropertyChanging();
					this._SJRemark = value;
					this.SendPropertyChanged("SJRemark");
					this.OnSJRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="VarChar(50)")]
		public string PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.OnPayTypeChanging(value);
					this.SendPropertyChanging();
					this._PayType = value;
					this.SendPropertyChanged("PayType");
					this.OnPayTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCF
		{
			get
			{
				return this._SJCF;
			}
			set
			{
				if ((this._SJCF != value))
				{
					this.OnSJCFChanging(value);
					this.SendPropertyChanging();
					this._SJCF = value;
					this.SendPropertyChanged("SJCF");
					this.OnSJCFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJJTF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJJTF
		{
			get
			{
				return this._SJJTF;
			}
			set
			{
				if ((this._SJJTF != value))
				{
					this.OnSJJTFChanging(value);
					this.SendPropertyChanging();
					this._SJJTF = value;
					this.SendPropertyChanged("SJJTF");
					this.OnSJJTFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCLF
		{
			get
			{
				return this._SJCLF;
			}
			set
			{
				if ((this._SJCLF != value))
				{
					this.OnSJCLFChanging(value);
					this.SendPropertyChanging();
					this._SJCLF = value;
					this.SendPropertyChanged("SJCLF");
					this.OnSJCLFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJLPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJLPF
		{
			get
			{
				return this._SJLPF;
			}
			set
			{
				if ((this._SJLPF != value))
				{
					this.OnSJLPFChanging(value);
					this.SendPropertyChanging();
					this._SJLPF = value;
					this.SendPropertyChanged("SJLPF");
					this.OnSJLPFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJHDF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJHDF
		{
			get
			{
				return this._SJHDF;
			}
			set
			{
				if ((this._SJHDF != value))
				{
					this.OnSJHDFChanging(value);
					this.SendPropertyChanging();
					this._SJHDF = value;
					this.SendPropertyChanged("SJHDF");
					this.OnSJHDFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJBGYPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJBGYPF
		{
			get
			{
				return this._SJBGYPF;
			}
			set
			{
				if ((this._SJBGYPF != value))
				{
					this.OnSJBGYPFChanging(value);
					this.SendPropertyChanging();
					this._SJBGYPF = value;
					this.SendPropertyChanged("SJBGYPF");
					this.OnSJBGYPFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJHYF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJHYF
		{
			get
			{
				return this._SJHYF;
			}
			set
			{
				if ((this._SJHYF != value))
				{
					this.OnSJHYFChanging(value);
					this.SendPropertyChanging();
					this._SJHYF = value;
					this.SendPropertyChanged("SJHYF");
					this.OnSJHYFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJYWHC", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJYWHC
		{
			get
			{
				return this._SJYWHC;
			}
			set
			{
				if ((this._SJYWHC != value))
				{
					this.OnSJYWHCChanging(value);
					this.SendPropertyChanging();
					this._SJYWHC = value;
					this.SendPropertyChanged("SJYWHC");
					this.OnSJYWHCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJDHF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJDHF
		{
			get
			{
				return this._SJDHF;
			}
			set
			{
				if ((this._SJDHF != value))
				{
					this.OnSJDHFChanging(value);
					this.SendPropertyChanging();
					this._SJDHF = value;
					this.SendPropertyChanged("SJDHF");
					this.OnSJDHFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCHLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCHLF
		{
			get
			{
				return this._SJCHLF;
			}
			set
			{
				if ((this._SJCHLF != value))
				{
					this.OnSJCHLFChanging(value);
					this.SendPropertyChanging();
					this._SJCHLF = value;
					this.SendPropertyChanged("SJCHLF");
					this.OnSJCHLFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJKDF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJKDF
		{
			get
			{
				return this._SJKDF;
			}
			set
			{
				if ((this._SJKDF != value))
				{
					this.OnSJKDFChanging(value);
					this.SendPropertyChanging();
					this._SJKDF = value;
					this.SendPropertyChanged("SJKDF");
					this.OnSJKDFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJBGSB", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJBGSB
		{
			get
			{
				return this._SJBGSB;
			}
			set
			{
				if ((this._SJBGSB != value))
				{
					this.OnSJBGSBChanging(value);
					this.SendPropertyChanging();
					this._SJBGSB = value;
					this.SendPropertyChanged("SJBGSB");
					this.OnSJBGSBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJSDWYF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJSDWYF
		{
			get
			{
				return this._SJSDWYF;
			}
			set
			{
				if ((this._SJSDWYF != value))
				{
					this.OnSJSDWYFChanging(value);
					this.SendPropertyChanging();
					this._SJSDWYF = value;
					this.SendPropertyChanged("SJSDWYF");
					this.OnSJSDWYFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJSSFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJSSFY
		{
			get
			{
				return this._SJSSFY;
			}
			set
			{
				if ((this._SJSSFY != value))
				{
					this.OnSJSSFYChanging(value);
					this.SendPropertyChanging();
					this._SJSSFY = value;
					this.SendPropertyChanged("SJSSFY");
					this.OnSJSSFYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJKBF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJKBF
		{
			get
			{
				return this._SJKBF;
			}
			set
			{
				if ((this._SJKBF != value))
				{
					this.OnSJKBFChanging(value);
					this.SendPropertyChanging();
					this._SJKBF = value;
					this.SendPropertyChanged("SJKBF");
					this.OnSJKBFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJPXF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJPXF
		{
			get
			{
				return this._SJPXF;
			}
			set
			{
				if ((this._SJPXF != value))
				{
					this.OnSJPXFChanging(value);
					this.SendPropertyChanging();
					this._SJPXF = value;
					this.SendPropertyChanged("SJPXF");
					this.OnSJPXFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJZPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJZPF
		{
			get
			{
				return this._SJZPF;
			}
			set
			{
				if ((this._SJZPF != value))
				{
					this.OnSJZPFChanging(value);
					this.SendPropertyChanging();
					this._SJZPF = value;
					this.SendPropertyChanged("SJZPF");
					this.OnSJZPFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJFLF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJFLF
		{
			get
			{
				return this._SJFLF;
			}
			set
			{
				if ((this._SJFLF != value))
				{
					this.OnSJFLFChanging(value);
					this.SendPropertyChanging();
					this._SJFLF = value;
					this.SendPropertyChanged("SJFLF");
					this.OnSJFLFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJJSJHC", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJJSJHC
		{
			get
			{
				return this._SJJSJHC;
			}
			set
			{
				if ((this._SJJSJHC != value))
				{
					this.OnSJJSJHCChanging(value);
					this.SendPropertyChanging();
					this._SJJSJHC = value;
					this.SendPropertyChanged("SJJSJHC");
					this.OnSJJSJHCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCPF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCPF
		{
			get
			{
				return this._SJCPF;
			}
			set
			{
				if ((this._SJCPF != value))
				{
					this.OnSJCPFChanging(value);
					this.SendPropertyChanging();
					this._SJCPF = value;
					this.SendPropertyChanged("SJCPF");
					this.OnSJCPFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJGGXCF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJGGXCF
		{
			get
			{
				return this._SJGGXCF;
			}
			set
			{
				if ((this._SJGGXCF != value))
				{
					this.OnSJGGXCFChanging(value);
					this.SendPropertyChanging();
					this._SJGGXCF = value;
					this.SendPropertyChanged("SJGGXCF");
					this.OnSJGGXCFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJBZF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJBZF
		{
			get
			{
				return this._SJBZF;
			}
			set
			{
				if ((this._SJBZF != value))
				{
					this.OnSJBZFChanging(value);
					this.SendPropertyChanging();
					this._SJBZF = value;
					this.SendPropertyChanged("SJBZF");
					this.OnSJBZFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJJCFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJJCFY
		{
			get
			{
				return this._SJJCFY;
			}
			set
			{
				if ((this._SJJCFY != value))
				{
					this.OnSJJCFYChanging(value);
					this.SendPropertyChanging();
					this._SJJCFY = value;
					this.SendPropertyChanged("SJJCFY");
					this.OnSJJCFYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJSK", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJSK
		{
			get
			{
				return this._SJSK;
			}
			set
			{
				if ((this._SJSK != value))
				{
					this.OnSJSKChanging(value);
					this.SendPropertyChanging();
					this._SJSK = value;
					this.SendPropertyChanged("SJSK");
					this.OnSJSKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJCWFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJCWFY
		{
			get
			{
				return this._SJCWFY;
			}
			set
			{
				if ((this._SJCWFY != value))
				{
					this.OnSJCWFYChanging(value);
					this.SendPropertyChanging();
					this._SJCWFY = value;
					this.SendPropertyChanged("SJCWFY");
					this.OnSJCWFYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJXTFY", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJXTFY
		{
			get
			{
				return this._SJXTFY;
			}
			set
			{
				if ((this._SJXTFY != value))
				{
					this.OnSJXTFYChanging(value);
					this.SendPropertyChanging();
					this._SJXTFY = value;
					this.SendPropertyChanged("SJXTFY");
					this.OnSJXTFYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJGZF", DbType="VarBinary(500)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SJGZF
		{
			get
			{
				return this._SJGZF;
			}
			set
			{
				if ((this._SJGZF != value))
				{
					this.OnSJGZFChanging(value);
					this.SendPropertyChanging();
					this._SJGZF = value;
					this.SendPropertyChanged("SJGZF");
					this.OnSJGZFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Close_Flag", DbType="Int")]
		public System.Nullable<int> Close_Flag
		{
			get
			{
				return this._Close_Flag;
			}
			set
			{
				if ((this._Close_Flag != value))
				{
					this.OnClose_FlagChanging(value);
					this.SendPropertyChanging();
					this._Close_Flag = value;
					this.SendPropertyChanged("Close_Flag");
					this.OnClose_FlagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Close_Date", DbType="Date")]
		public System.Nullable<System.DateTime> Close_Date
		{
			get
			{
				return this._Close_Date;
			}
			set
			{
				if ((this._Close_Date != value))
				{
					this.OnClose_DateChanging(value);
					this.SendPropertyChanging();
					this._Close_Date = value;
					this.SendPropertyChanged("Close_Date");
					this.OnClose_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModIfication_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModIfication_Date
		{
			get
			{
				return this._ModIfication_Date;
			}
			set
			{
				if ((this._ModIfication_Date != value))
				{
					this.OnModIfication_DateChanging(value);
					this.SendPropertyChanging();
					this._ModIfication_Date = value;
					this.SendPropertyChanged("ModIfication_Date");
					this.OnModIfication_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Creation_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Creation_Date
		{
			get
			{
				return this._Creation_Date;
			}
			set
			{
				if ((this._Creation_Date != value))
				{
					this.OnCreation_DateChanging(value);
					this.SendPropertyChanging();
					this._Creation_Date = value;
					this.SendPropertyChanged("Creation_Date");
					this.OnCreation_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingId", DbType="VarChar(50)")]
		public string AuditingId
		{
			get
			{
				return this._AuditingId;
			}
			set
			{
				if ((this._AuditingId != value))
				{
					this.OnAuditingIdChanging(value);
					this.SendPropertyChanging();
					this._AuditingId = value;
					this.SendPropertyChanged("AuditingId");
					this.OnAuditingIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="Varchar(50)", CanBeNull=false)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.OnRemarkChanging(value);
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cost_Examine_Role_Cost", Storage="_Cost_Examine_Role", ThisKey="Id0", OtherKey="Id", IsForeignKey=true)]
		public Cost_Examine_Role Cost_Examine_Role
		{
			get
			{
				return this._Cost_Examine_Role.Entity;
			}
			set
			{
				Cost_Examine_Role previousValue = this._Cost_Examine_Role.Entity;
				if (((previousValue != value) 
							|| (this._Cost_Examine_Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cost_Examine_Role.Entity = null;
						previousValue.Cost.Remove(this);
					}
					this._Cost_Examine_Role.Entity = value;
					if ((value != null))
					{
						value.Cost.Add(this);
						this._Id0 = value.Id;
					}
					else
					{
						this._Id0 = default(string);
					}
					this.SendPropertyChanged("Cost_Examine_Role");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
