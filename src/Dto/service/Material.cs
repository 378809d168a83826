/*
 * Plain carrier for one material line in which every field is nullable, so any field left unset
 * stays null.
 */
namespace MES.Service.Dto.service
{
    public class Material
    {
        public string? FmrMode { get; set; }
        public string? FngDesc { get; set; }
        public decimal? FsrcEntryId { get; set; }
        public decimal? FrmRealQty { get; set; }
        public string? FmaterialId { get; set; }
        public string? FstockId { get; set; }
        public string? Funit { get; set; }
        public decimal? FmesEntryId { get; set; }
        public decimal? Mid { get; set; }
        public string? UserName { get; set; }
        public string? DepotSectionCode { get; set; }
        public string? WorkNo { get; set; }
        /// <summary>
        /// Frealqty and FrmRealQty are separate fields, and neither is derived from the other here.
        /// </summary>
        public decimal? Frealqty { get; set; }
        public string? FuintId { get; set; }
    }
}
