/*
 * Stores and reads push records: new records get a text timestamp and POST, failures are inserted
 * marked unresolved, the failed list returns the newest twenty, and ResetUpdate rewrites a
 * record's outcome inside a transaction.
 */
using System.Collections.Generic;
using System.Linq;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service
{
    public class MessageCenterManager : MES.Service.DB.Repository<MessageCenter>
    {
        public MessageCenterManager() : base(null)
        {
        }

        public List<MessageCenter> GetPushFailedPage(MessageCenter query)
        {
            // Only records with Result 0, Status 1, Seq 1 and a title qualify; isShow 1 also drops
            // handled ones, and only the first page of 20, newest first, returns.
            return Context.Queryable<MessageCenter>()
                .Where(it => it.Result == 0 && it.Status == 1 && it.Seq == 1 && it.Title != null)
                .WhereIF(query.isShow == 1, it => it.DealWith == 0)
                .OrderByDescending(it => it.CreateDate)
                .ToPageList(1, 20);
        }

        public int save(MessageCenter entity)
        {
            // The fixed-width date text sorts in time order as a string.
            entity.CreateDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            entity.Method = "POST";
            return MES.Service.DB.Repository<MessageCenter>.Db.Insertable(entity).ExecuteReturnIdentity();
        }

        public bool SetError(MessageCenter entity)
        {
            entity.CreateDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            entity.Method = "POST";
            // These are the values GetPushFailedPage filters on, so a record with Seq 1 and a
            // title appears there.
            entity.Result = 0;
            entity.DealWith = 0;
            entity.Status = 1;
            return Insert(entity);
        }

        public int ResetUpdate(MessageCenter entity)
        {
            return base.UseTransaction(db =>
            {
                return db.Updateable<MessageCenter>()
                    .SetColumns(a => a.Data == entity.Data)
                    .SetColumns(a => a.Result == entity.Result)
                    .SetColumns(a => a.ResultData == entity.ResultData)
                    .SetColumns(a => a.Status == entity.Status)
                    .SetColumns(a => a.DealWith == entity.DealWith)
                    .SetColumnsIF(!string.IsNullOrEmpty(entity.UpdateBy), a => a.UpdateBy == entity.UpdateBy)
                    .SetColumnsIF(!string.IsNullOrEmpty(entity.UpdateDate), a => a.UpdateDate == entity.UpdateDate)
                    .Where(a => a.Id == entity.Id)
                    .ExecuteCommand();
            });
        }
    }
}
