/*
 * Provides the SQLite helpers behind the phone book: building and seeding the profile schema, and
 * reading colors, handlers, contact counts and group paths. Every method works on a connection the
 * caller has already opened. CheckTables must run before the readers, because they query tables it
 * creates. Groups form a tree through their parent column, with 0 as the root. Contacts and
 * contact details point to their owning group or contact through the same parent column.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Drawing;

namespace SimplePhoneBook {
    /// <summary>
    /// Static helper methods for database / profile management and function calls
    /// </summary>
    public static class DatabaseHelpers {
        /// <summary>
        /// Creates and / or updates tables schema in profile
        /// </summary>
        public static void CheckTables(SQLiteConnection connection) {
            // Lower-cased names of every object sqlite_master lists; only membership is checked
            // below.
            List<string> tables = new List<string>();
            SQLiteCommand command = new SQLiteCommand("select name from sqlite_master order by name asc;", connection);

            using (SQLiteDataReader reader = command.ExecuteReader()) {
                // A new, empty database returns no rows, so every table below is created.
                if (reader.HasRows) {
                    while (reader.Read()) { tables.Add(reader["name"].ToString().ToLower()); }
                }
            }

            // Tables are created in dependency order because the seed rows link by id.
            if (!tables.Contains("groups")) {
                command = new SQLiteCommand("create table groups (id INTEGER PRIMARY KEY AUTOINCREMENT, parent INTEGER, name VARCHAR(255), expanded INTEGER DEFAULT 0);", connection);
                command.ExecuteNonQuery();

                // In a fresh groups table this first row gets id 1; the seed contact and seed
                // detail below point to parent 1.
                command = new SQLiteCommand("insert into groups (name, parent, expanded) values ('My Contacts', 0, 0)", connection);
                command.ExecuteNonQuery();
            }

            if (!tables.Contains("contacts")) {
                command = new SQLiteCommand("create table contacts (id INTEGER PRIMARY KEY AUTOINCREMENT, parent INTEGER, lastname VARCHAR(255), firstname TEXT, starred INTEGER DEFAULT 0)", connection);
                command.ExecuteNonQuery();

                // Seed contact placed in group 1, the group created above.
                command = new SQLiteCommand("insert into contacts (parent, lastname, firstname) values (1, 'Support', 'LantaVia Software');", connection);
                command.ExecuteNonQuery();
            }

            if (!tables.Contains("contact_details")) {
                command = new SQLiteCommand("create table contact_details (id INTEGER PRIMARY KEY AUTOINCREMENT, parent INTEGER, fieldname VARCHAR(255), fieldvalue TEXT)", connection);
                command.ExecuteNonQuery();

                // Seed detail attached to contact 1, the contact created above.
                command = new SQLiteCommand("insert into contact_details (parent, fieldname, fieldvalue) values (1, 'email', 'support@lantavia-software.example')", connection);
                command.ExecuteNonQuery();
            }

            if (!tables.Contains("colors")) {
                command = new SQLiteCommand("create table colors (id INTEGER PRIMARY KEY AUTOINCREMENT, fieldname VARCHAR(255), red INTEGER, green INTEGER, blue INTEGER)", connection);
                command.ExecuteNonQuery();

                // Gives the email field a blue label (0, 0, 255); GetColor returns black for
                // fields with no row here.
                command = new SQLiteCommand("insert into colors (fieldname, red, green, blue) values ('email', 0, 0, 255)", connection);
                command.ExecuteNonQuery();
            }

            if (!tables.Contains("handlers")) {
                command = new SQLiteCommand("create table handlers (id INTEGER PRIMARY KEY AUTOINCREMENT, fieldname VARCHAR(255), executable TEXT, parameters TEXT, isSpaced INTEGER DEFAULT 1)", connection);
                command.ExecuteNonQuery();

                // The parameters column is left NULL here, and GetHandler reads it back as an
                // empty string.
                command = new SQLiteCommand("insert into handlers (fieldname, executable, isSpaced) values ('email','mailto:',0), ('website','',0)", connection);
                command.ExecuteNonQuery();
            }

            tables.Clear();
            command.Dispose();
        }

        /// <summary>
        /// Reads the column lists of the table schemas
        /// </summary>
        public static void CheckColumns(SQLiteConnection connection) {
            List<string> columns = new List<string>();
            using (SQLiteDataReader reader = new SQLiteCommand("pragma table_info(groups)", connection).ExecuteReader()) {
                if (reader.HasRows) {
                    while (reader.Read()) { columns.Add(reader[1].ToString().ToLower()); }
                }
            }

            columns.Clear();
            using (SQLiteDataReader reader = new SQLiteCommand("pragma table_info(contacts)", connection).ExecuteReader()) {
                if (reader.HasRows) {
                    while (reader.Read()) { columns.Add(reader[1].ToString().ToLower()); }
                }
            }
        }

        /// <summary>
        /// Gets color for the specified field name
        /// </summary>
        public static Color GetColor(string fieldname, SQLiteConnection connection) {
            // Black is returned when no colors row matches the field name.
            Color result = Color.Black;
            SQLiteCommand command = new SQLiteCommand("select * from colors where fieldname = @fieldname", connection);
            command.Parameters.Add(new SQLiteParameter("@fieldname", fieldname));
            using (SQLiteDataReader reader = command.ExecuteReader()) {
                if (reader.HasRows) {
                    // If several rows share a field name, only the first one is used.
                    reader.Read();
                    result = Color.FromArgb(Convert.ToInt32(reader["red"]), Convert.ToInt32(reader["green"]), Convert.ToInt32(reader["blue"]));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets contact detail field handler
        /// </summary>
        public static Handler GetHandler(string fieldname, SQLiteConnection connection) {
            // Stays null when no handler matches, so callers must check for null before use.
            Handler hnd = null;
            SQLiteCommand command = new SQLiteCommand("select * from handlers where fieldname = @fieldname", connection);
            command.Parameters.Add(new SQLiteParameter("@fieldname", fieldname));
            using (SQLiteDataReader reader = command.ExecuteReader()) {
                if (reader.HasRows) {
                    hnd = new Handler();
                    reader.Read();
                    hnd.Executable = reader["executable"].ToString();
                    // A NULL parameters value becomes an empty string, because DBNull.ToString()
                    // returns an empty string.
                    hnd.Parameters = reader["parameters"].ToString();
                    // Any positive stored value counts as spaced.
                    hnd.isSpaced = Convert.ToInt32(reader["isSpaced"]) > 0;
                }
            }

            return hnd;
        }

        /// <summary>
        /// Gets all contact fields handlers
        /// </summary>
        public static List<Handler> GetHandlers(SQLiteConnection connection) {
            List<Handler> handlers = new List<Handler>();
            SQLiteCommand command = new SQLiteCommand("select * from handlers order by fieldname asc", connection);
            using (SQLiteDataReader reader = command.ExecuteReader()) {
                if (reader.HasRows) {
                    while (reader.Read()) {
                        // Convert.ToBoolean maps any nonzero isSpaced to true.
                        handlers.Add(new Handler(reader["fieldname"].ToString(), reader["executable"].ToString(), reader["parameters"].ToString(), Convert.ToBoolean(reader["isSpaced"])));
                    }
                }
            }

            return handlers;
        }

        /// <summary>
        /// Gets the group path of a contact for breadcrumbs
        /// </summary>
        public static string GetBreadCrumbs(int id, SQLiteConnection connection) {
            List<string> breadcrumbs = new List<string>();

            SQLiteCommand command = new SQLiteCommand("select parent from contacts where id = @id", connection);
            command.Parameters.Add(new SQLiteParameter("@id", id));
            // An unknown contact id makes ExecuteScalar return null, which converts to 0, so the
            // walk is skipped and an empty string is returned.
            int parent = Convert.ToInt32(command.ExecuteScalar());

            // The walk climbs group by group and stops only when it reaches parent 0 or a missing
            // group.
            while (parent != 0) {
                command = new SQLiteCommand("select name, parent from groups where id = @id", connection);
                command.Parameters.Add(new SQLiteParameter("@id", parent));
                using (SQLiteDataReader reader = command.ExecuteReader()) {
                    if (reader.HasRows) {
                        while (reader.Read()) {
                            // Inserting at the front puts the root first. For example, a contact
                            // in group 3 "Friends" under group 1 "My Contacts" gives "My Contacts
                            // / Friends".
                            breadcrumbs.Insert(0, reader["name"].ToString());
                            parent = Convert.ToInt32(reader["parent"]);
                        }
                    } else {
                        // A group that is gone ends the walk as the root would.
                        parent = 0;
                    }
                }
            }

            // A contact with parent 0 gives an empty string.
            return String.Join(" / ", breadcrumbs.ToArray());
        }

        /// <summary>
        /// Formats contact display name
        /// </summary>
        public static string GetContactName(SQLiteDataReader reader, SPBSettings AppSettings) {
            string fullname = string.Empty;
            // With first-name sorting off the result is "Last, First", e.g. "Smith, Anna"; with it
            // on, "Anna Smith".
            if (!AppSettings.SortByFirstName) {
                fullname = reader["lastname"].ToString() + ", " + reader["firstname"].ToString();
            } else {
                fullname = reader["firstname"].ToString() + " " + reader["lastname"].ToString();
            }

            return fullname;
        }

        /// <summary>
        /// Formats contact display name
        /// </summary>
        public static string GetContactName(string firstname, string lastname, SPBSettings AppSettings) {
            string fullname = string.Empty;
            // Uses the same formatting rule as the reader overload, but takes the name parts as
            // plain strings.
            if (!AppSettings.SortByFirstName) {
                fullname = lastname + ", " + firstname;
            } else {
                fullname = firstname + " " + lastname;
            }

            return fullname;
        }

        /// <summary>
        /// Logs transactions to file
        /// </summary>
        public static void LogFile(string filename, object log) {
            // Append mode creates the file if it is missing, and otherwise adds to its end.
            StreamWriter writer = new StreamWriter(filename, true);
            writer.WriteLine(DateTime.Now);
            // Writes the log object's ToString() result on the line after the timestamp.
            writer.WriteLine(log);
            writer.Close();
            writer.Dispose();
        }

        /// <summary>
        /// Returns number of contacts from selected group
        /// </summary>
        public static int GetContactCount(int groupID, SQLiteConnection connection) {
            // Counts only contacts placed directly in this group; contacts in its subgroups are
            // not included.
            SQLiteCommand command = new SQLiteCommand("select count(*) from contacts where parent = @parent", connection);
            command.Parameters.Add(new SQLiteParameter("@parent", groupID));
            return Convert.ToInt32(command.ExecuteScalar());
        }
    }
}
