/*
 * Saves and reads PCB inspection results through SqlSugar, as one header row in MesPcbTestData
 * plus component rows in MesPcbComponentData linked by TestDataId. The whole-board and
 * single-board saves map their DTO onto the same header entity and tag it "WHOLE" or "SINGLE".
 * Each save runs a lambda through SqlSugarHelper.UseTransactionWithOracle that inserts the header,
 * takes its identity and then inserts the components carrying that id. The read methods query by
 * id, by barcode or by a filtered page, and delete removes components before the header. Every
 * public method rethrows failures as a new Exception with a message prefix and the original as
 * inner exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.DB;
using SqlSugar;
using MES.Service.util;

namespace MES.Service.service.QC
{
    /// <summary>
    /// PCB检测数据服务类
    /// 处理PCB检测数据的业务逻辑
    /// </summary>
    public class PcbTestDataService
    {
        /// <summary>
        /// 保存整板检测数据
        /// 包括主表和器件明细数据
        /// </summary>
        /// <param name="dto">整板检测数据DTO</param>
        /// <returns>保存结果，true表示成功</returns>
        public bool SaveWholeboardData(WholeboardGenerateDto dto)
        {
            // Any failure inside, including a FormatException from DateTime.Parse in the
            // converter, is caught here and rethrown with the original kept as the inner
            // exception.
            try
            {
                // The lambda starts its count at 1 for the header, so whenever it completes it
                // returns at least 1 and the comparison with 0 yields true.
                return SqlSugarHelper.UseTransactionWithOracle(db =>
                {
                    // 保存主表数据
                    var testData = ConvertWholeboardToEntity(dto);
                    // CreateTime and DataType are set here rather than in the converter, and
                    // DataType is the value that GetPcbTestDataPage filters on.
                    testData.CreateTime = DateTime.Now;
                    testData.DataType = "WHOLE";
                    // The identity comes back as an int and is widened to the decimal testDataId
                    // that every component row stores.
                    var testDataId = db.Insertable(testData).ExecuteReturnIdentity();
                    
                    // 保存器件明细数据
                    int insertCount = 1; // 主表插入
                    // With null or empty BoardData, only the header is written and the lambda
                    // returns 1.
                    if (dto.BoardData != null && dto.BoardData.Count > 0)
                    {
                        // Components from all boards are gathered so they go in with a single
                        // Insertable call. The component rows have no board field, so which board
                        // each one came from is not stored.
                        var allComponents = new List<MesPcbComponentData>();
                        foreach (var board in dto.BoardData)
                        {
                            if (board.CompData != null && board.CompData.Count > 0)
                            {
                                var components = ConvertComponentListToEntity(board.CompData, testDataId);
                                allComponents.AddRange(components);
                            }
                        }
                        
                        // This skips the insert when boards exist but none of them carries
                        // CompData.
                        if (allComponents.Count > 0)
                        {
                            // Example: a header plus two boards with 3 and 2 components gives
                            // insertCount = 1 + 5 = 6, assuming the command reports affected rows.
                            insertCount += db.Insertable(allComponents).ExecuteCommand();
                        }
                    }
                    
                    return insertCount;
                }) > 0;
            }
            catch (Exception ex)
            {
                throw new Exception("保存整板检测数据失败: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// 保存单板检测数据
        /// 包括主表和器件明细数据
        /// </summary>
        /// <param name="dto">单板检测数据DTO</param>
        /// <returns>保存结果，true表示成功</returns>
        public bool SaveSingleBoardData(SingleBoardGenerateDto dto)
        {
            try
            {
                return SqlSugarHelper.UseTransactionWithOracle(db =>
                {
                    // 保存主表数据
                    var testData = ConvertSingleBoardToEntity(dto);
                    testData.CreateTime = DateTime.Now;
                    // "SINGLE" separates these rows from whole-board rows that share the same
                    // table.
                    testData.DataType = "SINGLE";
                    var testDataId = db.Insertable(testData).ExecuteReturnIdentity();
                    
                    // 保存器件明细数据
                    int insertCount = 1; // 主表插入
                    // Without component data, only the header is saved and the result is still
                    // true.
                    if (dto.CompData != null && dto.CompData.Count > 0)
                    {
                        var components = ConvertComponentListToEntity(dto.CompData, testDataId);
                        insertCount += db.Insertable(components).ExecuteCommand();
                    }
                    
                    return insertCount;
                }) > 0;
            }
            catch (Exception ex)
            {
                throw new Exception("保存单板检测数据失败: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// 根据ID获取PCB检测数据
        /// 包括主表信息
        /// </summary>
        /// <param name="id">检测数据ID</param>
        /// <returns>PCB检测数据</returns>
        public MesPcbTestData GetPcbTestDataById(decimal id)
        {
            try
            {
                // Filters on the decimal primary key and returns the first matching header.
                return SqlSugarHelper.GetInstance().Queryable<MesPcbTestData>().Where(x => x.Id == id).First();
            }
            catch (Exception ex)
            {
                throw new Exception("获取PCB检测数据失败: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// 分页查询PCB检测数据
        /// </summary>
        /// <param name="dataType">数据类型 WHOLE/SINGLE</param>
        /// <param name="deviceName">设备名称</param>
        /// <param name="pcbSn">PCB条码</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <returns>分页结果</returns>
        public (List<MesPcbTestData> list, int total) GetPcbTestDataPage(string dataType = null, string deviceName = null, string pcbSn = null,
            DateTime? startTime = null, DateTime? endTime = null, int pageIndex = 1, int pageSize = 20)
        {
            try
            {
                var db = SqlSugarHelper.GetInstance();
                // total is filled through the ref argument of ToPageList and holds the count of
                // all matching rows, not just the current page.
                int total = 0;
                
                // Each WhereIF adds its filter only when its condition is true. dataType is
                // matched exactly, while deviceName and pcbSn are substring matches. For example,
                // dataType "WHOLE" with only startTime set applies two filters. Rows are sorted
                // newest test time first, and pageIndex counts from 1. With total 45 and pageSize
                // 20, page 3 holds 5 rows.
                var list = db.Queryable<MesPcbTestData>()
                    .WhereIF(StringUtil.IsNotNullOrEmpty(dataType), x => x.DataType == dataType)
                    .WhereIF(StringUtil.IsNotNullOrEmpty(deviceName), x => x.DeviceName.Contains(deviceName))
                    .WhereIF(StringUtil.IsNotNullOrEmpty(pcbSn), x => x.PcbSn.Contains(pcbSn))
                    .WhereIF(startTime.HasValue, x => x.PcbTestTime >= startTime.Value)
                    .WhereIF(endTime.HasValue, x => x.PcbTestTime <= endTime.Value)
                    .OrderBy(x => x.PcbTestTime, OrderByType.Desc)
                    .ToPageList(pageIndex, pageSize, ref total);
                
                return (list, total);
            }
            catch (Exception ex)
            {
                throw new Exception("查询PCB检测数据失败: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// 根据检测数据ID获取器件明细数据
        /// </summary>
        /// <param name="testDataId">检测数据ID</param>
        /// <returns>器件明细数据列表</returns>
        public List<MesPcbComponentData> GetComponentDataByTestDataId(decimal testDataId)
        {
            try
            {
                var db = SqlSugarHelper.GetInstance();
                // Returns all components of one header, sorted by designator, with no paging.
                return db.Queryable<MesPcbComponentData>()
                    .Where(x => x.TestDataId == testDataId)
                    .OrderBy(x => x.CompDesignator)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("获取器件数据失败: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// 根据PCB条码获取检测数据列表
        /// </summary>
        /// <param name="pcbSn">PCB条码</param>
        /// <returns>检测数据列表</returns>
        public List<MesPcbTestData> GetPcbTestDataByPcbSn(string pcbSn)
        {
            try
            {
                var db = SqlSugarHelper.GetInstance();
                // An exact match on PcbSn, unlike the substring match in GetPcbTestDataPage.
                return db.Queryable<MesPcbTestData>()
                    .Where(x => x.PcbSn == pcbSn)
                    .OrderBy(x => x.PcbTestTime, OrderByType.Desc)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("根据PCB条码获取检测数据失败: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// 删除PCB检测数据
        /// 包括主表和器件明细数据
        /// </summary>
        /// <param name="id">检测数据ID</param>
        /// <returns>删除结果，true表示成功</returns>
        public bool DeletePcbTestData(decimal id)
        {
            try
            {
                return SqlSugarHelper.UseTransactionWithOracle(db =>
                {
                    // Component rows are deleted before the header they point to. The counts are
                    // summed, so an id that matches nothing returns false instead of throwing.
                    int deleteCount = 0;
                    // 先删除器件明细
                    deleteCount += db.Deleteable<MesPcbComponentData>().Where(x => x.TestDataId == id).ExecuteCommand();
                    
                    // 再删除主表
                    deleteCount += db.Deleteable<MesPcbTestData>().Where(x => x.Id == id).ExecuteCommand();
                    
                    return deleteCount;
                }) > 0;
            }
            catch (Exception ex)
            {
                throw new Exception("删除PCB检测数据失败: " + ex.Message, ex);
            }
        }

        #region 私有方法

        /// <summary>
        /// 将整板DTO转换为实体对象
        /// </summary>
        /// <param name="dto">整板检测数据DTO</param>
        /// <returns>MesPcbTestData实体对象</returns>
        private MesPcbTestData ConvertWholeboardToEntity(WholeboardGenerateDto dto)
        {
            // Board-level fields are null because a whole-board record describes the full panel.
            // PcbTestTime is parsed with DateTime.Parse under the current culture, and an empty
            // string becomes null. PcbCycleTime is cast to decimal.
            return new MesPcbTestData
            {
                // PCB信息
                DeviceName = dto.DeviceName,
                PcbSn = dto.PcbSn,
                PcbTrackLine = dto.PcbTrackLine,
                PcbBoardSide = dto.PcbBoardSide,
                PcbTestTime = StringUtil.IsNotNullOrEmpty(dto.PcbTestTime) ? DateTime.Parse(dto.PcbTestTime) : (DateTime?)null,
                PcbCycleTime = (decimal)dto.PcbCycleTime,
                PcbProjectName = dto.PcbProjectName,
                PcbRobotResult = dto.PcbRobotResult,
                PcbUserResult = dto.PcbUserResult,
                PcbFinalResult = dto.PcbFinalResult,
                PcbRepairUser = dto.PcbRepairUser,
                PcbBoardNumber = dto.PcbBoardNumber,
                PcbBoardRobotNgNumber = dto.PcbBoardRobotNgNumber,
                PcbBoardUserNgNumber = dto.PcbBoardUserNgNumber,
                PcbBoardRepassNumber = dto.PcbBoardRepassNumber,
                PcbCompNumber = dto.PcbCompNumber,
                PcbCompRobotNgNumber = dto.PcbCompRobotNgNumber,
                PcbCompUserNgNumber = dto.PcbCompUserNgNumber,
                PcbCompRepassNumber = dto.PcbCompRepassNumber,
                // 单板信息
                BoardSn = null,
                BoardNo = null,
                BoardRobotResult = null,
                BoardUserResult = null,
                BoardFinalResult = null,
                BoardCompNumber = null,
                BoardCompRobotNgNumber = null,
                BoardCompUserNgNumber = null,
                BoardCompRepassNumber = null
            };
        }

        /// <summary>
        /// 将单板DTO转换为实体对象
        /// </summary>
        /// <param name="dto">单板检测数据DTO</param>
        /// <returns>MesPcbTestData实体对象</returns>
        private MesPcbTestData ConvertSingleBoardToEntity(SingleBoardGenerateDto dto)
        {
            // Board-level fields are filled from the DTO, while the PCB-level NG and repass counts
            // are left null. Only PcbBoardNumber and PcbCompNumber are copied at PCB level.
            return new MesPcbTestData
            {
                // PCB信息
                DeviceName = dto.DeviceName,
                PcbSn = dto.PcbSn,
                PcbTrackLine = dto.PcbTrackLine,
                PcbBoardSide = dto.PcbBoardSide,
                PcbTestTime = StringUtil.IsNotNullOrEmpty(dto.PcbTestTime) ? DateTime.Parse(dto.PcbTestTime) : (DateTime?)null,
                PcbCycleTime = (decimal)dto.PcbCycleTime,
                PcbProjectName = dto.PcbProjectName,
                PcbRobotResult = dto.PcbRobotResult,
                PcbUserResult = dto.PcbUserResult,
                PcbFinalResult = dto.PcbFinalResult,
                PcbRepairUser = dto.PcbRepairUser,
                PcbBoardNumber = dto.PcbBoardNumber,
                PcbBoardRobotNgNumber = null,
                PcbBoardUserNgNumber = null,
                PcbBoardRepassNumber = null,
                PcbCompNumber = dto.PcbCompNumber,
                PcbCompRobotNgNumber = null,
                PcbCompUserNgNumber = null,
                PcbCompRepassNumber = null,
                // 单板信息
                BoardSn = dto.BoardSn,
                BoardNo = dto.BoardNo,
                BoardRobotResult = dto.BoardRobotResult,
                BoardUserResult = dto.BoardUserResult,
                BoardFinalResult = dto.BoardFinalResult,
                BoardCompNumber = dto.BoardCompNumber,
                BoardCompRobotNgNumber = dto.BoardCompRobotNgNumber,
                BoardCompUserNgNumber = dto.BoardCompUserNgNumber,
                BoardCompRepassNumber = dto.BoardCompRepassNumber
            };
        }

        /// <summary>
        /// 将器件数据DTO列表转换为实体对象列表
        /// </summary>
        /// <param name="dtoList">器件数据DTO列表</param>
        /// <param name="testDataId">检测数据ID</param>
        /// <returns>MesPcbComponentData实体对象列表</returns>
        private List<MesPcbComponentData> ConvertComponentListToEntity(List<ComponentDataDto> dtoList, decimal testDataId)
        {
            // Each component gets its own DateTime.Now when it is converted, so its CreateTime can
            // be slightly later than the header's, which was set before conversion.
            return dtoList.Select(dto => new MesPcbComponentData
            {
                TestDataId = testDataId,
                CompDesignator = dto.CompDesignator,
                CompPart = dto.CompPart,
                CompPackage = dto.CompPackage,
                CompType = dto.CompType,
                CompRobotCode = dto.CompRobotCode,
                CompRobotResult = dto.CompRobotResult,
                CompUserCode = dto.CompUserCode,
                CompUserResult = dto.CompUserResult,
                CompImage = dto.CompImage,
                CreateTime = DateTime.Now
            }).ToList();
        }

        #endregion
    }
}
