using MES.Service.DB;
using MES.Service.Modes;

namespace MES.Service.service.Warehouse;

/// <summary>
/// Repository for PURDKA rows.
/// </summary>
public class PurdkaManager : Repository<Purdka>
{
}
