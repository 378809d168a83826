/*
 * Declares an empty class, internal to its assembly, with no members and no table mapping.
 */
using SqlSugar;


namespace MES.Service.Modes.SJ
{
    class MESQMCHECKITEM

    {
    }
}
