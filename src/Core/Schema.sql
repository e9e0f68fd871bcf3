-- Syvirio 数据库结构：库存、角色权限、审核规则和地区各表，SyvirioDataContext映射的其余各表，以及存储过程 WarehouseProduct_Update
CREATE TABLE [Location] (
    [Id] varchar(50) NOT NULL PRIMARY KEY,
    [Chinese] varchar(100) NULL,
    [PrantId] varchar(50) NULL
)
GO
CREATE TABLE [Branch] (
    [ID] varchar(50) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [Department] (
    [ID] varchar(50) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [Auditing] (
    [Id] varchar(50) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [Budget_Examine_Rule] (
    [Id] varchar(50) NOT NULL PRIMARY KEY,
    [AuditingId] varchar(50) NULL,
    [AuditingName] varchar(100) NULL,
    [Budget_BranchId] varchar(50) NOT NULL,
    [IsHead] int NULL
)
GO
CREATE TABLE [Cost_Examine_Role] (
    [Id] varchar(50) NOT NULL PRIMARY KEY,
    [Budget_BranchId] varchar(50) NOT NULL,
    [AuditingId] varchar(50) NULL,
    [IsHead] int NULL
)
GO
CREATE TABLE [Role] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] varchar(50) NULL,
    [IsUse] int NULL,
    [IsVisible] int NULL
)
GO
CREATE TABLE [User] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] varchar(50) NULL,
    [RoleID] int NULL
)
GO
CREATE TABLE [Menu] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [URL] varchar(200) NULL
)
GO
CREATE TABLE [MenuMapping] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoleID] int NULL,
    [MenuID] int NULL
)
GO
CREATE TABLE [Button] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ButtonId] varchar(50) NULL,
    [MenuId] int NULL
)
GO
CREATE TABLE [ButtonMapping] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoleId] int NULL,
    [ButtonId] int NULL
)
GO
CREATE TABLE [Product] (
    [ID] varchar(50) NOT NULL PRIMARY KEY,
    [Name] varchar(100) NULL,
    [SpecificationID] varchar(50) NULL
)
GO
CREATE TABLE [Warehouse] (
    [ID] varchar(50) NOT NULL PRIMARY KEY,
    [Name] varchar(50) NULL,
    [BranchID] varchar(50) NULL
)
GO
CREATE TABLE [WarehouseProduct] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WarehouseId] varchar(50) NOT NULL,
    [ProductId] varchar(50) NOT NULL,
    [ProductName] varchar(100) NULL,
    [Count] int NOT NULL
)
GO
CREATE TABLE [WarehouseJoin] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WarehouseId] varchar(50) NOT NULL,
    [Type] int NOT NULL,
    [Operator] varchar(50) NULL,
    [CreateDate] datetime NOT NULL,
    [Date] datetime NOT NULL,
    [Remark] varchar(500) NULL
)
GO
CREATE TABLE [WarehouseJoinInfo] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WarehouseJoinId] int NOT NULL,
    [ProductId] varchar(50) NOT NULL,
    [Count] int NOT NULL
)
GO
CREATE TABLE [WarehouseOut] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WarehouseId] varchar(50) NOT NULL,
    [Type] int NOT NULL,
    [Operator] varchar(50) NULL,
    [CreateDate] datetime NOT NULL,
    [Date] datetime NOT NULL,
    [Remark] varchar(500) NULL
)
GO
CREATE TABLE [WarehouseOutInfo] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WarehouseOutId] int NOT NULL,
    [ProductId] varchar(50) NOT NULL,
    [Count] int NOT NULL
)
GO
CREATE TABLE [WarehouseUpdate] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WarehouseId] varchar(50) NOT NULL,
    [Type] int NOT NULL,
    [Operator] varchar(50) NULL,
    [CreateDate] datetime NOT NULL,
    [Date] datetime NOT NULL,
    [Remark] varchar(500) NULL
)
GO
CREATE TABLE [WarehouseUpdateInfo] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WarehouseUpdateId] int NOT NULL,
    [ProductId] varchar(50) NOT NULL,
    [Count] int NOT NULL
)
GO
CREATE TABLE [Agreement] (
    [Id] varchar(50) NOT NULL PRIMARY KEY,
    [StartDate] date NULL,
    [EndDate] date NULL,
    [Type] int NULL,
    [IsDelay] int NULL,
    [DelayDay] int NULL,
    [IsPage] int NULL,
    [AuthorizedPerson] varchar(50) NULL,
    [State] int NULL,
    [CompensatePrice] money NULL,
    [Remark] varchar(500) NULL,
    [CreationDate] date NULL,
    [ModificationDate] date NULL,
    [UserName] varchar(50) NULL
)
GO
CREATE TABLE [WorkType] (
    [Id] int NOT NULL PRIMARY KEY,
    [Name] varchar(50) NOT NULL,
    [Flow] varchar(50) NULL
)
GO
CREATE TABLE [AgreementFile] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [NamePath] varchar(200) NULL
)
GO
CREATE TABLE [Brand] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [CustomBusiness] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [CustomBusinessDetail] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [CustomerContact] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL
)
GO
CREATE TABLE [DeviceTemplate] (
    [PeriodId] varchar(20) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NOT NULL,
    [AgreementMappingId] varchar(15) NULL,
    [ReplaceInterval] int NOT NULL,
    [ReplaceName] varchar(20) NULL,
    [BatteryInterval] int NOT NULL,
    [StartDate] char(8) NOT NULL,
    [EndDate] char(8) NOT NULL,
    [DeviceNum] int NOT NULL
)
GO
CREATE TABLE [InstallDevice] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(50) NOT NULL,
    [InstallType] int NOT NULL,
    [DeviceNum] int NOT NULL,
    [Description] nvarchar(500) NOT NULL,
    [PlanDate] date NOT NULL,
    [UninstallDate] date NULL
)
GO
CREATE TABLE [Invoice] (
    [ID] varchar(50) NOT NULL PRIMARY KEY,
    [Name] varchar(150) NULL,
    [Value] money NULL,
    [InvoiceCreationDate] datetime NULL,
    [InvoiceSendType] int NULL,
    [InvoiceSenderName] varchar(50) NULL,
    [InvoiceSendDate] datetime NULL,
    [InvoiceReceiver] varchar(100) NULL,
    [InvoiceSendedDate] datetime NULL,
    [InvoiceStatus] int NULL
)
GO
CREATE TABLE [Plan] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PeriodId] varchar(20) NULL
)
GO
CREATE TABLE [ProductCategory] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [ProductStock] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RecepitID] varchar(200) NULL,
    [StorageID] int NULL
)
GO
CREATE TABLE [ProductType] (
    [ID] varchar(50) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [RegisterCustomer] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [SampleStock] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProductID] varchar(50) NULL,
    [RecepitID] varchar(200) NULL,
    [StorageTypeID] int NULL,
    [WarehouseID] varchar(50) NULL,
    [TotalCount] int NULL,
    [Operator] varchar(50) NULL,
    [CreationDate] date NULL,
    [ModificationDate] date NULL
)
GO
CREATE TABLE [ServiceNeed] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NeedType] int NULL,
    [CustomerStorage] varchar(500) NULL,
    [DeviceWorkStatus] int NULL,
    [DeviceOwner] varchar(500) NULL,
    [IsNeedBattery] int NULL,
    [IsNeedDetail] int NULL,
    [IsNeedBook] int NULL,
    [IsNeedCall] int NULL,
    [DeliveryAndServerDescription] varchar(500) NULL,
    [UpdatefragrantDate] varchar(1000) NULL,
    [CustomerProblem] varchar(1000) NULL,
    [Remark] varchar(1000) NULL,
    [AgreementMappingId] varchar(50) NULL
)
GO
CREATE TABLE [StockResidue] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [Supplier] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [sysdiagrams] (
    [diagram_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [SystemCode] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [VisitRecord] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [UserId] varchar(50) NULL,
    [WorkDate] datetime NULL,
    [CusType] int NULL,
    [Records] xml NULL,
    [Flag] int NULL
)
GO
CREATE TABLE [WorkItem] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WorkTypeId] int NOT NULL,
    [CustomerId] varchar(150) NULL,
    [CurrentFlowId] int NOT NULL,
    [PlanDate] date NULL,
    [BookDate] date NULL,
    [DayStart] nchar(10) NULL,
    [DayEnd] nchar(10) NULL,
    [RealDate] date NULL,
    [ServicePerson] varchar(50) NULL,
    [ReferId] varchar(50) NULL,
    [Glance] varchar(500) NULL,
    [ManagerRemark] varchar(500) NULL,
    [ServiceRemark] varchar(500) NULL,
    [Grade] int NULL,
    [ReturnVisitRemark] varchar(500) NULL,
    [RealCount] int NULL,
    [Status] int NULL
)
GO
CREATE TABLE [WorkItemLog] (
    [WorkItemLogId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WorkItemId] int NOT NULL,
    [OperateId] varchar(50) NOT NULL,
    [WorkFlowId] int NOT NULL,
    [OperateTime] date NOT NULL,
    [Clue] varchar(100) NOT NULL
)
GO
CREATE TABLE [DeleteCustomerHistory] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerName] varchar(150) NULL,
    [CustomerSheekName] varchar(150) NULL,
    [IsObjective] int NULL,
    [DeleCustomerTime] datetime NULL,
    [DeleCustomerLoginName] varchar(150) NULL,
    [ApprovedLoginName] varchar(150) NULL
)
GO
CREATE TABLE [AgreementMapping] (
    [Id] varchar(50) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [AgreementId] varchar(50) NULL
)
GO
CREATE TABLE [ProductPattern] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [ProductPrice] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerID] varchar(150) NULL
)
GO
CREATE TABLE [SalesReceipt] (
    [ID] varchar(50) NOT NULL PRIMARY KEY,
    [WarehouseID] varchar(50) NULL,
    [CustomerID] varchar(50) NULL,
    [Operator] varchar(50) NULL,
    [CreationDate] date NULL
)
GO
CREATE TABLE [SalesRule] (
    [ID] decimal(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KindID] varchar(50) NULL,
    [CustomerID] varchar(150) NULL,
    [TelephonePercentage] decimal(4,2) NULL,
    [TestPercentage] decimal(4,2) NULL,
    [DealPercent] decimal(4,2) NULL,
    [DefendPercent] decimal(4,2) NULL,
    [CompanyPercent] decimal(4,2) NULL,
    [TelephoneGetter] varchar(50) NULL,
    [TestGetter] varchar(50) NULL,
    [DealGetter] varchar(50) NULL,
    [DefendGetter] varchar(50) NULL,
    [CompanyGetter] varchar(50) NULL,
    [TelephoneGetterName] varchar(100) NULL,
    [TestGetterName] varchar(100) NULL,
    [DealGetterName] varchar(100) NULL,
    [DefendGetterName] varchar(100) NULL,
    [CompanyGetterName] varchar(100) NULL,
    [CreationDate] date NULL,
    [IsUse] int NULL,
    [ModificationDate] date NULL,
    [Flg] int NULL
)
GO
CREATE TABLE [ProductKind] (
    [ID] varchar(50) NOT NULL PRIMARY KEY,
    [Name] varchar(50) NULL,
    [Description] varchar(500) NULL,
    [TypeId] varchar(50) NULL,
    [Operator] varchar(50) NULL,
    [CreationDate] date NULL
)
GO
CREATE TABLE [OrderFinanceReport] (
    [Id] varchar(150) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [ProductId] varchar(150) NULL,
    [CustomerSheekName] varchar(150) NULL,
    [ProductName] varchar(150) NULL,
    [TicketName] varchar(150) NULL,
    [LastYearProductSum] int NULL,
    [LastYearMoneySum] money NULL,
    [StartYearProductSum] int NULL,
    [StartYearMoneySum] money NULL,
    [LastMonthNoInvoice] money NULL,
    [LastMonthInvoice] money NULL,
    [LastMonthAccountReceivable] money NULL,
    [NowMonthProductSum] int NULL,
    [NowMonthOutMoney] money NULL,
    [NowMonthFoot] money NULL,
    [NowMonthInvoice] money NULL,
    [AddUpProductCount] money NULL,
    [AddUpMoney] money NULL,
    [NowYearAddupProductSum] int NULL,
    [NowYearAddUpMoney] money NULL,
    [NowMonthIsInvoice] money NULL,
    [NowMonthNoInvoice] money NULL,
    [MonthAccountReceivable] money NULL,
    [BranchName] varchar(50) NULL,
    [BranchId] varchar(50) NULL,
    [CustomeraAtribute] varchar(150) NULL,
    [Sell] varchar(150) NULL,
    [CreationDate] date NULL,
    [ReportDate] varchar(50) NULL
)
GO
CREATE TABLE [CustomerIsOrderBusiness] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [BusinessType] int NULL,
    [CreateUser] varchar(50) NULL,
    [CreateTime] date NULL,
    [ApproveUser] varchar(50) NULL,
    [ApproveTime] date NULL,
    [BranchId] varchar(50) NULL,
    [PayCustomerId] varchar(50) NULL
)
GO
CREATE TABLE [CustomerRelation] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [UserId] varchar(50) NULL,
    [BeginDate] datetime NULL,
    [EndDate] datetime NULL,
    [WorkStatus] int NULL,
    [LeadPerson] varchar(100) NULL,
    [TelephoneGetter] varchar(100) NULL,
    [TestGetter] varchar(100) NULL,
    [DealGetter] varchar(100) NULL,
    [DefendGetter] varchar(100) NULL,
    [CompanyGetter] varchar(100) NULL,
    [TelephoneGetterName] varchar(100) NULL,
    [TestGetterName] varchar(100) NULL,
    [DealGetterName] varchar(100) NULL,
    [DefendGetterName] varchar(100) NULL,
    [CompanyGetterName] varchar(100) NULL,
    [TelephonePercent] decimal(8,4) NULL,
    [TestPercent] decimal(8,4) NULL,
    [DealPercent] decimal(8,4) NULL,
    [DefendPercent] decimal(8,4) NULL,
    [CompanyPercent] decimal(8,4) NULL,
    [CreationDate] date NULL
)
GO
CREATE TABLE [StorgeType] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] varchar(50) NULL,
    [Description] varchar(500) NULL,
    [PraentID] int NULL,
    [Operator] varchar(50) NULL,
    [CreationDate] date NULL,
    [IsVisible] int NULL
)
GO
CREATE TABLE [Delivery] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [OrderInterflow] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OrderID] varchar(100) NULL
)
GO
CREATE TABLE [CustomerLocationAuditing] (
    [Id] uniqueidentifier NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [CustomerName] varchar(150) NULL,
    [BusinessName] varchar(100) NULL,
    [CityCode] varchar(50) NULL,
    [Dreshdae] varchar(50) NULL,
    [AddressBusiness] varchar(150) NULL,
    [XPointBusiness] varchar(30) NULL,
    [YPointBusiness] varchar(30) NULL,
    [ApplicantId] varchar(50) NULL,
    [Applicant] varchar(50) NULL,
    [ApplicantDepartmentId] varchar(50) NULL,
    [ApplicantDepartment] varchar(150) NULL,
    [ApproversId] varchar(50) NULL,
    [Approvers] varchar(50) NULL,
    [ApproversDepartmentId] varchar(50) NULL,
    [ApproversDepartment] varchar(50) NULL,
    [BusType] int NULL,
    [CreateDateTime] date NULL,
    [BranchId] varchar(50) NULL,
    [IsNewAdd] int NULL,
    [SalesId] varchar(50) NULL,
    [SalesName] varchar(50) NULL
)
GO
CREATE TABLE [Customer] (
    [Id] varchar(150) NOT NULL PRIMARY KEY,
    [Name] varchar(150) NULL,
    [SheekName] varchar(150) NULL,
    [CusType] varchar(100) NULL,
    [Province] varchar(50) NULL,
    [City] varchar(50) NULL,
    [Area] varchar(50) NULL,
    [Trade] varchar(50) NULL,
    [CollaborationType] varchar(50) NULL,
    [Property] varchar(50) NULL,
    [Relationship] varchar(50) NULL,
    [Spearhead] varchar(100) NULL,
    [IsInvoice] varchar(50) NULL,
    [InvoiceCondition] varchar(50) NULL,
    [InvoiceConditionOther] varchar(100) NULL,
    [CheckingType] varchar(50) NULL,
    [CheckingTypeOther] varchar(100) NULL,
    [CheckingRemark] varchar(400) NULL,
    [BalanceType] varchar(50) NULL,
    [BalanceTypeOther] varchar(100) NULL,
    [BalanceCycle] varchar(50) NULL,
    [BalanceRemark] nvarchar(400) NULL,
    [Term] varchar(50) NULL,
    [Consignee] varchar(50) NULL,
    [ConsigneeLinkType] varchar(50) NULL,
    [Address] varchar(250) NULL,
    [Bus] varchar(250) NULL,
    [Building] varchar(150) NULL,
    [Deliver] varchar(50) NULL,
    [Postcode] varchar(200) NULL,
    [HasChineseId] varchar(50) NULL,
    [DeliverTime] varchar(50) NULL,
    [IsReceivingDoc] varchar(50) NULL,
    [DeliverFlow] varchar(250) NULL,
    [BranchId] varchar(50) NULL,
    [IsInOrder] int NULL,
    [TicketName] varchar(150) NULL,
    [CheckingLinkMan] varchar(550) NULL,
    [DeliverRemark] varchar(550) NULL,
    [SalesRemark] text NULL,
    [CreationDate] date NULL,
    [Parent] varchar(150) NULL,
    [SalesPhase] int NULL,
    [PaymentCustomer] varchar(50) NULL,
    [ServiceDepartment] varchar(50) NULL,
    [PayBranchId] varchar(100) NULL
)
GO
CREATE TABLE [Receipt] (
    [ID] varchar(200) NOT NULL PRIMARY KEY,
    [Name] varchar(100) NULL,
    [StorageID] int NULL,
    [ComeFrom] varchar(50) NULL,
    [GoesTo] varchar(50) NULL,
    [Description] varchar(500) NULL,
    [Operator] varchar(50) NULL,
    [CreationDate] date NULL,
    [Status] int NULL,
    [ModificationDate] date NULL
)
GO
CREATE TABLE [ReplacementStock] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RecepitID] varchar(200) NULL,
    [StorageTypeID] int NULL
)
GO
CREATE TABLE [Replacement] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [AuditingProcess] (
    [Id] varchar(50) NOT NULL PRIMARY KEY,
    [Id0] varchar(50) NULL,
    [RoldId] varchar(50) NULL,
    [Rmark] varchar(500) NULL,
    [Name] varchar(50) NULL,
    [Phase] int NULL,
    [IsUpdate] int NULL,
    [IsLast] int NULL
)
GO
CREATE TABLE [Budget] (
    [Id] decimal(18,0) NOT NULL PRIMARY KEY,
    [Examine_RuleId] varchar(50) NULL,
    [Budget_Year] char(4) NULL,
    [Budget_Month] char(2) NULL,
    [Budget_BeginDate] date NULL,
    [Budget_EndDate] date NULL,
    [Examine_Note] varchar(500) NULL,
    [Examine_Status] int NULL,
    [BudgetBranchId] varchar(50) NULL,
    [AuditingId] varchar(50) NULL,
    [Remark] varchar(500) NULL,
    [AuditingRole] char(10) NULL,
    [YSCF] varbinary(500) NULL,
    [SJCF] varbinary(500) NULL,
    [YSJTF] varbinary(500) NULL,
    [SJJTF] varbinary(500) NULL,
    [YSCLF] varbinary(500) NULL,
    [SJCLF] varbinary(500) NULL,
    [YSLPF] varbinary(500) NULL,
    [SJLPF] varbinary(500) NULL,
    [YSHDF] varbinary(500) NULL,
    [SJHDF] varbinary(500) NULL,
    [YSBGYPF] varbinary(500) NULL,
    [SJBGYPF] varbinary(500) NULL,
    [YSHYF] varbinary(500) NULL,
    [SJHYF] varbinary(500) NULL,
    [YSYWHC] varbinary(500) NULL,
    [SJYWHC] varbinary(500) NULL,
    [YSDHF] varbinary(500) NULL,
    [SJDHF] varbinary(500) NULL,
    [YSCHLF] varbinary(500) NULL,
    [SJCHLF] varbinary(500) NULL,
    [YSKDF] varbinary(500) NULL,
    [SJKDF] varbinary(500) NULL,
    [YSBGSB] varbinary(500) NULL,
    [SJBGSB] varbinary(500) NULL,
    [YSSDWYF] varbinary(500) NULL,
    [SJSDWYF] varbinary(500) NULL,
    [YSSSFY] varbinary(500) NULL,
    [SJSSFY] varbinary(500) NULL,
    [YSKBF] varbinary(500) NULL,
    [SJKBF] varbinary(500) NULL,
    [YSPXF] varbinary(500) NULL,
    [SJPXF] varbinary(500) NULL,
    [YSZPF] varbinary(500) NULL,
    [SJZPF] varbinary(500) NULL,
    [YSFLF] varbinary(500) NULL,
    [SJFLF] varbinary(500) NULL,
    [YSJSJHC] varbinary(500) NULL,
    [SJJSJHC] varbinary(500) NULL,
    [YSCPF] varbinary(500) NULL,
    [SJCPF] varbinary(500) NULL,
    [YSGGXCF] varbinary(500) NULL,
    [SJGGXCF] varbinary(500) NULL,
    [YSBZF] varbinary(500) NULL,
    [SJBZF] varbinary(500) NULL,
    [YSJCFY] varbinary(500) NULL,
    [SJJCFY] varbinary(500) NULL,
    [YSSK] varbinary(500) NULL,
    [SJSK] varbinary(500) NULL,
    [YSCWFY] varbinary(500) NULL,
    [SJCWFY] varbinary(500) NULL,
    [YSXTFY] varbinary(500) NULL,
    [SJXTFY] varbinary(500) NULL,
    [YSGZF] varbinary(500) NULL,
    [SJGZF] varbinary(500) NULL,
    [Modification_Date] datetime NULL,
    [CreationDate] datetime NULL
)
GO
CREATE TABLE [Order] (
    [ID] varchar(100) NOT NULL PRIMARY KEY,
    [CustomerID] varchar(150) NULL,
    [SalesID] varchar(100) NULL,
    [SalesRatio] decimal(18,4) NULL,
    [SalesAmount] money NULL,
    [LeadHeader] varchar(100) NULL,
    [LeadAmount] money NULL,
    [LeadRatio] decimal(18,4) NULL,
    [ProductID] varchar(50) NOT NULL,
    [ProductCount] int NULL,
    [Price] money NULL,
    [Amount] money NULL,
    [SalesRelation] varchar(200) NULL,
    [PaidAmount] money NULL,
    [PaidRatio] decimal(18,4) NULL,
    [PaidDate] datetime NULL,
    [Description] varchar(500) NULL,
    [ReconciliationDate] datetime NULL,
    [ReconciliationType] varchar(50) NULL,
    [ReconciliationRemark] varchar(500) NULL,
    [ReconciliationRecordID] varchar(50) NULL,
    [InvoiceID] varchar(50) NULL,
    [Status] int NULL,
    [CreationDate] datetime NULL,
    [PlanSendDate] datetime NULL,
    [InvoiceFlag] varchar(50) NULL,
    [WorkItemID] varchar(50) NULL,
    [TelephoneGetterId] varchar(100) NULL,
    [TestGetterId] varchar(100) NULL,
    [DealGetterId] varchar(100) NULL,
    [DefendGetterId] varchar(100) NULL,
    [CompanyGetterId] varchar(100) NULL,
    [TelephoneGetter] varchar(100) NULL,
    [TestGetter] varchar(100) NULL,
    [DealGetter] varchar(100) NULL,
    [DefendGetter] varchar(100) NULL,
    [CompanyGetter] varchar(100) NULL,
    [TelephoneRatio] decimal(18,2) NULL,
    [TestRatio] decimal(18,2) NULL,
    [DealRatio] decimal(18,2) NULL,
    [DefendRatio] decimal(18,2) NULL,
    [CompanyRatio] decimal(18,2) NULL,
    [TelephoneAmount] decimal(18,2) NULL,
    [TestAmount] decimal(18,2) NULL,
    [DealAmount] decimal(18,2) NULL,
    [DefendAmount] decimal(18,2) NULL,
    [CompanyAmount] decimal(18,2) NULL,
    [SalesRuleID] decimal(18,0) NULL,
    [PaidCustomerID] varchar(150) NULL,
    [PaidCustomerName] varchar(150) NULL,
    [OrderType] varchar(50) NULL,
    [PlanPaidDate] date NULL,
    [OrderReferenceId] varchar(100) NULL
)
GO
CREATE TABLE [Cost] (
    [COST_ID] decimal(18,0) NOT NULL PRIMARY KEY,
    [Id0] varchar(50) NULL,
    [Tickeet_Id] varchar(50) NOT NULL,
    [ManagementDpId] varchar(50) NULL,
    [BarendId] varchar(50) NULL,
    [BXUserId] varchar(50) NULL,
    [BXUserName] varchar(50) NULL,
    [CDUserId] varchar(50) NULL,
    [CDUserName] varchar(50) NULL,
    [BXTime] date NULL,
    [CreateTime] date NULL,
    [Examine_Date] date NULL,
    [Examine_Note] varchar(500) NULL,
    [AuditingRole] varchar(50) NULL,
    [Examine_Status] int NULL,
    [BillRemark] varchar(50) NULL,
    [SJRemark] varchar(200) NULL,
    [PayType] varchar(50) NULL,
    [SJCF] varbinary(500) NULL,
    [SJJTF] varbinary(500) NULL,
    [SJCLF] varbinary(500) NULL,
    [SJLPF] varbinary(500) NULL,
    [SJHDF] varbinary(500) NULL,
    [SJBGYPF] varbinary(500) NULL,
    [SJHYF] varbinary(500) NULL,
    [SJYWHC] varbinary(500) NULL,
    [SJDHF] varbinary(500) NULL,
    [SJCHLF] varbinary(500) NULL,
    [SJKDF] varbinary(500) NULL,
    [SJBGSB] varbinary(500) NULL,
    [SJSDWYF] varbinary(500) NULL,
    [SJSSFY] varbinary(500) NULL,
    [SJKBF] varbinary(500) NULL,
    [SJPXF] varbinary(500) NULL,
    [SJZPF] varbinary(500) NULL,
    [SJFLF] varbinary(500) NULL,
    [SJJSJHC] varbinary(500) NULL,
    [SJCPF] varbinary(500) NULL,
    [SJGGXCF] varbinary(500) NULL,
    [SJBZF] varbinary(500) NULL,
    [SJJCFY] varbinary(500) NULL,
    [SJSK] varbinary(500) NULL,
    [SJCWFY] varbinary(500) NULL,
    [SJXTFY] varbinary(500) NULL,
    [SJGZF] varbinary(500) NULL,
    [Close_Flag] int NULL,
    [Close_Date] date NULL,
    [ModIfication_Date] datetime NULL,
    [Creation_Date] datetime NULL,
    [AuditingId] varchar(50) NULL,
    [Remark] varchar(50) NULL
)
GO
CREATE TABLE [CustomerLocation] (
    [Id] decimal(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerId] varchar(150) NULL,
    [CityCode] varchar(20) NULL,
    [Dreshdae] varchar(50) NULL,
    [Address] varchar(150) NULL,
    [XPoint] varchar(30) NULL,
    [YPoint] varchar(30) NULL,
    [addUserId] varchar(50) NULL,
    [addUserName] varchar(50) NULL
)
GO
CREATE TABLE [Device] (
    [DeviceId] decimal(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DeviceCode] varchar(20) NULL,
    [PeriodId] varchar(20) NULL,
    [DeviceNameId] varchar(100) NULL,
    [DeviceTypeId] varchar(50) NULL,
    [DeviceStatus] int NULL,
    [DeviceOwnerId] varchar(10) NULL,
    [InstallSite] varchar(50) NULL,
    [SettleType] varchar(20) NULL,
    [RoomTypeId] varchar(10) NULL,
    [InstallDate] datetime NULL,
    [OpenDate] datetime NULL,
    [SpoutInterval] float NULL,
    [StartTime] varchar(5) NULL,
    [EndTime] varchar(5) NULL,
    [ReplaceInterval] int NULL,
    [FragrantId] varchar(50) NULL,
    [GoodsNum] int NULL,
    [FragrantPrice] decimal(18,0) NULL,
    [BatteryType] varchar(10) NULL,
    [BatteryNum] int NULL,
    [BatteryIndex] int NULL,
    [OperateId] varchar(50) NULL,
    [ReplaceCount] int NULL,
    [Status] int NOT NULL,
    [AgreementMappingId] varchar(50) NULL
)
GO
-- 按数量增减仓库中产品的库存，没有库存记录时新建
CREATE PROCEDURE WarehouseProduct_Update @wId varchar(50), @pId varchar(50), @pName varchar(100), @count int AS
UPDATE [WarehouseProduct] SET [Count] = [Count] + @count WHERE [WarehouseId] = @wId AND [ProductId] = @pId;
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count])
SELECT @wId, @pId, @pName, @count WHERE NOT EXISTS (SELECT 1 FROM [WarehouseProduct] WHERE [WarehouseId] = @wId AND [ProductId] = @pId)
GO
