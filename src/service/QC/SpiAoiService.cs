/*
 * Accepts SPI/AOI inspection uploads in two steps and reads them back. A header upload validates
 * each request and rejects board barcodes that repeat within the request or are already stored. It
 * then inserts the headers inside one transaction callback and returns their generated ids. A
 * detail upload references one of those ids, and each referenced header must exist before its
 * detail row is inserted. The single-item methods wrap their argument in a one-element list and
 * reuse the batch logic, and every public method rewraps failures in a new exception that keeps
 * the original as its inner exception.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.util;

namespace MES.Service.service.QC
{
    /// <summary>
    /// SPI/AOI检测数据服务
    /// </summary>
    public class SpiAoiService
    {
        /// <summary>
        /// 上传SPI/AOI检测数据（表头）
        /// 接口一：插入表头记录，返回 HeaderId
        /// </summary>
        /// <param name="header">检测数据表头上传请求</param>
        /// <returns>上传结果（含HeaderId）</returns>
        public SpiAoiHeaderUploadResponse UploadAoiHeader(SpiAoiHeaderDto header)
        {
            // This null check sits outside the try block, so its message reaches the caller
            // without the upload-failure prefix; the same holds for the other public null checks.
            if (header == null)
                throw new Exception("header cannot be null");

            try
            {
                // The internal batch returns one response per request in input order, so index 0
                // holds the id of this header.
                var list = UploadAoiHeaderBatchInternal(new List<SpiAoiHeaderDto> { header });
                return list[0];
            }
            catch (Exception ex)
            {
                // Messages nest, so a validation error reads "Failed to upload AOI header:
                // testDate is required", and the original exception is kept as InnerException.
                throw new Exception($"Failed to upload AOI header: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 批量上传SPI/AOI检测数据（表头）
        /// 接口一批量模式：复用接口一逐条校验+插入，事务内一次提交
        /// </summary>
        /// <param name="headers">检测数据表头上传请求列表</param>
        /// <returns>每个请求对应的上传结果列表（含HeaderId，顺序与入参一致）</returns>
        public List<SpiAoiHeaderUploadResponse> UploadAoiHeaderBatch(List<SpiAoiHeaderDto> headers)
        {
            if (headers == null)
                throw new Exception("headers cannot be null");

            try
            {
                // Validation, duplicate checks and inserts all happen in the internal method; this
                // layer only adds the batch-specific message prefix.
                return UploadAoiHeaderBatchInternal(headers);
            }
            catch (Exception ex)
            {
                throw new Exception($"Failed to upload AOI header batch: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 批量表头上传核心逻辑：逐条校验 + 批内查重 + 库内查重，事务内逐条插表头
        /// 单条接口 UploadAoiHeader() 复用此方法，返回结果取 [0]
        /// </summary>
        /// <param name="headers">表头上传请求列表</param>
        /// <returns>每条请求对应的上传结果（顺序与入参一致）</returns>
        private List<SpiAoiHeaderUploadResponse> UploadAoiHeaderBatchInternal(List<SpiAoiHeaderDto> headers)
        {
            var headerList = headers.ToList();

            // An empty list is rejected here, so the responses.Count check at the end is not
            // reached for empty input.
            if (headerList.Count == 0)
                throw new Exception("headers cannot be empty");

            // Every request is validated before any database work, so one bad item rejects the
            // whole batch before anything is queried or inserted.
            foreach (var header in headerList)
            {
                ValidateHeader(header);
            }

            // 批内 BoardBarcode 查重：数据库 BoardBarcode 定义为唯一，同一批次出现两次会导致整批回滚
            var duplicateBarcodes = headerList
                .GroupBy(h => h.BoardBarcode)
                .Where(g => g.Count() > 1)
                .Select(g => g.Key)
                .ToList();
            // For barcodes ["A","B","A"] the grouping yields only "A", and the message lists each
            // repeated barcode once.
            if (duplicateBarcodes.Any())
                throw new Exception($"Duplicate board barcodes in request: {string.Join(", ", duplicateBarcodes)}.");

            var responses = new List<SpiAoiHeaderUploadResponse>();

            // The responses list is filled inside the callback and read after it returns; the
            // callback's own return value, the insert count, is not used here.
            SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // 批量预查已有 BoardBarcode，生成友好业务提示（不依赖数据库唯一约束命名即可兜底）
                var boardBarcodes = headerList.Select(h => h.BoardBarcode).ToList();
                // There is one barcode per validated request, so this list is never empty at this
                // point; Contains in the query becomes a single IN filter over all of them.
                if (boardBarcodes.Any())
                {
                    var existing = db.Queryable<MesSpiAoiHeader>()
                        .Where(x => boardBarcodes.Contains(x.BoardBarcode))
                        .Select(x => x.BoardBarcode)
                        .ToList();
                    // This lookup runs before the first insert in the same callback, so a barcode
                    // that is already stored stops the batch before any header is inserted.
                    if (existing.Any())
                        throw new Exception($"Board barcodes {string.Join(", ", existing)} already exist; duplicate AOI uploads are not allowed.");
                }

                foreach (var header in headerList)
                {
                    var entity = ConvertHeaderDtoToEntity(header);
                    // The timestamp is taken per header, so CreatedAt and UpdatedAt match within a
                    // row but can differ slightly between rows of one batch.
                    var now = DateTime.Now;
                    entity.CreatedAt = now;
                    entity.UpdatedAt = now;

                    // ExecuteReturnIdentity gives the id generated for the inserted row, which
                    // becomes the HeaderId that callers pass to the detail upload.
                    var insertResult = db.Insertable(entity).ExecuteReturnIdentity();
                    responses.Add(new SpiAoiHeaderUploadResponse { HeaderId = insertResult });
                }

                return responses.Count;
            });

            // With non-empty input this list stays empty only if the callback returned without
            // running its insert loop.
            if (responses.Count == 0)
                throw new Exception("AOI upload returned no result.");

            return responses;
        }

        /// <summary>
        /// 上传SPI检测数据（内部箱体维度数据）
        /// 接口二：复用接口一返回的HeaderId，须通过header校验，事务内插入详情数据
        /// </summary>
        /// <param name="request">检测明细上传请求</param>
        /// <returns>上传结果</returns>
        public SpiAoiDetailUploadResponse UploadSpiDetails(SpiAoiDetailDto request)
        {
            if (request == null)
                throw new Exception("request cannot be null");

            try
            {
                // Detail uploads have no per-item result, so the single call returns the same
                // DetailCount shape as the batch, normally with a count of 1.
                return UploadSpiDetailsInternal(new List<SpiAoiDetailDto> { request });
            }
            catch (Exception ex)
            {
                throw new Exception($"Failed to upload SPI details: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 批量上传SPI检测数据（内部箱体维度数据）
        /// 接口二批量模式：复用接口二逐条校验+插入，事务内一次提交
        /// </summary>
        /// <param name="requests">检测明细上传请求列表</param>
        /// <returns>上传结果（详情条数）</returns>
        public SpiAoiDetailUploadResponse UploadSpiDetailsBatch(List<SpiAoiDetailDto> requests)
        {
            if (requests == null)
                throw new Exception("details cannot be null");

            try
            {
                return UploadSpiDetailsInternal(requests);
            }
            catch (Exception ex)
            {
                throw new Exception($"Failed to upload SPI detail batch: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 批量详情上传核心逻辑（单条接口 UploadSpiDetails() 复用此方法）
        /// </summary>
        /// <param name="requests">明细上传请求列表</param>
        /// <returns>DetailCount 为全部请求行合计（批量模式下为总条数）</returns>
        private SpiAoiDetailUploadResponse UploadSpiDetailsInternal(List<SpiAoiDetailDto> requests)
        {
            var detailList = requests.ToList();

            if (detailList.Count == 0)
                throw new Exception("details cannot be empty");

            // ValidateDetailData only writes console warnings, so inconsistent counts or rates
            // never stop the upload.
            ValidateDetailData(detailList);
            // 注：明细详情本身不做 BoardBarcode 查重（详情挂在表头下）；查重只在表头 UploadAoiHeaderBatchInternal 做

            // 批量插入明细数据（事务内）
            var insertResult = SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                var totalInserted = 0;
                foreach (var detailDto in detailList)
                {
                    // HeaderId is nullable on the DTO; a missing id stops the loop after the
                    // earlier rows of the batch were already inserted inside this callback.
                    if (detailDto.HeaderId == null)
                        throw new Exception("headerId is required");
                    var headerId = detailDto.HeaderId.Value;
                    // Existence is checked per row, so a batch that references the same header
                    // several times queries it once for each row.
                    if (!db.Queryable<MesSpiAoiHeader>().Any(x => x.Id == headerId))
                        throw new Exception($"Header {headerId} does not exist.");
                    var detailEntity = ConvertDetailDtoToEntity(detailDto);
                    // totalInserted sums the affected-row counts, so three detail requests
                    // normally give a DetailCount of 3.
                    totalInserted += db.Insertable(detailEntity).ExecuteCommand();
                }
                return totalInserted;
            });

            // Exceptions thrown above propagate instead, so this check only applies when the
            // callback completes with zero affected rows.
            if (insertResult <= 0)
                throw new Exception("SPI detail insert returned no affected rows.");

            return new SpiAoiDetailUploadResponse
            {
                DetailCount = insertResult
            };
        }

        /// <summary>
        /// 根据板号查询SPI/AOI检测数据
        /// </summary>
        /// <param name="boardBarcode">PCB板号</param>
        /// <returns>检测数据表头和明细数据</returns>
        public (MesSpiAoiHeader? header, List<MesSpiAoiDetail> details) GetByBarcode(string boardBarcode)
        {
            try
            {
                var db = SqlSugarHelper.GetInstance();

                // 查询表头
                var header = db.Queryable<MesSpiAoiHeader>()
                    .Where(x => x.BoardBarcode == boardBarcode)
                    .First();

                // When no header carries the barcode, both tuple parts are null rather than an
                // empty detail list, so callers must check header before using details.
                if (header == null)
                    return (null!, null!);

                // 查询明细
                var details = db.Queryable<MesSpiAoiDetail>()
                    .Where(x => x.HeaderId == header.Id)
                    .ToList();

                return (header, details);
            }
            catch (Exception ex)
            {
                throw new Exception($"查询SPI/AOI检测数据失�? {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 根据表头ID查询
        /// </summary>
        /// <param name="headerId">表头ID</param>
        /// <returns>检测数据表头和明细数据</returns>
        public (MesSpiAoiHeader? header, List<MesSpiAoiDetail> details) GetById(decimal headerId)
        {
            try
            {
                var db = SqlSugarHelper.GetInstance();

                // 查询表头
                var header = db.Queryable<MesSpiAoiHeader>()
                    .Where(x => x.Id == headerId)
                    .First();

                // Same convention as the barcode lookup: an unknown id yields null for both header
                // and details.
                if (header == null)
                    return (null!, null!);

                // 查询明细
                var details = db.Queryable<MesSpiAoiDetail>()
                    .Where(x => x.HeaderId == headerId)
                    .ToList();

                return (header, details);
            }
            catch (Exception ex)
            {
                throw new Exception($"查询SPI/AOI检测数据失�? {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 分页查询SPI/AOI检测数据
        /// </summary>
        /// <returns>分页结果</returns>
        public (List<MesSpiAoiHeader> data, int total) GetPage(
            string? boardBarcode = null,
            string? workOrder = null,
            string? surface = null,
            DateTime? startDate = null,
            DateTime? endDate = null,
            int pageIndex = 1,
            int pageSize = 20)
        {
            try
            {
                var db = SqlSugarHelper.GetInstance();

                // Each WhereIF adds its filter only when its condition holds. Barcode and work
                // order match as substrings, surface must match exactly, and both date bounds on
                // TestDate are inclusive. Results are ordered by CreatedAt, newest first.
                var query = db.Queryable<MesSpiAoiHeader>()
                    .WhereIF(StringUtil.IsNotNullOrEmpty(boardBarcode),
                        x => x.BoardBarcode.Contains(boardBarcode!))
                    .WhereIF(StringUtil.IsNotNullOrEmpty(workOrder),
                        x => x.WorkOrder.Contains(workOrder!))
                    .WhereIF(StringUtil.IsNotNullOrEmpty(surface),
                        x => x.Surface == surface)
                    .WhereIF(startDate.HasValue,
                        x => x.TestDate >= startDate!.Value)
                    .WhereIF(endDate.HasValue,
                        x => x.TestDate <= endDate!.Value)
                    .OrderBy(x => x.CreatedAt, SqlSugar.OrderByType.Desc);

                var total = 0;
                // pageIndex counts from 1, so pageIndex 2 with pageSize 20 returns rows 21 to 40
                // of the ordered result, while total receives the count of all matching rows.
                var data = query.ToPageList(pageIndex, pageSize, ref total);

                return (data, total);
            }
            catch (Exception ex)
            {
                throw new Exception($"分页查询SPI/AOI检测数据失�? {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 验证表头数据
        /// </summary>
        private void ValidateHeader(SpiAoiHeaderDto header)
        {
            if (header == null)
                throw new Exception("header cannot be null");

            // Only presence is checked here; the date text is parsed during conversion, so an
            // unparsable date fails inside the insert callback rather than in validation.
            if (StringUtil.IsNullOrEmpty(header.TestDate))
                throw new Exception("testDate is required");

            if (StringUtil.IsNullOrEmpty(header.TestTime))
                throw new Exception("testTime is required");

            if (StringUtil.IsNullOrEmpty(header.TestResult))
                throw new Exception("testResult is required");

            if (StringUtil.IsNullOrEmpty(header.BoardBarcode))
                throw new Exception("boardBarcode is required");

            if (StringUtil.IsNullOrEmpty(header.Surface))
                throw new Exception("surface is required");

            // The comparison is case-sensitive, so "t" or "b" is rejected.
            if (header.Surface != "T" && header.Surface != "B")
                throw new Exception("surface must be T or B");

            // Oracle列宽校验：优先拦截，避免触发数据库插入异常
            if (header.BoardBarcode.Length > 128)
                throw new Exception("boardBarcode cannot exceed 128 characters");

            if (!StringUtil.IsNullOrEmpty(header.TestResult) && header.TestResult.Length > 12)
                throw new Exception("testResult cannot exceed 12 characters");
        }

        /// <summary>
        /// 将表头DTO转换为实体
        /// </summary>
        private MesSpiAoiHeader ConvertHeaderDtoToEntity(SpiAoiHeaderDto dto)
        {
            // DateTime.Parse follows the current culture and throws FormatException for text it
            // cannot read. The other fields are copied unchanged, and the caller sets CreatedAt
            // and UpdatedAt.
            return new MesSpiAoiHeader
            {
                TestDate = DateTime.Parse(dto.TestDate),
                TestTime = dto.TestTime,
                TestResult = dto.TestResult,
                Surface = dto.Surface,
                TotalPoints = dto.TotalPoints,
                ActualDefects = dto.ActualDefects,
                EquipmentModel = dto.EquipmentModel,
                WorkOrder = dto.WorkOrder,
                ProductModel = dto.ProductModel,
                BoardBarcode = dto.BoardBarcode,
                SmtGroup = dto.SmtGroup,
                LineName = dto.LineName
            };
        }

        /// <summary>
        /// 验证详情数据
        /// </summary>
        private void ValidateDetailData(List<SpiAoiDetailDto> details)
        {
            // Warnings go only to the console; nothing is thrown and the detail list is not
            // changed.
            foreach (var detail in details)
            {
                // 验证通过板数不能大于投入数
                if (detail.PassBoards > detail.InputBoards)
                {
                    Console.WriteLine($"[Warning] passBoards({detail.PassBoards}) is greater than inputBoards({detail.InputBoards}).");
                }

                // 验证不良板数 = 投入数 - 通过数
                var expectedDefect = detail.InputBoards - detail.PassBoards;
                // Any nonzero difference triggers the warning; with InputBoards 200 and PassBoards
                // 190, the expected DefectBoards is 10.
                if (Math.Abs(detail.DefectBoards - expectedDefect) > 0)
                {
                    Console.WriteLine($"[Warning] defectBoards({detail.DefectBoards}) does not match the expected value ({expectedDefect}).");
                }

                // 验证通过率计算
                if (detail.InputBoards > 0 && detail.PassRate.HasValue)
                {
                    // Converting PassBoards to decimal first makes the division decimal, so 190 /
                    // 200 * 100 gives 95; a reported PassRate of 96.5 then differs by 1.5 and
                    // triggers the warning.
                    var expectedPassRate = (decimal)detail.PassBoards / detail.InputBoards * 100;
                    var diff = Math.Abs(detail.PassRate.Value - expectedPassRate);
                    if (diff > 1.0m)
                    {
                        Console.WriteLine($"[Warning] passRate({detail.PassRate}) deviates from the expected value ({expectedPassRate:F2}) by more than 1.0.");
                    }
                }
            }
        }

        /// <summary>
        /// 将详情DTO转换为实体
        /// </summary>
        private MesSpiAoiDetail ConvertDetailDtoToEntity(SpiAoiDetailDto dto)
        {
            // A single timestamp fills both CreatedAt and UpdatedAt of the new detail row.
            var now = DateTime.Now;

            // HeaderId is checked against existing headers before conversion.
            return new MesSpiAoiDetail
            {
                HeaderId = dto.HeaderId ?? 0,
                AreaOverflowCount = dto.AreaOverflowCount,
                AreaUnderflowCount = dto.AreaUnderflowCount,
                ExceedingHeightCount = dto.ExceedingHeightCount,
                InsufficientHeightCount = dto.InsufficientHeightCount,
                XDeviationCount = dto.XDeviationCount,
                YDeviationCount = dto.YDeviationCount,
                CollapseCount = dto.CollapseCount,
                SolderPullTipCount = dto.SolderPullTipCount,
                AbnormalityCount = dto.AbnormalityCount,
                LineDisplayName = dto.LineDisplayName,
                MachineName = dto.MachineName,
                InputBoards = dto.InputBoards,
                OkBoards = dto.OkBoards,
                PassBoards = dto.PassBoards,
                PassRate = dto.PassRate,
                DefectBoards = dto.DefectBoards,
                DefectRate = dto.DefectRate,
                DefectPpm = dto.DefectPpm,
                DefectPoints = dto.DefectPoints,
                MeasuredPoints = dto.MeasuredPoints,
                PendingPoints = dto.PendingPoints,
                CreatedAt = now,
                UpdatedAt = now
            };
        }
    }
}
