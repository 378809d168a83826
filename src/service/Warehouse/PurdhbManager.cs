using MES.Service.DB;
using MES.Service.Modes;

namespace MES.Service.service.Warehouse;

/// <summary>
/// Repository for PURDHB rows.
/// </summary>
public class PurdhbManager : Repository<Purdhb>
{
}
