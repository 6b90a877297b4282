/*
 * Integration tests that run the entity context against a real SQLite file. Each test writes
 * through one context instance, then opens a second instance to read the rows back. The assertions
 * therefore see what reached the file, not entities still tracked in memory. The tests are skipped
 * on processors other than x86 and x64.
 */
namespace Logistics_application.Tests
{
    using System;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using Xunit;

    // Each test starts from a fresh database made from the program's schema script.
    public class DatabaseTests
    {
        /// <summary>
        /// Builds the schema in a new temporary folder. Every test calls it first, so tests share
        /// no rows.
        /// </summary>
        private static void CreateDatabase()
        {
            Architecture arch = RuntimeInformation.ProcessArchitecture;
            // System.Data.SQLite needs a native library for each processor type. On other
            // architectures the test is reported as skipped instead of failing when the connection
            // opens.
            Assert.SkipUnless(arch == Architecture.X64 || arch == Architecture.X86,
                "System.Data.SQLite ships no native library for " + arch + "; ../shared/tests-x64 runs these tests");
            string dir = Directory.CreateTempSubdirectory().FullName;
            // DataDirectory is the app-domain value substituted for |DataDirectory| in connection
            // strings. Setting it here points any such string at this fresh folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            // The using block closes this connection before the test opens its own contexts.
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(dir, "gr682_ggi3.db")))
            {
                connection.Open();
                // The whole script runs as one command. The file is read relative to the current
                // working directory, so it must be present where the tests run.
                new SQLiteCommand(File.ReadAllText("gr682_ggi3.sql"), connection).ExecuteNonQuery();
            }
        }

        [Fact]
        public void LoginFindsOperatorOnlyByItsLoginAndPassword()
        {
            CreateDatabase();
            using (var db = new gr682_ggi3Entities1())
            {
                db.Operator.Add(new Operator { Login = "operator", Password = "secret" });
                db.SaveChanges();
            }
            // A second context reads the saved row back from the file.
            using (var db = new gr682_ggi3Entities1())
            {
                string login = "operator";
                string password = "secret";
                // The wrong password differs only in the case of its first letter. The second
                // assertion holds only if the comparison is case-sensitive.
                string wrong = "Secret";
                Assert.True(db.Operator.Any(item => item.Login == login && item.Password == password));
                Assert.False(db.Operator.Any(item => item.Login == login && item.Password == wrong));
            }
        }

        [Fact]
        public void SenderListAddsChangesAndRemovesSenders()
        {
            CreateDatabase();
            int kept;
            using (var db = new gr682_ggi3Entities1())
            {
                var first = new Sender { Surname = "Иванов", Name = "Иван", MiddleName = "Иванович", PhoneNumber = "+79990000001", City = "Москва" };
                var second = new Sender { Surname = "Петров", Name = "Пётр", MiddleName = "Петрович", PhoneNumber = "+79990000002", City = "Казань" };
                db.Sender.Add(first);
                db.Sender.Add(second);
                db.SaveChanges();
                // SaveChanges writes the generated key into the entity, so this id exists only
                // after that call. It is kept for the check in the second context.
                kept = second.ID_Sender;

                // The query returns the instance the context already tracks. Changing City marks
                // it modified, so the next SaveChanges writes an update.
                Sender data = db.Sender.Where(w => w.ID_Sender == kept).FirstOrDefault();
                data.City = "Самара";
                db.SaveChanges();

                // This deletes by the id the first insert received, which should leave only the
                // second sender.
                db.Sender.Remove(db.Sender.Where(w => w.ID_Sender == first.ID_Sender).FirstOrDefault());
                db.SaveChanges();
            }
            using (var db = new gr682_ggi3Entities1())
            {
                // Assert.Single fails unless exactly one row remains, which confirms the delete.
                // The surname and city show that the remaining row is the updated second sender.
                Sender left = Assert.Single(db.Sender.ToList());
                Assert.Equal(kept, left.ID_Sender);
                Assert.Equal("Петров", left.Surname);
                Assert.Equal("Самара", left.City);
            }
        }

        [Fact]
        public void AddresseeListAddsChangesAndRemovesAddressees()
        {
            CreateDatabase();
            int kept;
            using (var db = new gr682_ggi3Entities1())
            {
                var first = new Addressee { Surname = "Сидоров", Name = "Олег", MiddleName = "Олегович", PhoneNumber = "+79990000003", City = "Омск" };
                var second = new Addressee { Surname = "Орлова", Name = "Анна", MiddleName = "Ивановна", PhoneNumber = "+79990000004", City = "Тула" };
                db.Addressee.Add(first);
                db.Addressee.Add(second);
                db.SaveChanges();
                // This is the same add, update and remove sequence as the sender test, run on the
                // addressee table.
                kept = second.ID_Addressee;

                Addressee data = db.Addressee.Where(w => w.ID_Addressee == kept).FirstOrDefault();
                data.City = "Псков";
                db.SaveChanges();

                db.Addressee.Remove(db.Addressee.Where(w => w.ID_Addressee == first.ID_Addressee).FirstOrDefault());
                db.SaveChanges();
            }
            using (var db = new gr682_ggi3Entities1())
            {
                Addressee left = Assert.Single(db.Addressee.ToList());
                Assert.Equal(kept, left.ID_Addressee);
                Assert.Equal("Орлова", left.Surname);
                Assert.Equal("Псков", left.City);
            }
        }

        [Fact]
        public void OrderCreationAddsOrder()
        {
            CreateDatabase();
            using (var db = new gr682_ggi3Entities1())
            {
                // The driver, sender and addressee ids have no rows in this fresh database. The
                // insert succeeds only if no foreign-key check rejects it.
                db.Order.Add(new Order { OrderNumber = 1001, ID_Driver = 7, ID_Sender = 2, SenderCuty = "Москва", DepartureDate = new DateTime(2026, 12, 1),
                    ID_Addressee = 3, AddresseeCity = "Тула", DateOfAddressee = new DateTime(2026, 12, 4) });
                db.SaveChanges();
            }
            using (var db = new gr682_ggi3Entities1())
            {
                Order order = Assert.Single(db.Order.ToList());
                // Comparing tuples checks several fields in one assertion, and a mismatch reports
                // the whole tuple.
                Assert.Equal((1001, 7, 2, 3), (order.OrderNumber, order.ID_Driver, order.ID_Sender, order.ID_Addressee));
                Assert.Equal(("Москва", "Тула"), (order.SenderCuty, order.AddresseeCity));
                // The dates must come back equal after the round trip through the file.
                Assert.Equal((new DateTime(2026, 12, 1), new DateTime(2026, 12, 4)), (order.DepartureDate, order.DateOfAddressee));
            }
        }
    }
}
