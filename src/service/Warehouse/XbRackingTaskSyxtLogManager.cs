/*
 * Handles two task feedback calls against log rows found by task code. Each call checks the DTO's
 * required fields, loads the first log row with that task code and rejects the call when the
 * stored pallet code differs. It then updates the status columns of every row with that task code:
 * code 200 for completion, with an optional six-digit location turned into row, level and column
 * text, or code 500 with the reported error text. Failures, including thrown exceptions, come back
 * as RackingTaskResponse.Fail messages rather than propagating. ValidateTaskExists is a separate
 * yes/no check on the same task code.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;

namespace MES.Service.service.Warehouse
{
    /// <summary>
    /// 上下层穿梭车任务日志表 Manager
    ///
    /// 功能：
    /// 1. 任务完成反馈接口逻辑处理
    /// 2. 任务异常信息反馈接口逻辑处理
    /// </summary>
    public class XbRackingTaskSyxtLogManager : Repository<XbRackingTaskSyxtLog>
    {
        #region 任务完成反馈

        /// <summary>
        /// 校验任务号是否存在
        /// </summary>
        /// <param name="dto">任务完成反馈DTO</param>
        /// <returns>true-存在，false-不存在</returns>
        public bool ValidateTaskExists(TaskCompleteReportDto dto)
        {
            // A null DTO or blank task code answers false without querying.
            if (dto == null || string.IsNullOrWhiteSpace(dto.TaskCode))
            {
                return false;
            }

            var exists = Context.Queryable<XbRackingTaskSyxtLog>()
                .Where(t => t.TaskCode == dto.TaskCode)
                .Any();

            return exists;
        }

        /// <summary>
        /// 处理任务完成反馈
        /// 更新任务状态为完成
        /// </summary>
        /// <param name="dto">任务完成反馈DTO</param>
        /// <returns>任务响应</returns>
        public RackingTaskResponse TaskCompleteReport(TaskCompleteReportDto dto)
        {
            if (dto == null)
                return RackingTaskResponse.Fail("参数不能为空");

            if (string.IsNullOrWhiteSpace(dto.TaskCode))
                return RackingTaskResponse.Fail("任务号不能为空");

            if (string.IsNullOrWhiteSpace(dto.PalletCode))
                return RackingTaskResponse.Fail("托盘编码不能为空");

            try
            {
                // First gives null when no row matches, and the next check turns that into a
                // failure naming the task code.
                var task = Context.Queryable<XbRackingTaskSyxtLog>()
                    .Where(t => t.TaskCode == dto.TaskCode)
                    .First();

                if (task == null)
                    return RackingTaskResponse.Fail($"任务号[{dto.TaskCode}]不存在");

                if (task.PalletCode != dto.PalletCode)
                    return RackingTaskResponse.Fail($"托盘编码不匹配，期望[{task.PalletCode}]，实际[{dto.PalletCode}]");

                // 转换库位编码为中文描述
                string locCodeChinese = null;
                // A null or empty location is allowed: locCodeChinese stays null, and the update
                // below still writes the incoming LocCode and a null LocCodeChinese.
                if (!string.IsNullOrEmpty(dto.LocCode))
                {
                    // Only a value of exactly six digit characters reaches the conversion, so its
                    // three two-character substrings always exist.
                    if (dto.LocCode.Length != 6 || !dto.LocCode.All(char.IsDigit))
                        return RackingTaskResponse.Fail("库位编码格式错误，应为6位数字");

                    locCodeChinese = ConvertLocCodeToChinese(dto.LocCode);
                }

                // 更新任务状态
                var result = Context.Updateable<XbRackingTaskSyxtLog>()
                    .SetColumns(t => t.LocCode == dto.LocCode)
                    .SetColumns(t => t.LocCodeChinese == locCodeChinese)
                    .SetColumns(t => t.Code == "200")
                    .SetColumns(t => t.JsonMessage == "任务完成")
                    .SetColumns(t => t.CodeMessage == "任务完成")
                    .Where(t => t.TaskCode == dto.TaskCode)
                    .ExecuteCommand();

                // A zero count means no row matched at update time; any exception from the query
                // or the update is caught below and returned with its message.
                if (result <= 0)
                    return RackingTaskResponse.Fail("更新任务日志失败");

                return RackingTaskResponse.Success();
            }
            catch (Exception ex)
            {
                return RackingTaskResponse.Fail("更新任务日志失败：" + ex.Message);
            }
        }

        #endregion

        #region 任务异常信息反馈

        /// <summary>
        /// 私有方法：转换库位编码为中文描述
        /// 规则：AABBCC → AA排BB层CC列
        /// </summary>
        /// <param name="locCode">6位数字库位编码</param>
        /// <returns>中文描述，如：18排13层5列</returns>
        private string ConvertLocCodeToChinese(string locCode)
        {
            // Worked example: 010203 gives 1, 2 and 3, so the result is 1排2层3列, because int.Parse
            // drops the leading zeros.
            int firstGroup = int.Parse(locCode.Substring(0, 2));   // 第一组：第1-2位
            int secondGroup = int.Parse(locCode.Substring(2, 2));  // 第二组：第3-4位
            int thirdGroup = int.Parse(locCode.Substring(4, 2));   // 第三组：第5-6位

            return $"{firstGroup}排{secondGroup}层{thirdGroup}列";
        }

        /// <summary>
        /// 处理任务异常信息反馈
        /// </summary>
        /// <param name="dto">任务异常信息反馈DTO</param>
        /// <returns>任务响应</returns>
        public RackingTaskResponse TaskErrorReport(TaskErrorReportDto dto)
        {
            if (dto == null)
                return RackingTaskResponse.Fail("参数不能为空");

            if (string.IsNullOrWhiteSpace(dto.TaskCode))
                return RackingTaskResponse.Fail("任务号不能为空");

            if (string.IsNullOrWhiteSpace(dto.PalletCode))
                return RackingTaskResponse.Fail("托盘编码不能为空");

            // Unlike completion, an error report needs a non-blank ErrorMessage, which is stored
            // in both JsonMessage and CodeMessage; the location columns are left unchanged.
            if (string.IsNullOrWhiteSpace(dto.ErrorMessage))
                return RackingTaskResponse.Fail("错误信息不能为空");

            try
            {
                var task = Context.Queryable<XbRackingTaskSyxtLog>()
                    .Where(t => t.TaskCode == dto.TaskCode)
                    .First();

                if (task == null)
                    return RackingTaskResponse.Fail($"任务号[{dto.TaskCode}]不存在");

                if (task.PalletCode != dto.PalletCode)
                    return RackingTaskResponse.Fail($"托盘编码不匹配，期望[{task.PalletCode}]，实际[{dto.PalletCode}]");

                // 更新任务异常信息
                var result = Context.Updateable<XbRackingTaskSyxtLog>()
                    .SetColumns(t => t.Code == "500")
                    .SetColumns(t => t.JsonMessage == dto.ErrorMessage)
                    .SetColumns(t => t.CodeMessage == dto.ErrorMessage)
                    .Where(t => t.TaskCode == dto.TaskCode)
                    .ExecuteCommand();

                // Same outcome rules as completion: zero updated rows or a thrown exception both
                // return Fail.
                if (result <= 0)
                    return RackingTaskResponse.Fail("更新任务日志失败");

                return RackingTaskResponse.Success();
            }
            catch (Exception ex)
            {
                return RackingTaskResponse.Fail("更新任务日志失败：" + ex.Message);
            }
        }

        #endregion

        public XbRackingTaskSyxtLogManager() : base(null)
        {
        }
    }
}
