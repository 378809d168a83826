/*
 * Repository for MesInvItemMoveItems rows, built by passing null to the base constructor.
 */
using MES.Service.DB;
using MES.Service.Modes.FBSDB;
using MES.Service.service;

namespace MES.Service.service.FBSDB
{
    public class FbsDbBManager : Repository<MesInvItemMoveItems>
    {
        public FbsDbBManager() : base(null) { }
    }
}
