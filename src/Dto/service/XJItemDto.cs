namespace MES.Service.Dto.service
{
    /// <summary>
    /// Inspection item row. All values, numbers included, are strings, so callers must parse them.
    /// fdownAllow is commented as an upper reject limit.
    /// </summary>
    public class XJItemDto
    {
        public string id { get; set; }
        /// <summary>
        /// 检验等级
        /// </summary>
        public string fcheckLevel { get; set; }
        /// <summary>
        /// 判定标准
        /// </summary>
        public string fstand { get; set; }
        /// <summary>
        /// 上限允收
        /// </summary>
        public string fupAllow { get; set; }
        /// <summary>
        /// 上限拒收
        /// </summary>
        public string fdownAllow { get; set; }
        /// <summary>
        /// 样本
        /// </summary>
        public string sampleSizeNo { get; set; }
        /// <summary>
        /// 检验项目描述
        /// </summary>
        public string fcheckItemDesc { get; set; }
        /// <summary>
        /// 检验项目内容
        /// </summary>
        public string fcheckItem { get; set; }
        /// <summary>
        /// 规格要求
        /// </summary>
        public string fspecRequ { get; set; }
        /// <summary>
        /// 检验数量
        /// </summary>
        public string checkQyt { get; set; }
        /// <summary>
        /// 上限允收抽样水准数
        /// </summary>
        public string facQty { get; set; }
        /// <summary>
        /// 上限允收拒收数
        /// </summary>
        public string freQty { get; set; }
        /// <summary>
        /// 检验工具编号
        /// </summary>
        public string fcheckTool { get; set; }
        /// <summary>
        /// AC
        /// </summary>
        public string facLevel { get; set; }
        /// <summary>
        /// 检验单bill_NO
        /// </summary>
        public string releaseNo { get; set; }
        /// <summary>
        /// 料号
        /// </summary>
        public string itemNo { get; set; }
    }
}
