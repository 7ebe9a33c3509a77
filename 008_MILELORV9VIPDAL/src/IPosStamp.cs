/*
 * Declares an internal contract for stamp records: two reads that return text through ref sData,
 * one selected by number and one by sWhere, and four updates. Each member takes sKey first and
 * reports failure text through ref sErr.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace MILELOR.V9VIP.DAL
{
    interface IPosStamp
    {
        bool GetStampFromNo(string sKey, string sNo, ref string sData, ref string sErr);
        bool GetStampFromWhere(string sKey, string sWhere, ref string sData, ref string sErr);
        bool UpdateStampPub(string sKey, string sNo, string sCardStatus, string sPubBranch, DateTime dtPubDate, ref string sErr);
        /// <summary>
        /// dtSaleDate alone is nullable; UpdateStampValid and UpdateStampCancel take their dates as
        /// strings.
        /// </summary>
        bool UpdateStampSale(string sKey, string sNo, string sSaleNo, DateTime? dtSaleDate, string sCardStatus, string sOperid, ref string sErr);
        bool UpdateStampValid(string sKey, string sNo, string sStartDate, string sEndDate, ref string sErr);
        bool UpdateStampCancel(string sKey, string sNo, string sOperid, string sCancelDate, string sBranch, ref string sErr);
    }
}
