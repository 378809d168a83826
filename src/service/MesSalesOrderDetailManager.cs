/*
 * Repository for sales order detail rows, adding nothing to the inherited
 * Repository<MesSalesOrderDetail> behaviour.
 */
using MES.Service.Dto.webApi;
using MES.Service.DB;
using MES.Service.Modes;
using System.Runtime.ConstrainedExecution;
using SqlSugar;
namespace MES.Service.service
{
    public class MesSalesOrderDetailManager : Repository<MesSalesOrderDetail>
    {

    }
}
