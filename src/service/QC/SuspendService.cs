/*
 * Reads production orders, lines and departments, and records and updates MesQsSuspend rows
 * through SqlSugar. getDept and GetLines narrow departments and then lines to those with orders in
 * the statuses in statusArray. GetLines also hides lines that already have a row with IsSuspend 0,
 * which getAllByDeptNo and getOpenLine list. save creates such rows and UpdateById changes them,
 * each in its own transaction.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.QC
{
    public class SuspendService
    {
        /// <summary>
        /// Order statuses (Daa018) that count as active in getDept and GetLines.
        /// </summary>
        private readonly string[] statusArray = { "开工", "待开工" };
        public List<SysDepartment> getDept()
        {
            var db = SqlSugarHelper.GetInstance();

            // The inner join keeps only orders whose Daa001 matches a QsQaItemXj BillNo, and the
            // LineName filter drops orders without a matching line; grouping yields one entry per
            // department code and name.
            var list = db.Queryable<Womdaa, MesLine, QsQaItemXj, SysDepartment>((a, b, c, d) => new JoinQueryInfos(
                JoinType.Left, a.Daa002 == b.Id.ToString(),
                JoinType.Inner, a.Daa001 == c.BillNo,
                JoinType.Left, b.Departmentcode == d.Departmentcode
                ))
                .Where((a, b, c, d) => b.LineName != null && statusArray.Contains(a.Daa018))
                .GroupBy((a, b, c, d) => new { Departmentcode = b.Departmentcode, Departmentname = d.Departmentname })
                .Select((a, b, c, d) => new SysDepartment { Departmentcode = b.Departmentcode, Departmentname = d.Departmentname })
                .ToList();   
            
            return list;
        }

        public List<MesLine> GetLines(string deptCode)
        {
            var db = SqlSugarHelper.GetInstance();
            var list = db.Queryable<Womdaa, MesLine, QsQaItemXj>((a, b, c) => new JoinQueryInfos(
                JoinType.Left, a.Daa002 == b.Id.ToString() ,
                JoinType.Inner, a.Daa001 == c.BillNo
                ))
                .Where((a, b, c) => b.LineName != null && statusArray.Contains(a.Daa018) && b.Departmentcode == deptCode)
                .GroupBy((a, b, c) => new { LineNo = b.LineNo, LineName = b.LineName })
                .Select((a, b, c) => new MesLine { LineNo = b.LineNo, LineName = b.LineName })
                .ToList();
            // Every row with IsSuspend 0 is loaded, across all departments, and compared in
            // memory.
            var mesQsSuspends = db
                .Queryable<MesQsSuspend>().Where(s =>s.IsSuspend == 0).ToList();
            // Drops any line whose LineNo appears in those rows; with lines L1 and L2 and one such
            // row for L2, only L1 is returned, and with no rows All is true so every line stays.
            return list.Where(p => mesQsSuspends.All(e => e.LineNo != p.LineNo)).ToList();

        }

        public int save(MesQsSuspend entity)
        {
            // CreateDate is set on the caller's object before the insert.
            entity.CreateDate = DateTime.Now;
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // Returns the count of inserted rows.
                return db.Insertable<MesQsSuspend>(entity).ExecuteCommand();
            });
        }
        public List<MesQsSuspend> getAllByDeptNo(string deptNo)
        {
            var list = SqlSugarHelper.GetInstance().Queryable<MesQsSuspend>()
                .Where(a => a.DeptNo == deptNo && a.IsSuspend == 0)
                .ToList();
            return list;
        }
        public List<MesQsSuspend> getOpenDept()
        {
            // Not filtered on IsSuspend, so departments appear whatever the state of their rows.
            var list = SqlSugarHelper.GetInstance().Queryable<MesQsSuspend>()
                .GroupBy(a=> new { DeptNo=a.DeptNo,DeptName=a.DeptName })
                .Select(a=> new MesQsSuspend {DeptNo=a.DeptNo,DeptName=a.DeptName })
                .ToList();
            return list;
        }
        public List<MesQsSuspend> getOpenLine(string deptNo)
        {
            var list = SqlSugarHelper.GetInstance().Queryable<MesQsSuspend>()
                .Where(a => a.DeptNo == deptNo && a.IsSuspend == 0)
                .GroupBy(a => new { LineNo = a.LineNo, LineName = a.LineName })
                .Select(a => new MesQsSuspend { LineNo = a.LineNo, LineName = a.LineName })
                .ToList();
            return list;
        }

        public int UpdateById(MesQsSuspend entity)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db => {
                // In SqlSugar, each == inside SetColumns assigns the column; OpenDate takes the
                // server's current time, and a missing Id updates nothing and returns 0.
                return db.Updateable<MesQsSuspend>()
                .SetColumns(a => a.IsSuspend==entity.IsSuspend)
                .SetColumns(a => a.OpenDate==DateTime.Now)                
                .SetColumns(a => a.TimeDifference==entity.TimeDifference)
                .Where(a => a.Id == entity.Id)
                .ExecuteCommand();
            });
        }
    }
}
