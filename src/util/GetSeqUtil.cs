/*
 * Reads the next value of a named database sequence, after checking that the name is a plain or
 * schema-qualified identifier.
 */
using MES.Service.DB;
using System;
using System.Text.RegularExpressions;

namespace MES.Service.util
{
    public class GetSeqUtil
    {
        /// <summary>
        /// Accepts one identifier, optionally followed by one dotted part: MES.SEQ_ID matches,
        /// while SEQ-ID or A.B.C do not.
        /// </summary>
        private static readonly Regex SeqNamePattern =
            new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public static decimal GetSeq(string seqName)
        {
            if (string.IsNullOrEmpty(seqName) || !SeqNamePattern.IsMatch(seqName))
                throw new ArgumentException("Invalid sequence name.", nameof(seqName));

            var db = SqlSugarHelper.GetInstance();
            var sql = seqName + ".NEXTVAL";
            string aa = "SELECT " + sql + " FROM DUAL";
            // Convert.ToDecimal turns the scalar from GetScalar into a decimal.
            return Convert.ToDecimal(db.Ado.GetScalar(aa));
        }
    }
}
