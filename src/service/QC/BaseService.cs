/*
 * Reads and writes quality-inspection image rows and maps users to line numbers through the shared
 * SqlSugar helper. Images are stored as bytes and passed around as base64 text, so saving decodes
 * that text and loading re-encodes it.
 */
using MES.Service.DB;
using MES.Service.Modes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;


namespace MES.Service.service.QC
{
    public class BaseService
    {
        public String[] getUserLineNo(String userNo)
        {
            // Returns the LineNo of every MesLineUser row whose Fcode equals userNo, or an empty
            // array when none match.
            return SqlSugarHelper.GetInstance().Queryable<MesLineUser>().Where(a => a.Fcode == userNo).ToList().Select(s => s.LineNo).ToArray();
        }
        public int saveImage(List<MesQsImage> entity)
        {
            // Only entries with a null Id are inserted; entries that already have an Id are
            // skipped without error.
            List<MesQsImage> list = entity.Where(item => item.Id == null).ToList();
            list.ForEach(s =>
            {
                if (!string.IsNullOrEmpty(s.base64Date))
                {
                    // Invalid base64 throws here, before the transaction starts, so nothing is
                    // inserted.
                    s.ImageData = Convert.FromBase64String(s.base64Date);
                }
            });
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
              
                // Returns the affected row count, which is 0 for an empty list.
                return db.Insertable(list).ExecuteCommand();
            });


        }
        /// <summary>
        /// 移除图片
        /// </summary>
        public int removeImage(Decimal? id)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // The entity carries only the given id; its other fields are left at their
                // defaults.
                return db.Deleteable(new MesQsImage() { Id = id }).ExecuteCommand();
            });

        }
        public List<MesQsImage> getByFid(Decimal id,String qsType)
        {
            var list= SqlSugarHelper.GetInstance().Queryable<MesQsImage>().Where(s => s.Fid == id&& s.QsType==qsType).ToList();
            list.ForEach(s =>
            {
                byte[] bytes = s.ImageData;
                if(bytes!=null && bytes.Length > 0)
                {
                    // Rows with null or empty ImageData keep whatever base64Date they already
                    // held.
                    s.base64Date = Convert.ToBase64String(s.ImageData);
                }
               
            });
            return list;
        }
        
      
        
    }
}
