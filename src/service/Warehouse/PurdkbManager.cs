using MES.Service.DB;
using MES.Service.Modes;

namespace MES.Service.service.Warehouse;

/// <summary>
/// Repository for PURDKB rows.
/// </summary>
public class PurdkbManager : Repository<Purdkb>
{
}
