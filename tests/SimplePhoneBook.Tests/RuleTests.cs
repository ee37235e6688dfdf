/*
 * Tests the phone book's database rules against a fresh SQLite file of their own. xUnit builds a
 * new instance for each test, so the constructor deletes rules.db, opens a connection to it and
 * lets CheckTables create and seed the tables. Each test then adds rows through Exec and checks
 * what DatabaseHelpers and Handler return. Dispose closes the connection after the test.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace SimplePhoneBook.Tests
{
    /// <summary>
    /// The rules in DatabaseHelpers and Handler that the jobs rest on, on a phone book of their own.
    /// </summary>
    public class RuleTests : IDisposable
    {
        private readonly string file = Path.Combine(Driver.Home, "rules.db");
        private readonly SQLiteConnection connection;

        public RuleTests()
        {
            Directory.CreateDirectory(Driver.Home);
            // Deleting the old file makes CheckTables see an empty database and seed it, so every
            // test starts from the same rows.
            File.Delete(file);
            connection = new SQLiteConnection("Data source = " + file + "; Version = 3");
            connection.Open();
            DatabaseHelpers.CheckTables(connection);
        }

        public void Dispose()
        {
            connection.Close();
        }

        private void Exec(string sql)
        {
            new SQLiteCommand(sql, connection).ExecuteNonQuery();
        }

        private long Count(string table)
        {
            // ExecuteScalar returns an object, so the count is converted; table names are
            // concatenated into the query and come only from the tests.
            return Convert.ToInt64(new SQLiteCommand("select count(*) from " + table, connection).ExecuteScalar());
        }

        [Fact]
        public void CheckTablesSeedsANewFileAndKeepsAnExistingOne()
        {
            // Seed counts, in the order of the table names: one group, one contact, one detail
            // row, one color and two handlers.
            Assert.Equal(new long[] { 1, 1, 1, 1, 2 }, new[] { "groups", "contacts", "contact_details", "colors", "handlers" }.Select(Count));

            Exec("insert into contacts (parent, lastname, firstname) values (1, 'Hopper', 'Grace')");
            // A second call on tables that already exist adds no seed rows and keeps the inserted
            // contact, so contacts is 2 rather than 3.
            DatabaseHelpers.CheckTables(connection);
            Assert.Equal(new long[] { 1, 2, 1, 1, 2 }, new[] { "groups", "contacts", "contact_details", "colors", "handlers" }.Select(Count));
        }

        [Fact]
        public void GetColorGivesTheFieldsColorOrBlack()
        {
            // Colors are compared through ToArgb, because Color equality also compares names. The
            // seeded email row gives blue, and phone has no row, so it falls back to black.
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), DatabaseHelpers.GetColor("email", connection).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), DatabaseHelpers.GetColor("phone", connection).ToArgb());
        }

        [Fact]
        public void GetHandlerAndGetHandlersReadTheHandlerRows()
        {
            Exec("insert into handlers (fieldname, executable, parameters, isSpaced) values ('phone', 'dial', '-n', 1)");

            Handler phone = DatabaseHelpers.GetHandler("phone", connection);
            Assert.Equal("dial", phone.Executable);
            Assert.Equal("-n", phone.Parameters);
            Assert.True(phone.isSpaced);
            // The seeded email handler is not spaced, and a field with no handler row gives null.
            Assert.False(DatabaseHelpers.GetHandler("email", connection).isSpaced);
            Assert.Null(DatabaseHelpers.GetHandler("pager", connection));

            // Phone was inserted after the seeded rows yet comes second, so the list is ordered by
            // field name, not by insertion.
            Assert.Equal(new[] { "email|mailto:||False", "phone|dial|-n|True", "website|||False" },
                DatabaseHelpers.GetHandlers(connection).Select(h => h.Fieldname + "|" + h.Executable + "|" + h.Parameters + "|" + h.isSpaced));
        }

        [Fact]
        public void HandlerToStringIsThePrefixOfTheValue()
        {
            // When isSpaced is set, a space follows both the executable and the parameters;
            // otherwise the two are joined directly.
            Assert.Equal("dial -n ", new Handler("phone", "dial", "-n", true).ToString());
            Assert.Equal("mailto:?to=", new Handler("email", "mailto:", "?to=", false).ToString());
        }

        [Fact]
        public void GetBreadCrumbsClimbsFromTheContactsGroupToTheRoot()
        {
            // With the seeded root as id 1, Work becomes id 2 under the root and Team becomes id 3
            // under Work.
            Exec("insert into groups (name, parent) values ('Work', 1), ('Team', 2)");
            Exec("insert into contacts (parent, lastname, firstname) values (3, 'Hopper', 'Grace')");

            // The argument is a contact id: contact 2 sits in Team, and the names run from the
            // root down, joined by " / ".
            Assert.Equal("My Contacts / Work / Team", DatabaseHelpers.GetBreadCrumbs(2, connection));
            Assert.Equal("My Contacts", DatabaseHelpers.GetBreadCrumbs(1, connection));
            Assert.Equal("", DatabaseHelpers.GetBreadCrumbs(99, connection));

            // A contact whose group is gone ends the walk there.
            Exec("insert into contacts (parent, lastname, firstname) values (42, 'Babbage', 'Charles')");
            string crumbs = null;
            // The walk runs on a background thread with a five-second join, so a walk that never
            // ends fails the test instead of hanging the run.
            System.Threading.Thread walk = new System.Threading.Thread(() => crumbs = DatabaseHelpers.GetBreadCrumbs(3, connection)) { IsBackground = true };
            walk.Start();
            Assert.True(walk.Join(5000));
            Assert.Equal("", crumbs);
        }

        [Fact]
        public void GetContactNameFollowsTheSortSetting()
        {
            SPBSettings settings = new SPBSettings();
            // By default the name is last name, a comma, then first name.
            Assert.Equal("Lovelace, Ada", DatabaseHelpers.GetContactName("Ada", "Lovelace", settings));
            using (SQLiteDataReader reader = new SQLiteCommand("select * from contacts", connection).ExecuteReader())
            {
                reader.Read();
                Assert.Equal("Support, LantaVia Software", DatabaseHelpers.GetContactName(reader, settings));
                settings.SortByFirstName = true;
                // Changing the setting on the same reader row gives first name before last name.
                Assert.Equal("LantaVia Software Support", DatabaseHelpers.GetContactName(reader, settings));
            }
            Assert.Equal("Ada Lovelace", DatabaseHelpers.GetContactName("Ada", "Lovelace", settings));
        }

        [Fact]
        public void GetContactCountCountsOnlyTheGroupsOwnContacts()
        {
            Exec("insert into groups (name, parent) values ('Work', 1)");
            Exec("insert into contacts (parent, lastname, firstname) values (2, 'Hopper', 'Grace'), (2, 'Lovelace', 'Ada')");

            // The root counts only its seeded contact, not the two in its child group Work, and a
            // group that does not exist counts zero.
            Assert.Equal(1, DatabaseHelpers.GetContactCount(1, connection));
            Assert.Equal(2, DatabaseHelpers.GetContactCount(2, connection));
            Assert.Equal(0, DatabaseHelpers.GetContactCount(3, connection));
        }
    }
}
