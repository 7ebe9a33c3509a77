/*
 * Tests XMLProcess. Read with a file name and a path reads a config file beside the program,
 * giving empty for a missing node or file. Read with one XML string returns the card_id here.
 * GetUpdate builds a SQL assignment list, and GetInsertSQL turns XML rows into insert statements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataUtility;
using MILELOR.V9VIP.DataUtility;
using Xunit;

namespace Shared.Tests
{
    public class XMLProcessTests
    {
        [Fact]
        public void ReadsConfigXmlBesideTheProgramAndDecryptsItsValues()
        {
            // As 027 PubConstant reads it: Decrypt(Read("Config.xml", "BwVipServer/Server")).
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
            // The file goes into BaseDirectory because Read is given only the bare name
            // "Config.xml" and finds it there.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><BwVipServer><Server>" + DEncrypt.Encrypt("127.0.0.1") +
                "</Server><Log>1</Log></BwVipServer>");
            try
            {
                Assert.Equal("127.0.0.1", DEncrypt.Decrypt(XMLProcess.Read("Config.xml", "BwVipServer/Server")));
                Assert.Equal("1", XMLProcess.Read("Config.xml", "BwVipServer/Log"));
                // A node that does not exist reads as empty, and after the file is deleted the
                // same read gives empty instead of throwing.
                Assert.Equal("", XMLProcess.Read("Config.xml", "BwVipServer/DBLog"));
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal("", XMLProcess.Read("Config.xml", "BwVipServer/Server"));
        }

        [Fact]
        public void VipInfoGivesCardIdAndSetListWithoutExcludedField()
        {
            string xml = "<VipInfo><card_id>C001</card_id><vip_name>O'Neil</vip_name><spare_cash>9</spare_cash></VipInfo>";
            Assert.Equal("C001", XMLProcess.Read(xml));
            // Each child becomes [name]='value' with quotes doubled, so O'Neil turns into
            // 'O''Neil'. The field named in the third argument is skipped, and an empty third
            // argument keeps them all.
            Assert.Equal("[card_id]='C001',[vip_name]='O''Neil'", XMLProcess.GetUpdate(xml, "VipInfo", "spare_cash"));
            Assert.Equal("[card_id]='C001',[vip_name]='O''Neil',[spare_cash]='9'", XMLProcess.GetUpdate(xml, "VipInfo", ""));
        }

        [Fact]
        public void InsertSqlPerRowReturnsSheetNoAndFillsBranch()
        {
            List<string> sqls = new List<string>();
            string sheetNo = "", err = "";
            // The empty branch_no element is filled with the branch passed in ("00"), and sheet_no
            // is returned through the ref.
            Assert.True(XMLProcess.GetInsertSQL("<ic_t_inout_store_master><sheet_no>GI0001</sheet_no><branch_no/></ic_t_inout_store_master>",
                ref sqls, "00", ref sheetNo, ref err));
            Assert.Equal("GI0001", sheetNo);
            Assert.Equal(new[] { "insert into [ic_t_inout_store_master]([sheet_no],[branch_no]) values('GI0001','00')" }, sqls);

            sqls = new List<string>();
            // Under a NewDataSet wrapper, each d child becomes its own insert into a table named
            // d.
            Assert.True(XMLProcess.GetInsertSQL("<NewDataSet><d><item_no>1</item_no></d><d><item_no>2</item_no></d></NewDataSet>",
                ref sqls, "00", ref sheetNo, ref err));
            Assert.Equal(new[] { "insert into [d]([item_no]) values('1')", "insert into [d]([item_no]) values('2')" }, sqls);

            // Truncated XML returns false and fills err instead of throwing.
            Assert.False(XMLProcess.GetInsertSQL("<d><item_no>", ref sqls, "00", ref sheetNo, ref err));
            Assert.NotEqual("", err);
        }
    }
}
