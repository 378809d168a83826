/*
 * Reads and writes Oracle production records for work orders, serial numbers (SNs) and the part,
 * middle-box and pallet bindings attached to them. Each method creates its own OracleSQLHelper.
 * The write methods open one connection and transaction with BeginTransaction and pass that same
 * conn and trans to every statement. They commit at the end, roll back and rethrow on an
 * exception, and close the connection in finally. The box and pallet methods report business
 * refusals in a two-element string array, while other failures reach the caller as exceptions. The
 * class holds no fields, so nothing is shared between calls.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Linq;

namespace MES.Service.service.Warehouse
{
    public class WomdaaManager
    {
        /// <summary>
        /// Lists the work orders on one production line that the given login may work on, in DAA016
        /// order.
        /// </summary>
        public DataTable GetTickeInfo(string LineId, string LoginId)
        {
            OracleSQLHelper helper = new OracleSQLHelper();
            // The WHERE clause filters on columns from the left-joined tables A, pr2 and lo, so
            // rows without a match there are dropped. Those joins therefore act like inner joins,
            // and a work order must have a project and login link and a line-order row for LineId.
            string sql = @"select DAA001 tickeNo, s.ITEM_NO itemNo, s.ITEM_NAME itemName, s.ITEM_MODEL itemModel, DAA008 plannedNum
from  WOMDAA C
         left join mes_items s on s.id = C.daa002
left join womcaa A on A.caa001=C.daa021
left join MESPROJECT_LIKE_CCLOGIN pr1 on A.PROJECT=pr1.PROJECT_ID
left join MESLINE_LIKE_CCLOGIN_WORKS2 pr2 on pr1.id=pr2.LOGINID
left join MES_LINE_ORDER lo on lo.order_no=c.daa001 where C.DAA015 = :lineId and pr2.WORKSNO=:loginId
  and DAA018 = '已开工' and A.CAA023='2' and lo.line_no=:lineId2
order by DAA016 asc";

            // LineId is bound twice under two names, once for C.DAA015 and once for lo.line_no. A
            // null argument becomes DBNull, and the equality tests then match nothing, so the
            // table comes back empty.
            OracleParameter[] parameters = new OracleParameter[]
            {
                new OracleParameter(":lineId", LineId ?? (object)DBNull.Value),
                new OracleParameter(":loginId", LoginId ?? (object)DBNull.Value),
                new OracleParameter(":lineId2", LineId ?? (object)DBNull.Value)
            };

            // The result columns carry the aliases tickeNo, itemNo, itemName, itemModel and
            // plannedNum, which callers read by name.
            return helper.ExecuteDataTable(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 得出库
        /// </summary>
        /// <param name="asnInfo"></param>
        /// <returns></returns>
        public bool AddAsnInfo(AsnInfo asnInfo)
        {
            // Writes one SN status record for a work order, adds its defect items, then binds or
            // unbinds accessory parts. All of this runs in one transaction, so any failure undoes
            // every step. It returns true or throws; false is never returned.
            OracleSQLHelper helper = new OracleSQLHelper();
            bool success = true;
            // conn and trans must be passed to every statement below so that they all commit or
            // roll back together.
            var (conn, trans) = helper.BeginTransaction();

            try
            {
                // 1. 插入MES_SN_STATUS_DETAILS主表(带工单号-输入参数)
                string sqlDetail = @"
            INSERT INTO MES_SN_STATUS_DETAILS
                   (ID, TICKET_NO, SN_NO, WORKSTATION_NO, SN_STATE, LOGIN_ID, TURNOVER_CODE, LINE_NO)
            SELECT SEQ_MES_SN_STATUS_DETAILS_ID.NEXTVAL,
                   :ticketNo,
                   :snNo,
                   :workstationNo,
                   :snState,
                   :loginId,
                   :turnoverCode,
                   NVL(DAA015, '')
              FROM WOMDAA
             WHERE DAA001 = :ticketNo
               AND ROWNUM = 1";

                // The detail row takes its ID from the sequence and its line number from the work
                // order's DAA015. ROWNUM = 1 limits the insert to a single row, so rowsAffected is
                // 0 or 1, and it is 0 when tickeNo matches no WOMDAA row.
                int rowsAffected = helper.ExecuteNonQueryWithTransaction(sqlDetail, new OracleParameter[]
                {
            new OracleParameter("ticketNo", asnInfo.tickeNo ?? (object)DBNull.Value),
            new OracleParameter("snNo", asnInfo.snNo ?? (object)DBNull.Value),
            new OracleParameter("workstationNo", asnInfo.workstationNo ?? (object)DBNull.Value),
            new OracleParameter("snState", asnInfo.snState ?? (object)DBNull.Value),
            new OracleParameter("loginId", asnInfo.loginId ?? (object)DBNull.Value),
            new OracleParameter("turnoverCode", asnInfo.turnoverCode ?? (object)DBNull.Value)
                }, conn, trans);

                // 2. 如果有不良项目信息(用输入的工单号,不需要查询),批量插入CC_FAIL_ITEMS子表
                if (rowsAffected > 0 && asnInfo.failItems?.Count > 0)
                {
                    // Each defect row sets MID to SEQ_MES_SN_STATUS_DETAILS_ID.CURRVAL, which is
                    // the ID just given to the detail row in this session. CURRVAL is only defined
                    // after NEXTVAL has run in the session, and this is why the rowsAffected > 0
                    // guard comes first.
                    foreach (var item in asnInfo.failItems)
                    {
                        string sqlFailItem = @"
                    INSERT INTO CC_FAIL_ITEMS
                       (ID, MID, DEFECT_ISSUE, ROOT_CAUSE, REPAIR_METHOD, MATERIAL_HANDLING, CREATE_DATE, CREATED_BY)
                       VALUES (SEQ_CC_FAIL_ITEMS.NEXTVAL,
                               SEQ_MES_SN_STATUS_DETAILS_ID.CURRVAL,
                               :defectIssue,
                               :rootCause,
                               :repairMethod,
                               :materialHandling,
                               SYSDATE,
                               :loginId)";

                        helper.ExecuteNonQueryWithTransaction(sqlFailItem, new OracleParameter[]
                        {
                    new OracleParameter("defectIssue", item.DefectIssue ?? (object)DBNull.Value),
                    new OracleParameter("rootCause", item.RootCause ?? (object)DBNull.Value),
                    new OracleParameter("repairMethod", item.RepairMethod ?? (object)DBNull.Value),
                    new OracleParameter("materialHandling", item.MaterialHandling ?? (object)DBNull.Value),
                    new OracleParameter("loginId", asnInfo.loginId ?? (object)DBNull.Value)
                        }, conn, trans);
                    }
                }

                // 3. 处理配件绑定/解绑
                if (asnInfo.accessoryList?.Count > 0)
                {
                    // Accessories are processed even when the detail insert wrote no row. A
                    // bindingState other than "0" (bind) or "1" (unbind) skips that accessory
                    // without any write or error.
                    foreach (var z in asnInfo.accessoryList)
                    {
                        string _sn = asnInfo.snNo;
                        string _sn1 = z.accessorySn;
                        string name = z.accessoryName;
                        string SUser = asnInfo.loginId;

                        if (z.bindingState == "0")
                        {
                            // 绑定前检查：该 partSn 是否已存在于 MES_SN_PART_BINDING
                            string sqlCheck = "SELECT COUNT(1) FROM MES_SN_PART_BINDING WHERE PART_SN_NO = :partSn";
                            // The duplicate check looks at PART_SN_NO across every SN, not just
                            // asnInfo.snNo. A part bound to any unit blocks a new binding.
                            int existingCount = Convert.ToInt32(helper.ExecuteScalarWithTransaction(conn, trans, sqlCheck,
                                new OracleParameter("partSn", _sn1 ?? (object)DBNull.Value)));
                            // The throw goes to the outer catch, which rolls back the detail row,
                            // the defect rows and any earlier accessories in this same call.
                            if (existingCount > 0)
                            {
                                // 抛出异常由上层 catch 捕获并回滚：配件SN已绑定，请先解绑再绑定
                                throw new Exception($"配件SN[{_sn1}]已绑定，请先解绑再绑定！");
                            }

                            string sqlbd = @"
    INSERT INTO MES_SN_PART_BINDING
       (ID, SN_NO, PART_SN_NO, PART_NAME_CN, CREATE_DATE, CREATE_USER)
       VALUES (SEQ_MES_SN_PART_BINDING.NEXTVAL,
               :snNo,
               :partSn,
               :partName,
               SYSDATE,
               :createUser)";

                            helper.ExecuteNonQueryWithTransaction(sqlbd, new OracleParameter[]
                            {
        new OracleParameter("snNo", _sn ?? (object)DBNull.Value),
        new OracleParameter("partSn", _sn1 ?? (object)DBNull.Value),
        new OracleParameter("partName", name ?? (object)DBNull.Value),
        new OracleParameter("createUser", SUser ?? (object)DBNull.Value)
                            }, conn, trans);

                            // 记录绑定日志(OP_TYPE=0 表示绑定)
                            string sqlBindLog = @"
                        INSERT INTO MES_SN_PART_BINDING_LOG
                           (ID, SN_NO, PART_SN_NO, PART_NAME_CN, CREATE_DATE, CREATE_USER, OP_TYPE)
                           VALUES (SEQ_MES_SN_PART_BINDING_LOG.NEXTVAL,
                                   :snNo,
                                   :partSn,
                                   :partName,
                                   SYSDATE,
                                   :createUser,
                                   0)";
                            // The log row repeats the binding values with OP_TYPE 0, so the log
                            // keeps a record that the binding table loses when the binding is
                            // later deleted.
                            helper.ExecuteNonQueryWithTransaction(sqlBindLog, new OracleParameter[]
                            {
        new OracleParameter("snNo", _sn ?? (object)DBNull.Value),
        new OracleParameter("partSn", _sn1 ?? (object)DBNull.Value),
        new OracleParameter("partName", name ?? (object)DBNull.Value),
        new OracleParameter("createUser", SUser ?? (object)DBNull.Value)
                            }, conn, trans);
                        }
                        else if (z.bindingState == "1")
                        {
                            // Removes only the pair of this SN and this part. If no such binding
                            // exists, nothing is deleted and no error is raised, but the unbind
                            // log row below is still written.
                            string sqlCheck = @"
                        DELETE FROM MES_SN_PART_BINDING
                         WHERE SN_NO = :snNo
                           AND PART_SN_NO = :partSn";

                            helper.ExecuteNonQueryWithTransaction(sqlCheck, new OracleParameter[]
                            {
        new OracleParameter("snNo", _sn ?? (object)DBNull.Value),
        new OracleParameter("partSn", _sn1 ?? (object)DBNull.Value)
                            }, conn, trans);

                            // 记录解绑日志(OP_TYPE=1 表示解绑)
                            string sqlUnbindLog = @"
                        INSERT INTO MES_SN_PART_BINDING_LOG
                           (ID, SN_NO, PART_SN_NO, PART_NAME_CN, CREATE_DATE, CREATE_USER, OP_TYPE)
                           VALUES (SEQ_MES_SN_PART_BINDING_LOG.NEXTVAL,
                                   :snNo,
                                   :partSn,
                                   :partName,
                                   SYSDATE,
                                   :Puser,
                                   1)";
                            helper.ExecuteNonQueryWithTransaction(sqlUnbindLog, new OracleParameter[]
                            {
                               new OracleParameter("snNo", _sn ?? (object)DBNull.Value),
                               new OracleParameter("partSn", _sn1 ?? (object)DBNull.Value),
                               new OracleParameter("partName", name ?? (object)DBNull.Value),
                               new OracleParameter("Puser", SUser ?? (object)DBNull.Value)
                            }, conn, trans);
                        }
                    }
                }
                // Commit is reached only after every detail, defect and accessory statement has
                // succeeded.
                trans.Commit();
            }
            catch (Exception)
            {
                // Rollback undoes every statement in the call, and the rethrow hands the original
                // exception to the caller.
                trans.Rollback();
                success = false;
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection opened by BeginTransaction is
                // always handed back to the helper.
                helper.CloseConnection(conn);
            }
            return success;
        }

        /// <summary>
        /// MES增加中箱码
        /// </summary>
        /// <param name="mesMiddleBox"></param>
        /// <returns></returns>
        public string[] SetMediumBoxCode(MesMiddleBox mesMiddleBox)
        {
            // Binds a list of SNs to a middle-box code (type "A") or removes every SN from a code
            // (type "F"). Each change is logged in MES_MIDDLE_BOX_LOG.
            OracleSQLHelper helper = new OracleSQLHelper();
            // result[0] holds "true" or "false" and result[1] holds the message. result[1] stays
            // null on success.
            string[] result = new string[2];
            result[0] = "true";

            var (conn, trans) = helper.BeginTransaction();

            try
            {
                // The type is compared after ToUpper, so "a" and "A" both mean bind. A null type
                // throws inside the try, which rolls back and rethrows.
                if (mesMiddleBox.type.ToUpper() == "A")
                {
                    //判断当前传递中箱码是否已经绑定过SN数据
                    if (mesMiddleBox.SnList.Count > 0)
                    {
                        // A box code that already has any rows is refused as a whole, so SNs
                        // cannot be added to an existing box without unbinding it first.
                        string sqlCheck = $"SELECT COUNT(*) FROM MES_MIDDLE_BOX WHERE MEDIUMBOXCODE = :code";
                        OracleParameter[] paramsCheck = new OracleParameter[]
                        {
                        new OracleParameter(":code",mesMiddleBox.MediumBoxCode),
                        };
                        int count = Convert.ToInt32(helper.ExecuteScalarWithTransaction(conn, trans, sqlCheck, paramsCheck));
                        if (count > 0)
                        {
                            result[0] = "false";
                            result[1] = "该中箱码已经绑定SN数据，如需再次绑定请先解绑！中箱码：" + mesMiddleBox.MediumBoxCode;
                            // Rolls back before the early return. The finally block still closes
                            // the connection.
                            trans.Rollback();
                            return result;
                        }
                        // Every SN gets a box row and a log row with OPERATION_TYPE 0. A failure
                        // on any SN throws and rolls back the SNs already inserted.
                        foreach (var item in mesMiddleBox.SnList)
                        {
                            string sql = $@"
                        INSERT INTO MES_MIDDLE_BOX (
                            ID, MEDIUMBOXCODE, LOGIN_ID, SN_NO, TICKET_NO, CREATE_DATE, CREATED_BY
                        ) VALUES (
                            SEQ_MES_MIDDLE_BOX_ID.NEXTVAL,
                            :code, :loginId, :snNo, :ticketNo, SYSDATE, :createdBy)";

                            OracleParameter[] @params = new OracleParameter[]
                            {
                            new OracleParameter(":code",mesMiddleBox.MediumBoxCode),
                            new OracleParameter(":loginId",mesMiddleBox.LoginId),
                            new OracleParameter(":snNo",item.SnNo),
                            new OracleParameter(":ticketNo",item.TicketNo),
                            new OracleParameter(":createdBy",mesMiddleBox.LoginId)
                            };
                            helper.ExecuteNonQueryWithTransaction(sql, @params, conn, trans);


                            // 记录绑定日志
                            string sqlLog = $@"
                        INSERT INTO MES_MIDDLE_BOX_LOG (
                            ID, MEDIUMBOXCODE, LOGIN_ID, SN_NO, TICKET_NO, CREATE_DATE, CREATED_BY, OPERATION_TYPE
                        ) VALUES (
                            MES_MIDDLE_BOX_LOG_ID.NEXTVAL,
                            :code, :loginId, :snNo, :ticketNo, SYSDATE, :createdBy, 0)";
                            // The log insert gets its own parameter array with the same values as
                            // the box insert.
                            OracleParameter[] paramsLog = new OracleParameter[]
                          {
                            new OracleParameter(":code",mesMiddleBox.MediumBoxCode),
                            new OracleParameter(":loginId",mesMiddleBox.LoginId),
                            new OracleParameter(":snNo",item.SnNo),
                            new OracleParameter(":ticketNo",item.TicketNo),
                            new OracleParameter(":createdBy",mesMiddleBox.LoginId),
                          };
                            helper.ExecuteNonQueryWithTransaction(sqlLog, paramsLog, conn, trans);
                        }
                    }
                    else
                    {
                        // With an empty SnList nothing is written. The result is "false", and the
                        // empty transaction is still committed.
                        result[0] = "false";
                        result[1] = "SN明细为空，无法绑定！";
                    }
                }
                else if (mesMiddleBox.type.ToUpper() == "F")
                {
                    // 解绑操作
                    string sqlGet = $"SELECT * FROM MES_MIDDLE_BOX WHERE MEDIUMBOXCODE = :code";
                    OracleParameter[] paramsGet = new OracleParameter[]
                    {
                        new OracleParameter(":code",mesMiddleBox.MediumBoxCode)
                    };
                    // Reads the box's current rows so that each one can be logged before the
                    // delete removes them.
                    DataTable dt = helper.ExecuteDataTable(sqlGet, CommandType.Text, paramsGet);

                    // The log copies the stored code, login, SN and ticket of each row, but
                    // CREATED_BY is the user asking for the unbind.
                    foreach (DataRow row in dt.Rows)
                    {
                        // 记录解绑日志
                        string sqlLog = $@"
                    INSERT INTO MES_MIDDLE_BOX_LOG (
                        ID, MEDIUMBOXCODE, LOGIN_ID, SN_NO, TICKET_NO, CREATE_DATE, CREATED_BY, OPERATION_TYPE
                    ) VALUES (
                        MES_MIDDLE_BOX_LOG_ID.NEXTVAL,
                        :code, :loginId, :snNo, :ticketNo, SYSDATE, :createdBy, 1)";
                        OracleParameter[] paramsLog = new OracleParameter[]
                        {
                        new OracleParameter(":code",row["MEDIUMBOXCODE"]),
                        new OracleParameter(":loginId",row["LOGIN_ID"]),
                        new OracleParameter(":snNo",row["SN_NO"]),
                        new OracleParameter(":ticketNo",row["TICKET_NO"]),
                        new OracleParameter(":createdBy",mesMiddleBox.LoginId)
                        };
                        helper.ExecuteNonQueryWithTransaction(sqlLog, paramsLog, conn, trans);
                    }

                    string sqlDel = $"DELETE FROM MES_MIDDLE_BOX WHERE MEDIUMBOXCODE = :code";
                    OracleParameter[] paramsDel = new OracleParameter[]
                    {
                    new OracleParameter(":code",mesMiddleBox.MediumBoxCode)
                    };
                    // Deletes every row for the code. If the code had no rows, nothing is logged
                    // or deleted and the result stays "true".
                    helper.ExecuteNonQueryWithTransaction(sqlDel, paramsDel, conn, trans);
                }
                else
                {
                    // Any type other than "A" or "F" returns "false" with a message, and the empty
                    // transaction is committed.
                    result[0] = "false";
                    result[1] = "无效的操作类型！";
                }
                // Reached on every path that did not return early, including the "false" results
                // that wrote nothing.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // result is filled in, but the rethrow means the caller receives the exception,
                // not the array.
                trans.Rollback();
                result[0] = "false";
                result[1] = ex.Message;
                throw;
            }
            finally
            {
                helper.CloseConnection(conn);
            }
            return result;
        }

        /// <summary>
        /// MES 增加栈板码
        /// </summary>
        /// <param name="mesPalletBinding"></param>
        /// <returns></returns>
        public string[] SetStackCode(MesPalletBinding mesPalletBinding)
        {
            // Binds SNs to a pallet (stack) code under type "A", or unbinds the whole pallet under
            // type "F" if no row for it has been marked inbound. Each change is logged in
            // MES_PALLET_BINDING_LOG.
            OracleSQLHelper helper = new OracleSQLHelper();
            string[] result = new string[2];
            result[0] = "true";

            var (conn, trans) = helper.BeginTransaction();

            try
            {
                // The type is compared after ToUpper. A null Type throws inside the try and is
                // rolled back and rethrown.
                if (mesPalletBinding.Type.ToUpper() == "A")
                {
                    // 检查是否已绑定
                    if (mesPalletBinding.SnList.Count > 0)
                    {
                        // 绑定操作
                        string sqlCheck = "SELECT COUNT(*) FROM MES_PALLET_BINDING WHERE STACKCODE = :stackCode";
                        OracleParameter[] paramsCheck = new OracleParameter[]
                        {
                        new OracleParameter(":stackCode", mesPalletBinding.StackCode)
                        };
                        // Any existing row for the stack code refuses the whole bind request.
                        int count = Convert.ToInt32(helper.ExecuteScalarWithTransaction(conn, trans, sqlCheck, paramsCheck));

                        if (count > 0)
                        {
                            result[0] = "false";
                            result[1] = "该栈板码已经绑定SN数据，如需再次绑定请先解绑！栈板码：" + mesPalletBinding.StackCode;
                            // Rolls back before the early return. The connection is still closed
                            // in finally.
                            trans.Rollback();
                            return result;
                        }

                        // Each pallet row also records the SN's middle-box code, taken from the
                        // list item rather than looked up.
                        foreach (var item in mesPalletBinding.SnList)
                        {
                            string sql = @"
                        INSERT INTO MES_PALLET_BINDING (
                            ID, STACKCODE, LOGIN_ID, SN_NO, TICKET_NO, MEDIUMBOXCODE, CREATE_DATE, CREATED_BY
                        ) VALUES (
                            SEQ_MES_PALLET_BINDING_ID.NEXTVAL,
                            :stackCode, :loginId, :snNo, :ticketNo, :mediumBoxCode, SYSDATE, :createdBy)";

                            OracleParameter[] @params = new OracleParameter[]
                            {
                            new OracleParameter(":stackCode", mesPalletBinding.StackCode),
                            new OracleParameter(":loginId", mesPalletBinding.LoginId),
                            new OracleParameter(":snNo", item.SnNo),
                            new OracleParameter(":ticketNo", item.TicketNo),
                            new OracleParameter(":mediumBoxCode", item.MediumBoxCode),
                            new OracleParameter(":createdBy", mesPalletBinding.LoginId)
                            };
                            helper.ExecuteNonQueryWithTransaction(sql, @params, conn, trans);

                            // 记录绑定日志
                            string sqlLog = @"
                        INSERT INTO MES_PALLET_BINDING_LOG (
                            ID, STACKCODE, LOGIN_ID, SN_NO, TICKET_NO, MEDIUMBOXCODE, CREATE_DATE, CREATED_BY, OPERATION_TYPE
                        ) VALUES (
                            MES_PALLET_BINDING_LOG_ID.NEXTVAL,
                            :stackCode, :loginId, :snNo, :ticketNo, :mediumBoxCode, SYSDATE, :createdBy, 0)";
                            // The log row is written with the same values as the pallet row and
                            // OPERATION_TYPE 0.
                            helper.ExecuteNonQueryWithTransaction(sqlLog, @params, conn, trans);
                        }
                    }
                    else
                    {
                        // An empty SnList writes nothing, returns "false", and commits the empty
                        // transaction.
                        result[0] = "false";
                        result[1] = "SN明细为空，请确认！";
                    }
                }
                else if (mesPalletBinding.Type.ToUpper() == "F")
                {
                    // 解绑操作 - 先检查是否已入库
                    string sqlCheckInbound = "SELECT COUNT(*) FROM MES_PALLET_BINDING WHERE STACKCODE = :stackCode AND IS_INBOUND = 1";
                    OracleParameter[] paramsCheck = new OracleParameter[]
                    {
                    new OracleParameter(":stackCode", mesPalletBinding.StackCode)
                    };
                    // One inbound row is enough to block the unbind. For example, a pallet with 10
                    // rows of which 1 has IS_INBOUND = 1 gives inboundCount 1 and is refused in
                    // full.
                    int inboundCount = Convert.ToInt32(helper.ExecuteScalarWithTransaction(conn, trans, sqlCheckInbound, paramsCheck));

                    if (inboundCount > 0)
                    {
                        result[0] = "false";
                        result[1] = "该栈板码已经在MES入库，不允许解绑！栈板码：" + mesPalletBinding.StackCode;
                        trans.Rollback();
                        return result;
                    }

                    string sqlGet = "SELECT * FROM MES_PALLET_BINDING WHERE STACKCODE = :stackCode";
                    OracleParameter[] paramsGet = new OracleParameter[]
                    {
                    new OracleParameter(":stackCode", mesPalletBinding.StackCode)
                    };
                    // Reads the pallet's rows so that each one can be logged before the delete.
                    DataTable dt = helper.ExecuteDataTable(sqlGet, CommandType.Text, paramsGet);

                    // Each log row keeps the stored stack code, login, SN, ticket and box code,
                    // with OPERATION_TYPE 1 and the requesting user as CREATED_BY.
                    foreach (DataRow row in dt.Rows)
                    {
                        // 记录解绑日志
                        string sqlLog = @"
                    INSERT INTO MES_PALLET_BINDING_LOG (
                        ID, STACKCODE, LOGIN_ID, SN_NO, TICKET_NO, MEDIUMBOXCODE, CREATE_DATE, CREATED_BY, OPERATION_TYPE
                    ) VALUES (
                        MES_PALLET_BINDING_LOG_ID.NEXTVAL,
                        :stackCode, :loginId, :snNo, :ticketNo, :mediumBoxCode, SYSDATE, :createdBy, 1)";
                        OracleParameter[] paramsLog = new OracleParameter[]
                        {
                        new OracleParameter(":stackCode", row["STACKCODE"]),
                        new OracleParameter(":loginId", row["LOGIN_ID"]),
                        new OracleParameter(":snNo", row["SN_NO"]),
                        new OracleParameter(":ticketNo", row["TICKET_NO"]),
                        new OracleParameter(":mediumBoxCode", row["MEDIUMBOXCODE"]),
                        new OracleParameter(":createdBy", mesPalletBinding.LoginId)
                        };
                        helper.ExecuteNonQueryWithTransaction(sqlLog, paramsLog, conn, trans);
                    }

                    string sqlDel = "DELETE FROM MES_PALLET_BINDING WHERE STACKCODE = :stackCode";
                    OracleParameter[] paramsDel = new OracleParameter[]
                    {
                    new OracleParameter(":stackCode", mesPalletBinding.StackCode)
                    };
                    // Removes every row for the stack code. A code with no rows gives no log rows,
                    // no deletes and a "true" result.
                    helper.ExecuteNonQueryWithTransaction(sqlDel, paramsDel, conn, trans);
                }
                // Commits the bind or unbind. This point is reached only if no early return or
                // exception happened.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // The result fields are set, but the rethrow means the caller sees the exception.
                trans.Rollback();
                result[0] = "false";
                result[1] = ex.Message;
                throw;
            }
            finally
            {
                helper.CloseConnection(conn);
            }
            return result;
        }


        /// <summary>
        /// 解绑过站信息接口
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool ProcessSn(UnbindAsnInfoDto dto)
        {
            // Rejects a null DTO or an empty SN list before any connection is opened.
            if (dto == null || dto.snList == null || dto.snList.Count == 0)
                throw new ArgumentException("输入参数无效");

            OracleSQLHelper helper = new OracleSQLHelper();
            bool success = true;
            // All SN updates share this transaction, so the batch succeeds or fails as a whole.
            var (conn, trans) = helper.BeginTransaction();
            try
            {
                foreach (var snItem in dto.snList)
                {
                    // ActionType is read on every item, but it is the same for all of them. An
                    // invalid value therefore throws on the first item, before anything is
                    // written.
                    if (dto.ActionType == 0)
                    {
                        // 解绑：使用逻辑标记，保留 IS_INBOUND=1 的过站记录
                        string sqlUnbind = @"
                            UPDATE MES_SN_STATUS_DETAILS
                               SET IS_UNBIND   = 1,
                                   UNBIND_DATE = SYSDATE,
                                   UNBIND_USER = :LoginId
                             WHERE TICKET_NO   = :TicketNo
                               AND SN_NO       = :SnNo
                               AND NVL(IS_UNBIND, 0) = 0";

                        // Unbinding is a flag on the status row, not a delete. The NVL test
                        // matches only rows that are not yet unbound (null counts as 0), so
                        // unbinding the same SN twice updates 0 rows on the second try.
                        int rowsAffected = helper.ExecuteNonQueryWithTransaction(sqlUnbind, new OracleParameter[]
                        {
                            new OracleParameter(":LoginId",   dto.loginId),
                            new OracleParameter(":TicketNo",  snItem.tickeNo),
                            new OracleParameter(":SnNo",      snItem.snNo)
                        }, conn, trans);

                        // Zero rows means there was no matching record or it was already unbound.
                        // The throw rolls back this SN and every SN before it. For example, with 3
                        // SNs where the third has no row, the first two updates are undone.
                        if (rowsAffected == 0)
                        {
                            throw new Exception($"解绑失败: 工单[{snItem.tickeNo}], SN[{snItem.snNo}] 未找到可解绑记录或已解绑！");
                        }
                    }
                    else if (dto.ActionType == 1)
                    {
                        // 撤销解绑：恢复有效状态
                        string sqlRevert = @"
                            UPDATE MES_SN_STATUS_DETAILS
                               SET IS_UNBIND   = 0,
                                   UNBIND_DATE = NULL,
                                   UNBIND_USER = NULL
                             WHERE TICKET_NO   = :TicketNo
                               AND SN_NO       = :SnNo
                               AND NVL(IS_UNBIND, 0) = 1";

                        // Restores only rows currently flagged 1, clearing the unbind date and
                        // user, and matching by ticket and SN just as the unbind does.
                        int rowsAffected = helper.ExecuteNonQueryWithTransaction(sqlRevert, new OracleParameter[]
                        {
                            new OracleParameter(":TicketNo",  snItem.tickeNo),
                            new OracleParameter(":SnNo",      snItem.snNo)
                        }, conn, trans);

                        // Zero rows means the SN had no unbound record, and the whole batch is
                        // rolled back.
                        if (rowsAffected == 0)
                        {
                            throw new Exception($"撤销解绑失败: 工单[{snItem.tickeNo}], SN[{snItem.snNo}] 未找到已解绑记录！");
                        }
                    }
                    else
                    {
                        // Any ActionType other than 0 or 1 is rejected, with a message naming
                        // those two values.
                        throw new Exception("无效的操作类型！只能是 0=解绑 或 1=撤销解绑");
                    }
                }
                // Commits only after every SN in the list has been updated.
                trans.Commit();
            }
            catch (Exception)
            {
                // Rolls back all updates and rethrows, so callers see either true or an exception.
                trans.Rollback();
                success = false;
                throw;
            }
            finally
            {
                // Closes the connection directly, on success and on failure.
                conn.Close();
            }
            return success;
        }

        /// <summary>
        /// MES 获取栈板码状态
        /// </summary>
        /// <param name="stackCode">栈板码</param>
        /// <returns>0-未入库, 1-已入库</returns>
        public int GetStackCodeState(string stackCode)
        {
            // Returns 1 if any row for the stack code is marked inbound, otherwise 0. A code with
            // no rows at all also gives 0.
            OracleSQLHelper helper = new OracleSQLHelper();

            try
            {
                string sql = @"SELECT COUNT(*) FROM MES_PALLET_BINDING 
                           WHERE STACKCODE = :stackCode AND IS_INBOUND = 1";

                OracleParameter[] parameters = new OracleParameter[]
                {
                new OracleParameter(":stackCode", stackCode ?? (object)DBNull.Value)
                };

                // A plain read, run through ExecuteScalar without a transaction. A null stackCode
                // is bound as DBNull and matches nothing, giving 0.
                int count = Convert.ToInt32(helper.ExecuteScalar(sql, CommandType.Text, parameters));

                // For example, 4 rows with 1 inbound gives count 1 and returns 1, while 4 rows
                // with none inbound returns 0.
                return count > 0 ? 1 : 0;
            }
            catch (Exception ex)
            {
                // Prefixes the message and keeps the original exception as the inner exception.
                throw new Exception("查询栈板码状态失败: " + ex.Message, ex);
            }
        }
    }
}
