/*
 * Repository for sales order line rows, with no behavior beyond the inherited methods. Its one
 * method calls each inherited query, insert, update and delete method once, on blank line entities
 * and the fixed keys 1 and 2.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.BasicData
{
    /// <summary>
    /// Every operation comes from the generic base repository, bound to SalesOrderDetail.
    /// </summary>
    public class SalesOrderDetailManager : Repository<SalesOrderDetail>
    {

        /// <summary>
        /// Sample calls only; nothing in it reads input or returns a result.
        /// </summary>
        public void Study()
        {
            #region 查询方法示例
            var b = GetById(1);            // 按主键查询                                                                 
            var list = GetList();        // 无条件查询所有                                                             
            var list1 = GetList(it => true);                    // 按条件查询                                                                    
            var pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };// 分页查询                                                                 
            GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);
            // The random ordering makes repeated calls return different rows for the same page.
            GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.TotalCount);

            var conModels = new List<IConditionalModel>();           // 动态条件查询
            // The filtered column is whichever property reflection lists first at run time,
            // because GetProperties has no fixed order.
            conModels.Add(new ConditionalModel()
            {
                FieldName = typeof(SalesOrderDetail).GetProperties()[0].Name,
                ConditionalType = ConditionalType.Equal,
                FieldValue = "1"
            });
            GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            AsQueryable().Where(x => true).ToList();                 // 添加复杂查询请AsQueryable()
            #endregion

            #region 插入方法示例
            var salesOrderDetail = new SalesOrderDetail();
            var salesOrderDetails = new SalesOrderDetail[1]
            {
                            salesOrderDetail
            };
            Insert(salesOrderDetail);  //实体插入
            InsertRange(salesOrderDetails);    //批量插入   传递对象请一定放在数组里
            InsertReturnIdentity(salesOrderDetail);    // 实体插入返回主键
            AsInsertable(salesOrderDetail).ExecuteCommand();    //动态构造插入所需要的参数参数必填其他都不需要写
            #endregion

            #region 更新方法示例
            var updateDetail = new SalesOrderDetail();

            var updateDetails = new SalesOrderDetail[1]
            {
                          updateDetail
            };
            Update(updateDetail); //带参数更新所有字段
            UpdateRange(updateDetails);    //批量更新                                         
            AsUpdateable(updateDetail).ExecuteCommand(); //动态更改需要更改的列不传更新所有列可以搭配IgnoreColumns使用
            #endregion

            #region 删除方法示例
            var deleteDetail = new SalesOrderDetail();//根据实体删除需要传值
            Delete(deleteDetail);
            DeleteById(1);                // 按主键删除
            // The integer keys 1 and 2 are passed as an array, so both rows are targeted in one
            // call.
            DeleteById(new int[] { 1, 2 });// 按主键列表批量删除                                               
            // The predicate it => false selects no rows, so this delete and the one below remove
            // nothing.
            Delete(it => false);                 // 按条件删除
            AsDeleteable().Where(it => false).ExecuteCommand();  //动态删除  it 为实体对象根据实体属性动态判断
            #endregion
        }

    }
}
