/*
 * Applies organization records sent from the ERP to the Organize table, singly through Save or as
 * a list through SaveList. Both convert every DTO with GetOrganize first and then do all writes
 * inside one UseTransaction delegate, choosing the operation by Type: 0 and 1 set Fforbidstatus to
 * A or B, 3 deletes by id, and 2 or 4 insert or update. The write helpers return true or throw
 * when no row is affected, except InsertOrUpdate and its batch form, which return false and leave
 * the throw to the caller.
 */
using System.Linq.Expressions;
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.util;
using SqlSugar;

namespace MES.Service.service.BasicData;

/// <summary>
/// Repository&lt;Organize&gt; supplies UseTransaction and the GetById, Insert, Update and Delete
/// style calls used in Study.
/// </summary>
public class OrganizeManager:Repository<Organize>
{
    /// <summary>
    /// 根据itemtype集中处理
    /// </summary>
    public bool Save(Dto.webApi.ErpOrganize item)
    {
        // Conversion runs before the transaction opens, so a malformed date in the record throws
        // before any database work.
        var entity = GetOrganize(item);
        return UseTransaction(db =>
        {
            // Each case returns 1 from the delegate on success; a helper returning false falls
            // through to break and reaches the throw after the switch.
            switch (item.Type)
            {
                case "0"://启用
                    if( UpdateOrganizetatus(db,entity.Id, "A")) return 1;
                    break;
                case "1"://禁用
                    if( UpdateOrganizetatus(db, entity.Id, "B"))return 1;
                    break;
                case "3": //删除
                    if (DeleteItem(db,Convert.ToDecimal(entity.Id))) return 1;
                    break;
                case "2":
                case "4": //insert
                    if (InsertOrUpdate(db, entity)) return 1;
                    break;
                default:
                    // Any Type other than 0 to 4 stops here, so such a record never reaches the
                    // table.
                    throw new ArgumentNullException("type没有" + item.Type + "这个类型的参数");
            }
            // Only the 2 and 4 case can reach this, because InsertOrUpdate returns false on zero
            // rows while the status and delete helpers throw their own exceptions.
            throw new NotImplementedException("操作失败");
        }) > 0;
    }

    public bool SaveList(List<Dto.webApi.ErpOrganize> Organize)
    {
        var list = Organize.Select(GetOrganize).ToList();
        // Grouping runs one batch per run of consecutive records with one Type, so the order of
        // operations follows the order the ERP sent them in.
        var groupBy = CollectionUtil.GroupConsecutive(list, s => s.Type);
        return UseTransaction(db =>
        {
            foreach (var o in groupBy)
            {
                // Keys are the Type values copied onto each entity by GetOrganize, so they match
                // the codes Save checks.
                switch (o.Key)
                {
                    case "0":
                        if (!UpdateOrganizetatusBatch(db,o.Value,"A")) throw new NotImplementedException("启用失败");
                        break;
                    case "1":
                        if (!UpdateOrganizetatusBatch(db, o.Value, "B")) throw new NotImplementedException("禁用失败");
                        break;
                    case "3":
                        if (!DeleteItemBatch(db, o.Value)) throw new NotImplementedException("删除失败");
                        break;
                    case "2":
                    case "4":
                        if (!InsertOrUpdateBatch(db, o.Value)) throw new NotImplementedException("同步失败");
                        break;
                    default:
                        throw new ArgumentNullException("type没有" + o.Key + "这个类型的参数");
                }
            }

            // Reached only when every group succeeded, since each failed group throws inside the
            // loop.
            return 1;
        }) > 0;
    }
    private bool UpdateOrganizetatus(SqlSugarScope db,decimal itemId, string status)
    {

        // Sets Fforbidstatus for the one id; an id not in the table updates zero rows and throws,
        // with the message chosen by whether status is A.
        var res = db.Updateable<Organize>()
            .SetColumns(s=>s.Fforbidstatus==status)
            .Where(s=>s.Id==itemId)
            .ExecuteCommand();
        if (res > 0) return true;
        throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
    }

    private bool InsertItem(SqlSugarScope db,Organize entity)
    {
        int iResult = db.Insertable<Organize>(entity).ExecuteCommand();
        if (iResult > 0) return true;
        throw new NotImplementedException("插入失败");
    }
    private bool DeleteItem(SqlSugarScope db,decimal itemId)
    {
        int iResult = db.Deleteable<Organize>().In(itemId).ExecuteCommand();
        if (iResult > 0) return true;
        throw new NotImplementedException("删除失败");
    }

    private Organize GetOrganize(Dto.webApi.ErpOrganize organize)
    {
        var entity = new Organize
        {
            Id = Convert.ToDecimal(organize.Id),
            Fnumber = organize.FNumber,
            Fname = organize.FName,
            Fforbidstatus = organize.FForbidStatus,
            Fcreatedate = organize.fCreateDate == null ? null : DateTime.ParseExact(organize.fCreateDate, "yyyy-MM-dd HH:mm:ss", null),
            Type = organize.Type
        };
        return entity;
    }
    private bool UpdateOrganizetatusBatch(SqlSugarScope db,List<Organize> itemList, string status)
    {
        var ids = itemList.Select(it => it.Id).ToArray();
        var res = db.Updateable<Organize>()
            .SetColumns(s=>s.Fforbidstatus==status)
            .Where(s=>ids.Contains(s.Id))
            .ExecuteCommand();
        // Succeeds when at least one row changed, so with three ids of which only one exists, res
        // is 1 and the whole batch counts as done.
        if (res > 0) return true;
        throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
    }

    private bool InsertItemBatch(SqlSugarScope db,List<Organize> itemList)
    {
        int iResult = db.Insertable<Organize>(itemList).ExecuteCommand();
        if (iResult > 0) return true;
        throw new NotImplementedException("插入失败");
    }
    private bool DeleteItemBatch(SqlSugarScope db,List<Organize> itemList)
    {
        var ids = itemList.Select(it => it.Id).ToArray();
        // Deletes by primary key with one IN list; as with the status batch, any nonzero count is
        // success, and it throws only when no id matched.
        int iResult = db.Deleteable<Organize>().In(ids).ExecuteCommand();
        if (iResult > 0) return true;
        throw new NotImplementedException("删除失败");
    }
    private bool InsertOrUpdate(SqlSugarScope db,Organize entity)
    {
        // Checks existence first, then either updates the full entity by its key or inserts it,
        // costing two database round-trips per record.
        if (db.Queryable<Organize>().Any(e => e.Id== entity.Id))
        {
            int iResult = db.Updateable(entity).ExecuteCommand();
            if (iResult > 0) return true;
        }
        else
        {
            int iResult = db.Insertable(entity).ExecuteCommand();
            if (iResult > 0) return true;
        }
        return false;
    }

    private bool InsertOrUpdateBatch(SqlSugarScope db,List<Organize> itemList)
    {
        foreach (var entity in itemList)
        {
            // Stops at the first record that affected no rows; records before it were already
            // written in the same transaction, and SaveList then throws.
            if (!InsertOrUpdate(db, entity)) return false;
        }
        return true;
    }

    /// <summary>
    /// Walks through inherited repository calls as examples; it runs real queries and writes,
    /// including DeleteById on ids 1 and 2, so calling it changes table data.
    /// </summary>
    public void Study()
    {
        // 演示 仓储使用
        //1.根据id取单条数据
        Organize getbyid = this.GetById(1);
        //2.获取所有数据
        List<Organize> getlist = this.GetList();
        //3.获取所有数据
        List<Organize> getlist_where = this.GetList(it=>true);
        //4.获取所有数据分页
        PageModel page = new PageModel() { PageIndex=1,PageSize=2};//设置当前页和一页条数
        // GetPageList fills page.TotalCount, which the next line prints; the same page object is
        // reused by the later paging calls.
        var getlist_oagenation = this.GetPageList(it=>true,page);
        Console.Write(page.TotalCount);
        //5.获取所有数据分页 排序方式就能是asc对应升序 desc对应降序
        var getlist_oagenation_orderby = this.GetPageList(it => true, page,it=>SqlFunc.GetRandom(),OrderByType.Asc);
        Console.Write(page.TotalCount);
        //6.获取所有数据分页 条件搜索
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(Organize).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id等于 1的
        var getlist_oagenation_where = this.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var queryable = this.AsQueryable().Where(x=>true).ToList();

        // 演示 写操作
        //1.根据实体插入一条
        Organize insertByEntity = new Organize() { };
        this.Insert(insertByEntity);
        //2.根据实体插入多条
        Organize[] insertByEntity2 = new Organize[] { insertByEntity };
        this.InsertRange(insertByEntity2);
        //3.根据实体插入一条并返回自增列
        var Organize_id_number = this.InsertReturnIdentity(insertByEntity);
        //4.根据实体插入一条并使用sugar的Insertable方法返回OrganizeInsertable对象这样就可以进行如后续
        this.AsInsertable(insertByEntity).ExecuteCommand();


        //1.根据实体更新一条
        Organize UpdateByEntity = new Organize() { };
        this.Update(UpdateByEntity);
        //2.根据实体更新多条
        Organize[] UpdateByEntity2 = new Organize[] { UpdateByEntity };
        this.UpdateRange(UpdateByEntity2);
        //3.根据实体更新一条并使用sugar的Updateable方法返OrganizeUpdateable对象这样就可以进行如后续
        this.AsUpdateable(UpdateByEntity).ExecuteCommand();

        //1.根据实体删除一条
        Organize DeleteByEntity = new Organize() { };
        this.Delete(DeleteByEntity);
        //2.根据实体删除主键=1的数据
        this.DeleteById(1);
        //2.根据实体删除主键=根据int数据
        this.DeleteById(new int[]{1,2});
        //2.根据条件删除所有数据
        this.Delete(it=>false);
        //3.使用sugar的Deleteable方法返回OrganizeDeleteable对象这样就可以进行如后续
        this.AsDeleteable().Where(it=>false).ExecuteCommand();

    }

}
