/*
 * Checks SrvCommand's mapping from action names to BLL classes and the request rules that answer
 * before any database work. Each call goes through the same JSON string round trip the service
 * uses. One test reaches the non-public DownDAL.DownloadTxtPage by reflection to see how a paged
 * incremental download writes deleted rows into page files.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using MILELOR.PB.BLL.Command;
using MILELOR.PB.Model;
using MILELOR.Utility;
using Xunit;

namespace PB.Tests
{
    /// <summary>
    /// SrvCommand's Action-to-BLL mapping and the up/down rules that answer before the database.
    /// </summary>
    public class BLLTests
    {
        [Theory]
        [InlineData("_A_CustomSql", "PBCustomSql.CustomSqlBLL")]
        [InlineData("_A_VipInfo", "VipInfo.VipInfoBLL")]
        [InlineData("_A_MembershipCard", "VipInfo.MembershipCardBLL")]
        [InlineData("_A_SheetNo", "SheetNo.SheetNoBLL")]
        [InlineData("_A_Stamp", "Stamp.StampBLL")]
        [InlineData("_A_System", "System.SystemBLL")]
        [InlineData("_A_Image", "System.SysImageBLL")]
        [InlineData("_B_Down", "Transfer.DownBLL")]
        [InlineData("_B_Up", "Transfer.UpBLL")]
        public void EveryActionHasItsBLL(string action, string bll)
        {
            // The full type name is compared, so both the namespace folder and the class must
            // match; for example "_B_Up" has to yield MILELOR.PB.BLL.Transfer.UpBLL.
            Assert.Equal("MILELOR.PB.BLL." + bll, new SrvCommand().GetInstance(action).GetType().FullName);
        }

        [Fact]
        public void AnUnknownActionIsRefused()
        {
            // An action with no mapping makes GetInstance throw ArgumentException rather than hand
            // back null.
            Assert.Throws<ArgumentException>(() => new SrvCommand().GetInstance("_A_Nothing"));
        }

        private static BizResult Run(string action, object parm)
        {
            // Serialises the anonymous parameter object to JSON, passes that string to the BLL's
            // Run and parses the returned string back into a BizResult, so the tests see only what
            // a caller over the wire would see.
            return JsonHelp.ToObject<BizResult>(new SrvCommand().GetInstance(action).Run(JsonHelp.ToString(parm)));
        }

        [Theory]
        [InlineData("Log", "", 1003)]
        [InlineData("Log", "[]", 1002)]
        [InlineData("log", "[{}]", 1006)]
        public void UpChecksItsTableTypeAndPayload(string tableType, string json, int errId)
        {
            // The rows pin the error ids: an empty payload gives 1003, an empty JSON array gives
            // 1002, and the lowercase table type "log" with one empty object gives 1006.
            BizResult r = Run("_B_Up", new { bizType = "Insert", DB = "pos", TableType = tableType, JsonInfo = json });
            Assert.False(r.bResult);
            Assert.Equal(errId, r.ErrID);
        }

        [Theory]
        [InlineData("GetColListAllSql")]
        [InlineData("GetChangeData")]
        public void DownNeedsATableName(string bizType)
        {
            BizResult r = Run("_B_Down", new { bizType = bizType, DB = "pos", table_name = "" });
            // Both download business types refuse an empty table_name with E1003 instead of going
            // on to the database.
            Assert.Equal(ErrorType.E1003, r.ErrID);
        }

        [Fact]
        public void DeletedRowsOfAPagedIncrementalDownloadGoToDeletePages()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("image_id", typeof(int));
            // Eleven key rows; the assertion below expects them spread over exactly two numbered
            // files.
            for (int i = 0; i < 11; i++) dt.Rows.Add(i);
            // A fresh directory per run, so files left by an earlier run can't be counted.
            string dir = Path.Combine(Path.GetTempPath(), "pb-down-" + Guid.NewGuid().ToString("N"));
            // The method is non-public, so it is looked up by name with instance binding flags;
            // the argument array has to match its parameter list in order and type, or Invoke
            // throws.
            typeof(MILELOR.PB.DAL.Transfer.DownDAL).GetMethod("DownloadTxtPage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new MILELOR.PB.DAL.Transfer.DownDAL(), new object[] { dir, dt, "sys_t_image", "image_id", "pos", "0001", false, false });
            // File names are "Delete" plus the table name plus a page number starting at 1;
            // sorting makes the check independent of the order the directory is listed in.
            Assert.Equal(new[] { "Deletesys_t_image-1.txt", "Deletesys_t_image-2.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
        }
    }
}
