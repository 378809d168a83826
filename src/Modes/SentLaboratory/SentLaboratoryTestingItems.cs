/*
 * Maps MES_QMS_SAMPLE_CHECK rows as an id and item text, with no key marked.
 * GetLaboratoryDetails.CHECKBOX holds a list of these rows.
 */
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.Modes.SentLaboratory;

[SugarTable("MES_QMS_SAMPLE_CHECK")]
public class SentLaboratoryTestingItems
{
    [SugarColumn(ColumnName="ID")]

    public decimal Id { get; set; }
    [SugarColumn(ColumnName="INSPECTION_ITEMS")]

    public string InspectionItems { get; set; }

}
