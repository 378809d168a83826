/*
 * One department-tree node with an id, a label, a value and a child list that starts empty rather
 * than null.
 */
using System.Collections.Generic;

namespace MES.Service.Modes
{
    /// <summary>
    /// 部门树
    /// </summary>
    public class DeptNode
    {
        public decimal Id { get; set; }

        public string Label { get; set; }
        public decimal Value { get; set; }

        public List<DeptNode> Children { get; set; } = new List<DeptNode>();
    }

}
