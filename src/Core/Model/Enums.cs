using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 已审核状态
    /// </summary>
    public enum Audit
    {
        已审核 = 1,
        未审核 = 0
    }

    /// <summary>
    /// 工作流类型
    /// </summary>
    public enum WorkFlowType
    {
        工单创建 = 1,
        分配服务 = 3,
        工单完成 = 5,
        工单作废 = 7
    }

    /// <summary>
    /// 客户关系选择状态
    /// </summary>
    public enum CustomerRelationWorkStatus
    {
        选客户待审核 = 0,
        退客户待审核 = 1,
        我的客户 = 2,
    }

    /// <summary>
    /// 销售来访类型
    /// </summary>
    public enum VisitType
    {
        电话意向 = 1,
        客户到达 = 2,
        测试客户 = 3,
        签约客户 = 4
    }

    /// <summary>
    /// 销售选址类型
    /// </summary>
    public enum CustomerLocationBusinessType
    {
        提交未审核 = 0,
        审核通过 = 1,
        不通过 = 2
    }

    /// <summary>
    /// 销售是否报单
    /// </summary>
    public enum CustomerIsOrderBusType
    {
        提交未审核 = 0,
        审核通过 = 1,
        不通过 = 2
    }

    /// <summary>
    /// 销售退订类型
    /// </summary>
    public enum CustomerBusinessType
    {
        提交未审核 = 0,
        审核通过 = 1,
        退回 = 2
    }

    /// <summary>
    /// 销售退订状态
    /// </summary>
    public enum CustomBusinessDetailType
    {
        Update,
        Delete
    }

    /// <summary>
    /// 安装工作类型
    /// </summary>
    public enum InstallWorkType
    {
        安装 = 0,
        拆除 = 1
    }

    /// <summary>
    /// 安装工作面板类型
    /// </summary>
    public enum InstallType
    {
        正式 = 1,
        测试 = 2,
    }

    /// <summary>
    /// 仓库入库类型
    /// </summary>
    public enum WarehouseJoinType
    {
        采购入库 = 1,
        调拨入库 = 2,
        销售退货 = 3,
    }

    /// <summary>
    /// 仓库出库类型
    /// </summary>
    public enum WarehouseOutType
    {
        采购退货 = 1,
        调拨出库 = 2,
        销售出库 = 3
    }

    /// <summary>
    /// 仓库库存调整类型
    /// </summary>
    public enum WarehouseUpdateType
    {
        增加调整 = 1,
        减少调整 = 2
    }
}
