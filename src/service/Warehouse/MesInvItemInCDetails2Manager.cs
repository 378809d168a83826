/*
 * Repository for MesInvItemInCDetails2 rows that adds nothing to its inherited data access.
 */
using MES.Service.DB;
using MES.Service.Modes;
using System.Reflection.Emit;

namespace MES.Service.service.Warehouse
{
    public class MesInvItemInCDetails2Manager : Repository<MesInvItemInCDetails2>
    {
    }
}
