-- Syvirio 数据库结构：库存、角色权限、审核规则和地区各表，以及存储过程 WarehouseProduct_Update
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
-- 按数量增减仓库中产品的库存，没有库存记录时新建
CREATE PROCEDURE WarehouseProduct_Update @wId varchar(50), @pId varchar(50), @pName varchar(100), @count int AS
UPDATE [WarehouseProduct] SET [Count] = [Count] + @count WHERE [WarehouseId] = @wId AND [ProductId] = @pId;
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count])
SELECT @wId, @pId, @pName, @count WHERE NOT EXISTS (SELECT 1 FROM [WarehouseProduct] WHERE [WarehouseId] = @wId AND [ProductId] = @pId)
GO
