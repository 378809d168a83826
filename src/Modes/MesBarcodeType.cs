/*
 * Maps rows of the MES_BARCODE_TYPE table to a plain object through SqlSugar attributes, one
 * property per column named in ColumnName. The columns cover paper size and layout counts, barcode
 * position, size and orientation, print command strings and audit fields. No logic runs here:
 * SqlSugar reads and writes each property by the column name given, and a NULL column comes back
 * as null on the nullable properties.
 */
using SqlSugar;

namespace MES.Service.Modes;

[SugarTable("MES_BARCODE_TYPE")]
public class MesBarcodeType
{
    /// <summary>
    /// Id is the only column marked as primary key, so SqlSugar's by-id lookups, updates and
    /// deletes match on it. It is non-nullable, so an object built without setting it carries 0.
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
    public decimal Id { get; set; }

    [SugarColumn(ColumnName = "USE_SITE")]
    public string? UseSite { get; set; }

    [SugarColumn(ColumnName = "BARCODE_TYPE_NAME")]
    public string? BarcodeTypeName { get; set; }

    [SugarColumn(ColumnName = "CODE")]
    public string? Code { get; set; }

    /// <summary>
    /// Paper and barcode dimensions are nullable decimals, so a row that leaves them empty yields
    /// null rather than 0.
    /// </summary>
    [SugarColumn(ColumnName = "PAPER_WIDTH")]
    public decimal? PaperWidth { get; set; }

    [SugarColumn(ColumnName = "PAPER_HEIGHT")]
    public decimal? PaperHeight { get; set; }

    /// <summary>
    /// The begin position is split into separate X and Y columns, each nullable on its own.
    /// </summary>
    [SugarColumn(ColumnName = "BARCODE_BEGIN_POSITION_X")]
    public decimal? BarcodeBeginPositionX { get; set; }

    [SugarColumn(ColumnName = "BARCODE_BEGIN_POSITION_Y")]
    public decimal? BarcodeBeginPositionY { get; set; }

    /// <summary>
    /// The paper count, row count and column count are three independent columns; nothing here ties
    /// them together or checks them.
    /// </summary>
    [SugarColumn(ColumnName = "PAPER_NUM")]
    public decimal? PaperNum { get; set; }

    [SugarColumn(ColumnName = "PAPER_ROW_NUM")]
    public decimal? PaperRowNum { get; set; }

    [SugarColumn(ColumnName = "PAPER_COLUMN_NUM")]
    public decimal? PaperColumnNum { get; set; }

    [SugarColumn(ColumnName = "CYCLE_TYPE")]
    public string? CycleType { get; set; }

    [SugarColumn(ColumnName = "AVAILABLE_FLAG")]
    public decimal? AvailableFlag { get; set; }

    [SugarColumn(ColumnName = "BARCODE_HEIGHT")]
    public decimal? BarcodeHeight { get; set; }

    [SugarColumn(ColumnName = "BARCODE_ORIENTATION")]
    public string? BarcodeOrientation { get; set; }

    [SugarColumn(ColumnName = "BARCODE_INTERPRETATION")]
    public decimal? BarcodeInterpretation { get; set; }

    [SugarColumn(ColumnName = "BARCODE_INTERPRETATION_ABOVE")]
    public decimal? BarcodeInterpretationAbove { get; set; }

    [SugarColumn(ColumnName = "CREATE_BY")]
    public string? CreateBy { get; set; }

    [SugarColumn(ColumnName = "CREATE_DATE")]
    public DateTime? CreateDate { get; set; }

    [SugarColumn(ColumnName = "LASTUPDATE_BY")]
    public string? LastupdateBy { get; set; }

    [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
    public DateTime? LastupdateDate { get; set; }

    [SugarColumn(ColumnName = "BARCODE_WIDTH")]
    public decimal? BarcodeWidth { get; set; }

    [SugarColumn(ColumnName = "BY_W")]
    public decimal? ByW { get; set; }

    [SugarColumn(ColumnName = "BY_R")]
    public decimal? ByR { get; set; }

    [SugarColumn(ColumnName = "BY_H")]
    public decimal? ByH { get; set; }

    [SugarColumn(ColumnName = "JM")]
    public string? Jm { get; set; }

    [SugarColumn(ColumnName = "JVM_DATA_FLAG")]
    public decimal? JvmDataFlag { get; set; }

    [SugarColumn(ColumnName = "JVM_SERIAL_DIGIT")]
    public decimal? JvmSerialDigit { get; set; }

    [SugarColumn(ColumnName = "JVM_BARCODE_LENGTH")]
    public decimal? JvmBarcodeLength { get; set; }

    /// <summary>
    /// The three print command columns are kept as raw text and are not parsed or checked by this
    /// class.
    /// </summary>
    [SugarColumn(ColumnName = "PRINT_COMMAND")]
    public string? PrintCommand { get; set; }

    [SugarColumn(ColumnName = "PRINT_COMMAND_BEGIN")]
    public string? PrintCommandBegin { get; set; }

    [SugarColumn(ColumnName = "PRINT_COMMAND_END")]
    public string? PrintCommandEnd { get; set; }

    [SugarColumn(ColumnName = "BARCODE_INTERPRETATION_ROW")]
    public decimal? BarcodeInterpretationRow { get; set; }

    [SugarColumn(ColumnName = "BARCODE_ITEM")]
    public decimal? BarcodeItem { get; set; }

    /// <summary>
    /// TypeCode is one of only two non-nullable columns here, along with Id. An object that never
    /// sets it is written with 0.
    /// </summary>
    [SugarColumn(ColumnName = "TYPE_CODE")]
    public decimal TypeCode { get; set; }

    /// <summary>
    /// Isused is a short while AvailableFlag is a decimal, and both are nullable; each is mapped
    /// exactly as stored.
    /// </summary>
    [SugarColumn(ColumnName = "ISUSED")]
    public short? Isused { get; set; }

    [SugarColumn(ColumnName = "MBTYPE")]
    public decimal? Mbtype { get; set; }

    [SugarColumn(ColumnName = "FACTORY")]
    public string? Factory { get; set; }

    [SugarColumn(ColumnName = "COMPANY")]
    public string? Company { get; set; }

    [SugarColumn(ColumnName = "ORDER_NUM")]
    public decimal? OrderNum { get; set; }
}
