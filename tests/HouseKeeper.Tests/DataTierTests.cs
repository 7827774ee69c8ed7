using System.Data;
using MultiTier.Example.Business;
using WindowsApplication2;
using Xunit;

namespace HouseKeeper.Tests
{
    public class DataTierTests
    {
        [Fact]
        public void ReadhousesReturnsTheTenTables()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO banks (bankNumber, bankName) VALUES (12, 'Leumi')");
                Ui.Sql("INSERT INTO category (categoryName, deposit) VALUES ('Food', 1)");
                houses tier = new houses(Program.AccessConnectionString);
                DataSet set = tier.Readhouses();
                Assert.Null(tier.Exception);
                Assert.Equal(10, set.Tables.Count);
                Assert.Equal(12, set.Tables["banks"].Rows.Find(1)["bankNumber"]);
                Assert.Equal(true, set.Tables["category"].Rows[0]["deposit"]);
                Assert.Equal(6, set.Tables["currencyGlobal"].Rows.Count);
            });
        }

        [Fact]
        public void SavehousesWritesADeletedBank()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO banks (bankName) VALUES ('Leumi'); INSERT INTO banks (bankName) VALUES ('Hapoalim')");
                houses tier = new houses(Program.AccessConnectionString);
                DataSet set = tier.Readhouses();
                set.Tables["banks"].Rows[0].Delete();
                tier.Savehouses(set);
                Assert.Null(tier.Exception);
                Assert.Equal("Leumi", Ui.Scalar("SELECT group_concat(bankName) FROM banks"));
            });
        }
    }
}
