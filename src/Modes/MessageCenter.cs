/*
 * Maps MESSAGE_CENTER rows through SqlSugar. Each record stores a Url, Method and Data alongside
 * Result and ResultData, with status and handling flags held as nullable shorts. CreateDate and
 * UpdateDate are strings, not DateTime?.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 消息中心
    /// </summary>
    [SugarTable("MESSAGE_CENTER")]
    public class MessageCenter
    {
           public MessageCenter(){
           

           }
           /// <summary>
           /// This primary key is drawn from the SEQ_MSG sequence on Oracle insert. Because it is
           /// nullable, an unsaved object reads null here rather than 0.
           /// </summary>
           [SugarColumn(IsPrimaryKey = true,OracleSequenceName="SEQ_MSG",ColumnName="ID")]
           public decimal? Id { get; set; }

           [SugarColumn(ColumnName="TABLE_NAME")]
           public string TableName { get; set; }

           [SugarColumn(ColumnName="URL")]
           public string Url { get; set; }

           [SugarColumn(ColumnName="METHOD")]
           public string Method { get; set; }

           [SugarColumn(ColumnName="DATA")]
           public string Data { get; set; }

           [SugarColumn(ColumnName="RESULT")]
           public short? Result { get; set; }

           [SugarColumn(ColumnName="RESULT_DATA")]
           public string ResultData { get; set; }

           [SugarColumn(ColumnName="STATUS")]
           public short? Status { get; set; }

           [SugarColumn(ColumnName="CREATE_BY")]
           public string CreateBy { get; set; }

           [SugarColumn(ColumnName="CREATE_DATE")]
           public string CreateDate { get; set; }

           [SugarColumn(ColumnName="TITLE")]
           public string Title { get; set; }

           [SugarColumn(ColumnName="PAGE_NAME")]
           public string PageName { get; set; }

           [SugarColumn(ColumnName="DEAL_WITH")]
           public short? DealWith { get; set; }

           [SugarColumn(ColumnName="PID")]
           public int? Pid { get; set; }

           [SugarColumn(ColumnName="SEQ")]
           public short? Seq { get; set; }

           [SugarColumn(ColumnName="ROUTE")]
           public string Route { get; set; }

           /// <summary>
           /// The Content_Type and is_message column names keep their mixed and lower case spelling
           /// as given.
           /// </summary>
           [SugarColumn(ColumnName="Content_Type")]
           public string ContentType { get; set; }

           [SugarColumn(ColumnName="is_message")]
           public short? IsMessage { get; set; }

           [SugarColumn(ColumnName="UPDATE_BY")]
           public string UpdateBy { get; set; }

           [SugarColumn(ColumnName="UPDATE_DATE")]
           public string UpdateDate { get; set; }

           /// <summary>
           /// isShow and Count are IsIgnore, so SqlSugar never reads or writes them. They only
           /// carry values that code sets on the object.
           /// </summary>
           [SugarColumn(IsIgnore=true)]
           public int? isShow { get; set; }

           [SugarColumn(IsIgnore=true)]
           public decimal? Count { get; set; }

    }
}
