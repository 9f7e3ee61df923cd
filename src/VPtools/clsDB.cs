/*
 * Wraps one SQLite database of games, collections, play sessions, scores and log messages in
 * static helpers. The static constructor finds vptools.db from the running assembly's folder and
 * opens one shared connection. Each method then makes a new command on that connection, binds
 * parameters, and either writes rows, returns a scalar, row or list, or fills a WinForms grid,
 * list box or combo box directly. Games are identified across calls by their file name in gmFile,
 * which lookups turn into gmID before touching sessions or scores. Alter adds the gmEx1 column
 * that addGame, updateSize and the games grid rely on, and endGame finds its session by the
 * timestamp string that logGame returned. Failures are mostly caught and reported on the console
 * or in a message box, with a false, empty, null or -1 result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace VPtools
{
    static class clsDB
    {
        /// <summary>
        /// The one connection every method uses. It is set to null if opening fails in the static
        /// constructor, after which CreateCommand throws in each method. Most methods catch that;
        /// Alter and saveScores call CreateCommand outside their try blocks, so there the exception
        /// reaches the caller.
        /// </summary>
        public static SQLiteConnection conn;

        /// <summary>
        /// Runs once, on the first use of any member, so the database is opened lazily before the
        /// first query.
        /// </summary>
        static clsDB()
        {
            //Quick hack to work in Debug too
            string pathDB = "";

            // Takes the folder of the executing assembly and replaces "bin\Debug" with a
            // backslash, so a Debug build uses the database in the project folder instead of the
            // output folder. For example, "...\VPtools\bin\Debug" becomes "...\VPtools\\" and then
            // gets "\vptools.db" appended; extra backslashes are tolerated by the path. Outside
            // those folders the path is left unchanged.
            pathDB = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath).Replace("bin\\Debug", "\\") + "\\vptools.db";
            // A Release build still contains "bin\Release" after the Debug replacement, so the
            // path is rebuilt from scratch with that folder stripped instead.
            if (pathDB.Contains("Release"))
            {
                pathDB = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath).Replace("bin\\Release", "\\") + "\\vptools.db";
            }

            conn = new SQLiteConnection("Data Source="+  pathDB + ";Version=3;New=True;Compress=True;");

            try
            {
                conn.Open();
            } 
            catch (Exception e)
            {
                // The error is shown to the user and construction continues, so the class still
                // initialises with a null connection rather than failing on every later access.
                MessageBox.Show("DB error : "+ e.Message);
                conn = null;
            }

            Console.WriteLine("clsDB init");
        }

        /// <summary>
        /// Appends one row to the log table with the current local time as display text. It returns
        /// false instead of throwing, so callers such as updateSize can log without their own error
        /// handling.
        /// </summary>
        public static bool logMsg(string msg, string code)
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                // Timestamps throughout this class are DateTime.Now.ToString(), which is
                // culture-formatted text to whole seconds and not a sortable date value.
                string now = DateTime.Now.ToString();

                sqlite_cmd.CommandText = "INSERT INTO log (lgCode,lgMsg,lgTS) VALUES(@code,@msg,@ts)";
                sqlite_cmd.Parameters.AddWithValue("@code", code);
                sqlite_cmd.Parameters.AddWithValue("@msg", msg);
                sqlite_cmd.Parameters.AddWithValue("@ts", now);
                sqlite_cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : "+e.Message);
                return false;
            }
        }
        /// <summary>
        /// Makes sure games has a gmEx1 column. Selecting it is used as the probe; any failure of
        /// that select, not only a missing column, leads to the ALTER attempt. It returns true if
        /// the column already existed or was added.
        /// </summary>
        public static bool Alter()
        {
            SQLiteCommand sqlite_cmd;

            sqlite_cmd = conn.CreateCommand();
            sqlite_cmd.CommandText = "Select gmEx1 from games";

            try
            {
                SQLiteDataReader reader = null;
                reader = sqlite_cmd.ExecuteReader();
                // Only success of the query matters, so the reader is closed unread.
                reader.Close();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
                try
                {
                    sqlite_cmd = conn.CreateCommand();
                    // SQLite adds the column with NULL in every existing row. updateSize looks for
                    // exactly those NULLs to backfill sizes.
                    sqlite_cmd.CommandText = "Alter table games add gmEx1 TEXT";
                    sqlite_cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception e1)
                {
                    MessageBox.Show("Failed to alter table : "+e1.Message);
                    Console.WriteLine("DB error : " + e1.Message);
                    return false;
                }
                
            }

            
        }

        /// <summary>
        /// Inserts a new game with a play count of 0, the install time and the size stored as text
        /// in gmEx1. Apostrophes are removed from the display name only, not from the file name.
        /// The size is stored exactly as given, so its unit is whatever the caller passes.
        /// </summary>
        public static bool addGame(string p_Name, string p_File, long p_Size)
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                string now = DateTime.Now.ToString();

                sqlite_cmd.CommandText = "INSERT INTO games (gmName,gmFile,gmInstDate, gmPlays,gmEx1 ) VALUES(@name,@file,@now, 0 , @size)";
                sqlite_cmd.Parameters.AddWithValue("@name", p_Name.Replace("'",""));
                sqlite_cmd.Parameters.AddWithValue("@file", p_File);
                sqlite_cmd.Parameters.AddWithValue("@now", now);
                sqlite_cmd.Parameters.AddWithValue("@size", p_Size.ToString());
                sqlite_cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Backfills sizes in gmEx1, but only when at least one game still has NULL there. In that
        /// case it writes the size of every file in the array, so rows that already have a size are
        /// overwritten too. A file whose name matches no gmFile updates nothing. The array is read
        /// but never reassigned.
        /// </summary>
        public static void updateSize(ref System.IO.FileInfo[] files)
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                sqlite_cmd.CommandText = "Select count(*) from games WHERE gmEx1 isNULL";
                int nr = Convert.ToInt32(sqlite_cmd.ExecuteScalar());
                // The count is logged with code "iUpd" even when it is 0.
                logMsg("Found " + nr.ToString() + " games without size","iUpd");
                if (nr == 0) return;
                
                foreach (System.IO.FileInfo f in files)
                {
                    
                    // The same command object is reused for each file, so the parameters are
                    // cleared each time to avoid duplicate names.
                    sqlite_cmd.CommandText = "UPDATE games SET gmEx1 = @size WHERE gmFile = @file";
                    sqlite_cmd.Parameters.Clear();
                    // Sizes are whole mebibytes by integer division: 5,000,000 bytes / 1,048,576
                    // gives 4, and any file under 1 MiB gives "0".
                    sqlite_cmd.Parameters.AddWithValue("@size", (f.Length/1048576).ToString());
                    // FileInfo.Name has no directory part, so gmFile is matched by bare file name
                    // including its extension.
                    sqlite_cmd.Parameters.AddWithValue("@file", f.Name);
                    sqlite_cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
            }
        }
        /// <summary>
        /// Adds a game ID to a named collection. Apostrophes are removed from the collection name;
        /// nothing here checks for an existing membership, so repeated calls insert duplicate rows.
        /// </summary>
        public static bool add2Coll(string p_CollName, int p_ID)
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                string now = DateTime.Now.ToString();

                sqlite_cmd.CommandText = "INSERT INTO collections (clName,clGameID) VALUES(@name ,@id)";
                sqlite_cmd.Parameters.AddWithValue("@name", p_CollName.Replace("'",""));
                sqlite_cmd.Parameters.AddWithValue("@id", p_ID);
                sqlite_cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Records up to four player scores for one game, with all rows sharing the game ID and one
        /// timestamp. Player 1 is required; players 2 to 4 are written only with a non-empty name
        /// and a positive score. It has no try block, so database errors reach the caller.
        /// </summary>
        public static bool saveScores(string p_Game, string p1 ,long p1Score, string p2 = "" ,long p2Score=0, 
            string p3 = "" ,long p3Score = 0,string p4 = "" ,long p4Score = 0)
        {
            //p_Game gives a mismatch if there is invalid data and that will fail as we search in DB for file name
            //That's why we do some cleaning upon scan
            if (p_Game == "" || p1=="" || p1Score == 0) //Always needs to have 1 player and score including game name
            {
                // Only a zero score is rejected for player 1, so a negative p1Score is still
                // saved, unlike players 2 to 4.
                MessageBox.Show("saveScore : No game or Player");
                return false;
            }

            SQLiteCommand sqlite_cmd;
            sqlite_cmd = conn.CreateCommand();
            sqlite_cmd.CommandText = "Select gmID from games WHERE gmFile = @game";
            sqlite_cmd.Parameters.AddWithValue("@game", p_Game);
            object tmp = sqlite_cmd.ExecuteScalar();
            if (tmp == null)
            {
                // An unknown file name returns false without a message, unlike the missing-input
                // case above.
                return false;
            }

            string now = DateTime.Now.ToString();

            sqlite_cmd.CommandText = "INSERT INTO scores (scGameID, scPlayer, scScore, scTS) VALUES(@id ,@player ,@score,@ts)";
            sqlite_cmd.Parameters.Clear();
            sqlite_cmd.Parameters.AddWithValue("@id", tmp);
            sqlite_cmd.Parameters.AddWithValue("@player", p1);
            sqlite_cmd.Parameters.AddWithValue("@score", p1Score);
            sqlite_cmd.Parameters.AddWithValue("@ts", now);
            // After the first insert, only @player and @score change for each later insert. @id
            // and @ts keep their values, so every extra player row gets the same game and
            // timestamp.
            sqlite_cmd.ExecuteNonQuery();

            if (p2!= "" && p2Score > 0)
            {
                sqlite_cmd.Parameters["@player"].Value = p2;
                sqlite_cmd.Parameters["@score"].Value = p2Score;
                sqlite_cmd.ExecuteNonQuery();
            }
            if (p3 != "" && p3Score > 0)
            {
                sqlite_cmd.Parameters["@player"].Value = p3;
                sqlite_cmd.Parameters["@score"].Value = p3Score;
                sqlite_cmd.ExecuteNonQuery();
            }
            if (p4 != "" && p4Score > 0)
            {
                sqlite_cmd.Parameters["@player"].Value = p4;
                sqlite_cmd.Parameters["@score"].Value = p4Score;
                sqlite_cmd.ExecuteNonQuery();
            }

            return true;
        }


        /// <summary>
        /// Starts a play session for the game with this file name and returns its start timestamp.
        /// The caller must pass that exact string to endGame, which uses it as the session key. It
        /// returns "" if the game is unknown or on any error, and no session is written then.
        /// </summary>
        public static string logGame(string p_Name)
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                sqlite_cmd.CommandText = "Select gmID from games WHERE gmFile = @name";
                sqlite_cmd.Parameters.AddWithValue("@name", p_Name);
                object tmp = sqlite_cmd.ExecuteScalar();
                if (tmp == null)
                {
                    return "";
                }

                string now = DateTime.Now.ToString();

                sqlite_cmd.CommandText = "INSERT INTO sessions (ssGameID, ssStart) VALUES(@id,@now)";
                sqlite_cmd.Parameters.Clear();
                // The ID is bound as text here, while saveScores and endGame bind the scalar
                // object as it came back.
                sqlite_cmd.Parameters.AddWithValue("@id", tmp.ToString());
                sqlite_cmd.Parameters.AddWithValue("@now", now);
                sqlite_cmd.ExecuteNonQuery();
                return now;
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
                return "";
            }
        }

        /// <summary>
        /// Closes a session and counts the play: it sets the end time and up to four player names
        /// on the session whose ssStart equals p_TS, then adds one to gmPlays. Unknown game names
        /// return silently. Blank player names are stored as empty strings, not NULL.
        /// </summary>
        public static void endGame(string p_Name, string p_TS, string pl1 = "", string pl2 = "", string pl3 = "", string pl4 = "")
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                sqlite_cmd.CommandText = "Select gmID from games WHERE gmFile = @name";
                sqlite_cmd.Parameters.AddWithValue("@name", p_Name);
                object tmp = sqlite_cmd.ExecuteScalar();
                if (tmp == null)
                {
                    return ;
                }

                string now = DateTime.Now.ToString();


                // Sessions are matched only by start text, which has one-second resolution. Two
                // sessions started in the same second, for any game, would both be updated.
                sqlite_cmd.CommandText = "UPDATE sessions SET ssEND = @now, " +
                    "ssPlayer1 = @pl1, ssPlayer2 = @pl2, ssPlayer3 = @pl3, ssPlayer4 = @pl4 WHERE ssStart = @ts";
                sqlite_cmd.Parameters.Clear();
                sqlite_cmd.Parameters.AddWithValue("@now", now);
                sqlite_cmd.Parameters.AddWithValue("@pl1", pl1);
                sqlite_cmd.Parameters.AddWithValue("@pl2", pl2);
                sqlite_cmd.Parameters.AddWithValue("@pl3", pl3);
                sqlite_cmd.Parameters.AddWithValue("@pl4", pl4);
                sqlite_cmd.Parameters.AddWithValue("@ts", p_TS);
                sqlite_cmd.ExecuteNonQuery();

                // The play count goes up even if the session update above matched no row, for
                // example with a wrong or empty p_TS.
                sqlite_cmd.CommandText = "UPDATE games SET gmPlays = gmPlays+ 1 WHERE gmID = @id";
                sqlite_cmd.Parameters.Clear();
                sqlite_cmd.Parameters.AddWithValue("@id", tmp);
                sqlite_cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
            }
        }

        /// <summary>
        /// Runs any non-query SQL text as given, with no parameters. It returns true on success and
        /// false after logging the error to the console.
        /// </summary>
        public static bool doSQL(string p_sql)
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                sqlite_cmd.CommandText = p_sql;
                sqlite_cmd.ExecuteNonQuery();
                return true;
            } 
            catch (Exception e)
            {
                Console.WriteLine("doSQL DB error : " + e.Message);
            }
            return false;
        }
        /// <summary>
        /// Returns one integer chosen by key; with no arguments it counts games. nrScoresPlayer and
        /// nrPlaysGame take their filter from param.
        /// </summary>
        public static int getOne(string p_What="nrgames" , string param = "")
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                switch (p_What)
                {
                    case "nrgames":
                        sqlite_cmd.CommandText = "Select count(*) from games";
                        break;
                    case "nrplays":
                        sqlite_cmd.CommandText = "Select count(*) from sessions";
                        break;
                    case "nrScoresPlayer":
                        sqlite_cmd.CommandText = "Select count(*) from scores where scPlayer = @param";
                        sqlite_cmd.Parameters.AddWithValue("@param", param);
                        break;
                    case "nrPlaysGame":
                        // For a file name that is not in games the scalar is null, and
                        // Convert.ToInt32(null) gives 0 rather than an error.
                        sqlite_cmd.CommandText = "Select gmPlays from games where gmFile = @param";
                        sqlite_cmd.Parameters.AddWithValue("@param", param);
                        break;
                }
                

                return Convert.ToInt32(sqlite_cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
                // On any error this returns -1, which no count can be.
                return -1;
            }
        }
        /// <summary>
        /// Returns one result row as strings in a fixed 10-slot array, with unused slots null, or
        /// null when there are no rows or an error occurs. If several rows come back, each
        /// overwrites the slots, so the array ends up holding the last row read.
        /// </summary>
        public static string [] getRow(string p_What, string param)
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                switch (p_What)
                {
                    case "gamestats":
                        // gamestats pairs the game's play count with the start of its most recent
                        // session, taken as the highest ssID.
                        sqlite_cmd.CommandText = "Select gmPlays, ssStart from games join sessions on ssGameID = gmID Where gmFile = @param" 
                                                   + " order by ssID desc Limit 1" ;
                        sqlite_cmd.Parameters.AddWithValue("@param", param);
                        break;
                    case "gamescores":
                        // This uses MAX without GROUP BY, so SQLite returns exactly one row, with
                        // the player and time of the top score. If the game has no scores, that
                        // single row has NULLs, which become empty strings rather than a null
                        // result.
                        sqlite_cmd.CommandText = "Select scPlayer as Player, MAX(scScore) as Score ,scTS as 'When' from scores join games on scGameID = gmID WHERE gmFile = @param ";
                        sqlite_cmd.Parameters.AddWithValue("@param", param);
                        break;
                }


                string [] returnArr= new string[10];
                using (SQLiteDataReader reader = sqlite_cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        int i = 0;
                        while (reader.Read())
                        {
                            i = 0;
                            for (i = 0; i < reader.FieldCount; i++)
                            {
                                // A query with more than 10 columns would index past the array;
                                // the exception is caught below and the method returns null.
                                returnArr[i] = reader[i].ToString();
                            }

                        }

                        return returnArr;
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the first column of every matching row as a list. The list is empty when nothing
        /// matches and null on an error, so callers must handle both.
        /// </summary>
        public static List<string> getRows(string p_What, string param="")
        {
            try
            {
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                switch (p_What)
                {
                    case "coll":
                        // coll gives file names and collAlias gives display names. Both use the
                        // same join and order by gmID, so the two lists line up index by index for
                        // the same collection.
                        sqlite_cmd.CommandText = "Select gmFile from games join collections on clGameID = gmID Where clName = @param order by gmID";
                        sqlite_cmd.Parameters.AddWithValue("@param", param);
                        break;
                    case "collAlias":
                        sqlite_cmd.CommandText = "Select gmName from games join collections on clGameID = gmID Where clName = @param order by gmID";
                        sqlite_cmd.Parameters.AddWithValue("@param", param);
                        break;
                    case "players":
                        // Grouping by player yields each distinct player name once.
                        sqlite_cmd.CommandText = "select scPlayer from scores group by scPlayer";
                        break;
                 }

                List<string> returnLst = new List<string>();
                using (SQLiteDataReader reader = sqlite_cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            returnLst.Add(reader[0].ToString());
                        }
                    }
                }
                return returnLst;
            }
            catch(Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);
                return null;
            }
        }
        /// <summary>
        /// Adds file name to display name pairs, ordered by file name ignoring case, into the
        /// caller's dictionary. Dictionary.Add throws on a key that is already present, including
        /// one the caller added earlier. That stops the fill, but entries added before that point
        /// are kept.
        /// </summary>
        public static void getGames(ref Dictionary<string, string> games)
        {
            try
            {
                SQLiteCommand sqlite_cmd;

                sqlite_cmd = conn.CreateCommand();
                sqlite_cmd.CommandText = "Select gmFile, gmName from games order by gmFile  collate nocase";

                using (SQLiteDataReader reader = sqlite_cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            games.Add(reader[0].ToString() , reader[1].ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("DB error : " + e.Message);

            }
        }
        /// <summary>
        /// Binds a query result to the grid, choosing the query by p_type. Some views filter by the
        /// file name, player or category in param. An unknown p_type returns without touching the
        /// grid. Errors are both shown in a message box and written to the console.
        /// </summary>
        public static void log2Dg(DataGridView dg,  string p_type = "log" , string param="")
        {
            
            try
            {
                DataSet DS = new DataSet();
                SQLiteCommand sqlite_cmd;
                sqlite_cmd = conn.CreateCommand();
                if (p_type == "log")
                {
                    sqlite_cmd.CommandText = "Select lgID as ID, lgCode as code, lgTS as time, lgMsg as Message from log order by lgID desc";
                }
                else if (p_type == "games")
                {
                    sqlite_cmd.CommandText = "Select gmID as ID, gmName as Game, gmFile as File, gmPlays as Plays, gmInstDate as Created, gmEx1 as 'Size (Mb)' from games order by gmName";
                }
                else if (p_type == "sessions")
                {
                    // The sessions and scores overviews are capped at the 200 newest rows by their
                    // ID.
                    sqlite_cmd.CommandText = "Select ssStart as start, gmName as Game, gmPlays as Plays, ssEnd as end, ssPlayer1 as pl1,ssPlayer2 as pl2 ,ssPlayer3 as pl3,ssPlayer4 as pl4, gmFile as file from sessions join games on ssGameID = gmID order by ssID desc limit 200";
                }
                else if (p_type == "sessionsGame")
                {
                    sqlite_cmd.CommandText = "Select ssStart as start, gmPlays as Plays, ssEnd as end, ssPlayer1 as pl1,ssPlayer2 as pl2 ,ssPlayer3 as pl3,ssPlayer4 as pl4 from sessions join games on ssGameID = gmID " +
                                                " WHERE gmFile = @param order by ssID desc limit 200";
                    sqlite_cmd.Parameters.AddWithValue("@param", param);
                }
                else if (p_type == "scores")
                {
                    sqlite_cmd.CommandText = "Select gmName as Game, gmPlays as Plays, scTS as start, scPlayer as Player, scScore as score from scores join games on scGameID = gmID order by scID desc limit 200";
                }
                else if (p_type == "scoresGame")
                {
                    sqlite_cmd.CommandText = "Select scPlayer as Player, scScore as Score ,scTS as 'When'  from scores join games on scGameID = gmID WHERE gmFile = @param order by scScore desc";
                    sqlite_cmd.Parameters.AddWithValue("@param", param);
                }
                else if (p_type == "scoresPlayer")
                {
                    sqlite_cmd.CommandText = "Select  gmName as Game, scScore as Score ,scTS as 'When'  from scores join games on scGameID = gmID WHERE scPlayer = @param order by gmName, scScore desc";
                    sqlite_cmd.Parameters.AddWithValue("@param", param);
                }
                else if (p_type == "articles")
                {
                    // This reads a table that none of the other methods in this class write to.
                    sqlite_cmd.CommandText = "select conID, conDesc as 'Title', conVersion as 'v', conCreated as 'created', conChanged as 'changed', conAccessed,substr(conText ,1,200) as conTextD from ca3_content WHERE conCat = @param ORDER by conID DESC";
                    sqlite_cmd.Parameters.AddWithValue("@param", param);

                }
                else
                {
                    return;
                }

                SQLiteDataAdapter mAdapt = new SQLiteDataAdapter(sqlite_cmd);
                // The command builder attaches itself to the adapter so it can generate insert,
                // update and delete commands for the filled table. Only Fill is called here.
                SQLiteCommandBuilder mBuilder = new SQLiteCommandBuilder(mAdapt);
                mAdapt.Fill(DS);
                // The grid shows the DataView of the single filled table, so column order follows
                // the SELECT list above.
                dg.DataSource = DS.Tables[0].DefaultView;

                // The score column indexes below match where the score sits in each SELECT:
                // position 1 in scoresGame and scoresPlayer, position 4 in scores. Reordering a
                // SELECT requires changing the index. "N0" shows whole numbers with group
                // separators, for example 1234567 as "1,234,567" under an English culture.
                if (p_type == "scoresGame")
                {
                    dg.Columns[1].DefaultCellStyle.Format = "N0";
                    dg.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (p_type == "scores")
                {
                    dg.Columns[4].DefaultCellStyle.Format = "N0";
                    dg.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (p_type == "scoresPlayer")
                {
                    dg.Columns[1].DefaultCellStyle.Format = "N0";
                    dg.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("DB error : " + e.Message);
                Console.WriteLine("log2Dg DB error : " + e.Message);
            }

        }
        /// <summary>
        /// Refills the list box with games as ListViewItem objects whose Text is shown and whose
        /// Tag holds gmID. "All tables" or an empty name lists every game. "TableScores" lists only
        /// games that have scores, and any other value is treated as a collection name.
        /// </summary>
        public static void games2List(ListBox lb, string p_CollName = "")
        {
            try
            {
                lb.Items.Clear();
                SQLiteCommand sqlite_cmd;

                sqlite_cmd = conn.CreateCommand();

                if (p_CollName == "All tables" || p_CollName == "")
                {
                    sqlite_cmd.CommandText = "Select gmFile,gmID from games order by gmFile collate nocase ";
                }
                else if (p_CollName == "TableScores")
                {
                    // The inner join drops games with no scores, and each item's text gets the
                    // score count appended, as in "name : 3".
                    sqlite_cmd.CommandText = "Select gmFile, gmID, count(scScore) as nrScores from games inner join scores on gmID = scGameID group by gmID order by gmFile  collate nocase";
                }
                else if (p_CollName.Length > 0)
                {
                    // The value must be a bare collection name. A name with extra text added, such
                    // as the "(count)" suffix from coll2List, would match no rows.
                    sqlite_cmd.CommandText = "Select gmFile,gmID from games Inner Join collections on gmID = clGameID where clName = @coll order by gmFile  collate nocase";
                    sqlite_cmd.Parameters.AddWithValue("@coll", p_CollName);

                }

                using (SQLiteDataReader reader = sqlite_cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            ListViewItem item = new ListViewItem();
                            if (p_CollName == "TableScores")
                            {
                                item.Text = reader["gmFile"].ToString() + " : "+reader["nrScores"].ToString();
                            }
                            else
                            {
                                item.Text = reader["gmFile"].ToString();
                            }
                            item.Tag = reader["gmID"];
                            lb.Items.Add(item);
                        }

                    }
                    // Setting DisplayMember to "Text" makes the list box show each item's Text
                    // property instead of its type name.
                    lb.DisplayMember = "Text";

                }
            }
            catch (Exception e)
            {
                MessageBox.Show("DB error : " + e.Message);

            }

        }

        /// <summary>
        /// Refills both controls with the same entries: "All tables" first, then each collection as
        /// "name (count)", sorted by name ignoring case. The count includes only memberships whose
        /// game still exists, because of the join. The "All tables" entries are added before the
        /// query, so they remain even if it fails.
        /// </summary>
        public static void coll2List(ListBox lb, ComboBox cb)
        {
            lb.Items.Clear();
            lb.Items.Add("All tables");
            cb.Items.Clear();
            cb.Items.Add("All tables");
            try
            {
                SQLiteCommand sqlite_cmd;

                sqlite_cmd = conn.CreateCommand();
                sqlite_cmd.CommandText = "Select clName, count(*) as total from collections join games on clGameID = gmID  group by clName order by clName  collate nocase";
                

                using (SQLiteDataReader reader = sqlite_cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            lb.Items.Add(reader["clName"].ToString() + " ("+ reader["total"].ToString()+")");
                            cb.Items.Add(reader["clName"].ToString() + " (" + reader["total"].ToString() + ")");
                        }
                    }

                }
            }
            catch (Exception e)
            {
                MessageBox.Show("DB error : " + e.Message);

            }
        }
    }

}
