/*
 * Gives the MesInvItemIns entity its own repository class, adding nothing to the base Repository.
 */
using MES.Service.DB;
using MES.Service.Modes;

namespace MES.Service.service.Warehouse
{
    public class MesInvItemInsManager : Repository<MesInvItemIns>
    {
        public MesInvItemInsManager() : base()
        {

        }
    }
}
