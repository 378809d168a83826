/*
 * Converts ERP item-category records into MesItemType entities and applies them to the repository:
 * type code "0" inserts, "1" deletes by Id, and any other code throws. Save handles one record.
 * SaveList maps every record first, splits the list into runs of consecutive equal codes, and runs
 * one batch insert or delete per run in input order. A repository call that returns false is
 * turned into an exception, and errors raised during dispatch are rethrown wrapped in
 * ApplicationException.
 */
using MES.Service.Dto.webApi;
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.util;

namespace MES.Service.service.BasicData;

/// <summary>
/// 物料类别管理
/// </summary>
public class MesItemTypeManager : Repository<MesItemType>
{
    public bool Save(ErpItemType customer)
    {
        // Mapping runs before the try block, so a conversion error from a non-numeric Id reaches
        // the caller unwrapped.
        var entity = GetMesItemType(customer);
        try
        {
            // The unknown-code branch throws inside the try, so callers receive an
            // ApplicationException whose inner exception is the ArgumentNullException.
            return customer.Type switch
            {
                "0" => InsertItemType(entity),
                "1" => DeleteItemType(entity.Id),
                _ => throw new ArgumentNullException($"type没有{customer.Type}这个类型的参数")
            };
        }
        catch (Exception ex)
        {
            // 包装其他异常
            throw new ApplicationException("操作失败: " + ex.Message, ex);
        }
    }

    /// <summary>
    /// 插入物料类别
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    /// <exception cref="NotImplementedException"></exception>
    private bool InsertItemType(MesItemType entity)
    {
        var insert = base.Insert(entity);
        if (insert)
        {
            return insert;
        }
        // A false result from Insert becomes an exception, so this method never returns false.
        throw new NotImplementedException("插入失败");
    }

    /// <summary>
    /// 根据主键删除物料类别
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <exception cref="NotImplementedException"></exception>
    private bool DeleteItemType(decimal id)
    {
        // Deletes by the ERP Id after its conversion to decimal, and a false result throws.
        var delete = base.DeleteById(id);
        if (delete)
        {
            return delete;
        }

        throw new NotImplementedException("删除失败");
    }

    private MesItemType GetMesItemType(ErpItemType department)
    {
        // Id is the ERP Id passed through Convert.ToDecimal, so "42" becomes 42. Company and
        // Factory are fixed to "1000", and CreateDate is the local time of mapping.
        return new MesItemType
        {
            Id = Convert.ToDecimal(department.Id),
            Pgroup = department.FParentId,
            Tcode = department.FNumber,
            Tname = department.FName,
            Description = department.FDescription,
            CreateDate = DateTime.Now,
            Company = "1000",
            Factory = "1000",
        };
    }

    /// <summary>
    /// 按操作类型分组后批量保存
    /// </summary>
    /// <param name="departments"></param>
    /// <returns></returns>
    /// <exception cref="NotImplementedException"></exception>
    public bool SaveList(List<ErpItemType> departments)
    {
        var itemTypes = new List<MesItemType>();
        departments.ForEach(s =>
        {
            var mesItemType = GetMesItemType(s);
            // Type is copied onto the entity because the grouping key is read from MesItemType
            // rather than from the ERP record.
            mesItemType.Type = s.Type;
            itemTypes.Add(mesItemType);
        });
        
        // Groups of consecutive codes follow the input order. For codes ["0","1","0"], an insert
        // runs, then a delete, then an insert.
        var groupedByType = CollectionUtil.GroupConsecutive(itemTypes, s => s.Type);

        var results = new List<bool>();

        // 使用switch-case处理不同的类型
        foreach (var kvp in groupedByType)
        {
            string type = kvp.Key;
            List<MesItemType> typeList = kvp.Value;

            // An exception stops the remaining groups. This method does not roll back the groups
            // it has already applied.
            try
            {
                switch (type)
                {
                    case "0":
                        results.Add(InsertItemTypeBatch(typeList));
                        break;

                    case "1":
                        results.Add(DeleteItemTypeBatch(typeList));
                        break;

                    default:
                        // Unknown codes are found only when their group is reached, so earlier
                        // groups have already been written.
                        throw new ArgumentNullException($"type没有{type}这个类型的参数");
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("批量操作失败: " + ex.Message, ex);
            }
        }

        // 如果所有操作都成功，返回true
        if (results.All(b => b))
        {
            return true;
        }

        // The batch helpers throw instead of returning false, so this line is reached only if a
        // helper returns false without throwing.
        throw new NotImplementedException("接口执行失败");
    }

    /// <summary>
    /// 批量插入物料类别
    /// </summary>
    /// <param name="itemTypeList"></param>
    /// <returns></returns>
    /// <exception cref="NotImplementedException"></exception>
    private bool InsertItemTypeBatch(List<MesItemType> itemTypeList)
    {
        var insert = base.InsertRange(itemTypeList);
        if (insert)
        {
            return insert;
        }
        throw new NotImplementedException("插入失败");
    }

    /// <summary>
    /// 批量删除物料类别
    /// </summary>
    /// <param name="itemTypeList"></param>
    /// <returns></returns>
    /// <exception cref="NotImplementedException"></exception>
    private bool DeleteItemTypeBatch(List<MesItemType> itemTypeList)
    {
        var ids = itemTypeList.Select(it => it.Id).ToArray();
        // DeleteByIds takes an object array, so each decimal Id is boxed before the single batch
        // delete.
        var delete = base.DeleteByIds(ids.Select(d => (object)d).ToArray());
        if (delete)
        {
            return delete;
        }

        throw new NotImplementedException("删除失败");
    }
}
