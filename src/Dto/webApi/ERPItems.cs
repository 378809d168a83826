using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Item master record from the ERP. Unlike the other DTOs it mixes types: stock limits are
    /// double?, the receipt over-rate is decimal? and the batch flag is int?. Null means the ERP
    /// did not send a value, not zero. The property PPBOM00019124 carries the BOM version, and
    /// serializers bind to it under that exact name. Renaming it would break the mapping.
    /// </summary>
    public class ErpItems
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string FSpecification { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string FBaseUnitId { get; set; }
        /// <summary>
        /// 安全库存
        /// </summary>
        public double? FSafeStock { get; set; }
        /// <summary>
        /// 最高库存
        /// </summary>
        public double? FMaxStock { get; set; }
        /// <summary>
        /// 最小包装量
        /// </summary>
        public double? FMinPackCount { get; set; }
        /// <summary>
        /// 默认仓库
        /// </summary>
        public string FStockId { get; set; }
        /// <summary>
        /// BOM版本
        /// </summary>
        public string PPBOM00019124 { get; set; }
        /// <summary>
        /// 物料分组
        /// </summary>
        public string FMaterialGroup { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string FDescription { get; set; }
        /// <summary>
        /// 完工入库超上限
        /// </summary>
        public decimal? FFinishReceiptOverRate { get; set; }
        /// <summary>
        /// 发料类型
        /// </summary>
        public string FIssueType { get; set; }
        /// <summary>
        /// 启用批号管理
        /// </summary>
        public int? FIsBatchManage { get; set; }
        /// <summary>
        /// 采购员
        /// </summary>
        public string FPurchaserId { get; set; }
        /// <summary>
        /// 采购单位
        /// </summary>
        public string FPurchaseUnitId { get; set; }
        /// <summary>
        /// 库存单位
        /// </summary>
        public string FStoreUnitID { get; set; }
        /// <summary>
        /// 销售单位
        /// </summary>
        public string FSaleUnitId { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        public string FForbidStatus { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string FErpClsID { get; set; }
        /// <summary>
        /// 计划生产部门
        /// </summary>
        public string FWorkShopId { get; set; }
        /// <summary>
        /// 生产部门
        /// </summary>
        public string Fproduceunitid { get; set; }
        /// <summary>
        /// 委外加工层部门
        /// </summary>
        public string Fsubconunitid { get; set; }
        /// <summary>
        /// 创建组织
        /// </summary>
        public string FCreateOrgId { get; set; }
        /// <summary>
        /// 使用组织
        /// </summary>
        public string FUseOrgId { get; set; }
        /// <summary>
        /// These custom ERP fields have no descriptions and are all strings, including the DECIMAL
        /// ones. They must be parsed before any numeric use.
        /// </summary>
        public string F_WWC_TEXT7 { get; set; }
        public string F_WWC_TEXT8 { get; set; }
        public string F_WWC_DECIMAL { get; set; }
        public string F_WWC_DECIMAL1 { get; set; }
        public string F_WWC_DECIMAL2 { get; set; }
        public string F_WWC_DECIMAL3 { get; set; }
        public string F_WWC_DECIMAL4 { get; set; }
        public string FBCN { get; set; }
        public string FGW { get; set; }
        public string FYJ { get; set; }
        public string FSB { get; set; }

        public string F_WWC_TEXT1 { get; set; }
        public string F_WWC_TEXT2 { get; set; }
        public string F_WWC_TEXT3 { get; set; }
        public string F_WWC_TEXT4 { get; set; }
        public string F_WWC_TEXT5 { get; set; }
        public string F_WWC_TEXT6 { get; set; }



    }
}
