-- 示例的演示数据：仓库W01的12种产品库存；角色1（仓管员）只有“新建入库单”和“出库”，角色2（主管）有示例页面的全部按钮
INSERT INTO [Warehouse] ([ID], [Name], [BranchID]) VALUES ('W01', '一号仓库', 'B01')
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P001', '打印纸A4', 120)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P002', '打印纸A3', 35)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P003', '碳粉盒', 18)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P004', '硒鼓', 9)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P005', '定影组件', 4)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P006', '进纸辊', 26)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P007', '转印带', 7)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P008', '显影单元', 11)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P009', '废粉盒', 30)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P010', '电源板', 3)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P011', '主板', 2)
GO
INSERT INTO [WarehouseProduct] ([WarehouseId], [ProductId], [ProductName], [Count]) VALUES ('W01', 'P012', '操作面板', 5)
GO
INSERT INTO [Role] ([Name], [IsUse], [IsVisible]) VALUES ('仓管员', 1, 1)
GO
INSERT INTO [Role] ([Name], [IsUse], [IsVisible]) VALUES ('主管', 1, 1)
GO
INSERT INTO [Menu] ([URL]) VALUES ('/Default.aspx')
GO
INSERT INTO [Button] ([ButtonId], [MenuId]) VALUES ('btnJoin', 1)
GO
INSERT INTO [Button] ([ButtonId], [MenuId]) VALUES ('btnExport', 1)
GO
INSERT INTO [Button] ([ButtonId], [MenuId]) VALUES ('lnkOut', 1)
GO
INSERT INTO [Button] ([ButtonId], [MenuId]) VALUES ('lnkAdjust', 1)
GO
INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) VALUES (1, 1)
GO
INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) VALUES (1, 3)
GO
INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) VALUES (2, 1)
GO
INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) VALUES (2, 2)
GO
INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) VALUES (2, 3)
GO
INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) VALUES (2, 4)
GO
