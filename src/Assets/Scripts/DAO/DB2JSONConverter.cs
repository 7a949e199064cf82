/*
 * Copies the rows of a saved game from an SQLite database file into model objects. It opens the
 * file read-only and calls DAOExcel.createEmpty once. Then it walks a fixed list of tables one
 * after another. For each table it runs a select of every column, records where each column name
 * sits in the result, and builds one new object of the matching type per row. Each object gets
 * every property whose column exists and then has Save called on it. One connection, held in a
 * static field, and one statement variable are shared by all tables. Each statement is finalized
 * before the next is prepared, and the connection is closed and the library shut down only after
 * the last table.
 */
using System;
using System.Collections.Generic;
using Community.CsharpSqlite;
using DAO;

namespace DAO
{
    /// <summary>
    /// Static, with no instances: the connection field and ConvertDB are its only members. The
    /// conversion runs entirely inside one call, so a caller passes the source path and gets the
    /// rows delivered through the Save calls on the created objects, not through a return value.
    /// </summary>
    public static class DB2JSONConverter
    {
        /// <summary>
        /// Connection handle that sqlite3_open_v2 fills at the start of ConvertDB and sqlite3_close
        /// releases at its end. Every prepare in between uses it, so all tables are read from the
        /// same open file. It is static, so it keeps the closed handle after the method returns,
        /// and the next call replaces it when it opens a file again.
        /// </summary>
        static Community.CsharpSqlite.Sqlite3.sqlite3 ppBd;

        /// <summary>
        /// The path must name an existing SQLite file, because the open below asks only for read
        /// access and not for creation. The method reads the tables in a fixed order. Within each
        /// table, rows reach Save in whatever order SQLite's step returns them, since the queries
        /// have no ORDER BY.
        /// </summary>
        public static void ConvertDB(String path){
            // Holds the SQL text of the table being read. It is reassigned before each prepare,
            // and its Length is passed as the byte count of the statement.
            String cmd;
            // A single prepared-statement slot reused for every table. Prepare overwrites it
            // through ref, and finalize releases it before the next table, so at most one
            // statement is open on the connection at any time.
            Community.CsharpSqlite.Sqlite3.Vdbe stm = null;
            // Receives each step result only so the while condition can compare it with
            // SQLITE_ROW.
            int rc;
            // Column-name-to-position map for the current table. It is replaced with a fresh
            // instance before each table because positions differ from table to table.
            Dictionary<string, int> dictionary = null;

            // Number of result columns of the current statement, used as the bound of the loop
            // that fills the map.
            int columnCounted = 0;

            // SQLITE_OPEN_READONLY without the create flag opens an existing file and leaves it
            // unchanged; no write happens anywhere in this method. The last argument passes no VFS
            // name, so SQLite uses its default. The connection lands in the static field that
            // every later prepare reads.
            Sqlite3.sqlite3_open_v2(path, out ppBd, Sqlite3.SQLITE_OPEN_READONLY, null);

            //create empty dao_excel
            DAOExcel.createEmpty ();

            // Each table block repeats the same steps: set the SQL, prepare it, map column names
            // to positions, step through rows building and saving objects, then finalize.
            // DAOExcel.createEmpty has already run at this point, so it comes before the first
            // Save of this and every later table.
            cmd = "select * from action_card_owned";
            // cmd.Length is given as the byte length of the SQL. That matches because every
            // command string here is plain ASCII, so each character is one UTF-8 byte. The last
            // argument asks for no pointer to unused SQL text. The statement comes back through
            // ref stm.
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            // A new map per table keeps positions from an earlier table from being used. If this
            // line were dropped, Add in the loop below would also throw on the first name already
            // present, such as id.
            dictionary = new Dictionary<string, int>();
            // For "select *" the column count equals the number of columns in the table as stored
            // in this file. An older or newer file can therefore produce a different count and a
            // different map.
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            // Visits result columns 0 through columnCounted-1. With three columns id, id_card,
            // active, the map becomes id→0, id_card→1, active→2.
            for(int i=0; i < columnCounted; ++i)
            {
                // Dictionary.Add throws ArgumentException if the same name appears twice. The
                // default string comparer is case-sensitive, so a later lookup must use exactly
                // the spelling SQLite reports for the column.
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            // step returns SQLITE_ROW once per row and then SQLITE_DONE. The loop ends on the
            // first code that is not SQLITE_ROW, whether that is DONE or any other result. An
            // empty table ends the loop at once, creating no objects and making no Save calls.
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                // A new object per row, so no values carry over from the previous row. Any
                // property whose column is absent keeps whatever value a freshly constructed
                // object has.
                Action_card_owned obj = new Action_card_owned();
                // The ContainsKey guard lets a file that lacks a column still convert: the
                // property is simply not set. If the column exists, its map position selects the
                // value, and sqlite3_column_int64 converts SQLite values to a 64-bit integer. By
                // SQLite's conversion rules a NULL becomes 0 and a real such as 3.7 becomes 3.
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_card")) {obj.Id_card = Sqlite3.sqlite3_column_int64(stm, dictionary["id_card"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("card_read")) {obj.Card_read = Sqlite3.sqlite3_column_int64(stm, dictionary["card_read"]);}
                if (dictionary.ContainsKey("active")) {obj.Active = Sqlite3.sqlite3_column_int64(stm, dictionary["active"]);}
                // Save runs only after all present columns have been copied, so whatever Save does
                // sees the complete row.
                obj.Save();
            }
            // Finalizing releases the prepared statement before stm is reused for the next table.
            // sqlite3_close at the end reports the connection busy while statements are still
            // unfinalized, so each block must end this way.
            Sqlite3.sqlite3_finalize(stm);
            
            // Agenda rows carry a day, a literal, a type, extra data, an appear day and a
            // notificado flag, all keyed by id and id_savegame.
            cmd = "select * from agenda";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Agenda obj = new Agenda();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // The value is read as a double and narrowed to float, which keeps about seven
                // significant digits. A stored day of 1234.56789 arrives as roughly 1234.568, and
                // 16777217.0 becomes 16777216.
                if (dictionary.ContainsKey("day")) {obj.Day = (float)Sqlite3.sqlite3_column_double(stm, dictionary["day"]);}
                // Text columns are read with sqlite3_column_text and stored as strings without any
                // parsing, so any structure inside literal or extra_data passes through unchanged.
                if (dictionary.ContainsKey("literal")) {obj.Literal = Sqlite3.sqlite3_column_text(stm, dictionary["literal"]);}
                // Here type is an integer, while day in the same table is read as a floating
                // value; each column's reader must match the property type it is assigned to.
                if (dictionary.ContainsKey("type")) {obj.Type = Sqlite3.sqlite3_column_int64(stm, dictionary["type"]);}
                if (dictionary.ContainsKey("extra_data")) {obj.Extra_data = Sqlite3.sqlite3_column_text(stm, dictionary["extra_data"]);}
                if (dictionary.ContainsKey("appear_day")) {obj.Appear_day = Sqlite3.sqlite3_column_int64(stm, dictionary["appear_day"]);}
                // notificado is copied with the same int64 read as the other flag-like columns, so
                // a stored 1 or 0 arrives as the long 1 or 0.
                if (dictionary.ContainsKey("notificado")) {obj.Notificado = Sqlite3.sqlite3_column_int64(stm, dictionary["notificado"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // avatar_piece keeps current and default values side by side. Type, variation and
            // color each have a default_ twin, and all are read as integers.
            cmd = "select * from avatar_piece";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Avatar_piece obj = new Avatar_piece();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                // enum_type and type are separate columns, and each is copied only by its own
                // exact name; neither is derived from the other.
                if (dictionary.ContainsKey("enum_type")) {obj.Enum_type = Sqlite3.sqlite3_column_int64(stm, dictionary["enum_type"]);}
                if (dictionary.ContainsKey("type")) {obj.Type = Sqlite3.sqlite3_column_int64(stm, dictionary["type"]);}
                if (dictionary.ContainsKey("variation")) {obj.Variation = Sqlite3.sqlite3_column_int64(stm, dictionary["variation"]);}
                if (dictionary.ContainsKey("color")) {obj.Color = Sqlite3.sqlite3_column_int64(stm, dictionary["color"]);}
                // The three default_ columns are guarded independently, so a file with only some
                // of them sets just those properties and leaves the rest at their initial values.
                if (dictionary.ContainsKey("default_type")) {obj.Default_type = Sqlite3.sqlite3_column_int64(stm, dictionary["default_type"]);}
                if (dictionary.ContainsKey("default_variation")) {obj.Default_variation = Sqlite3.sqlite3_column_int64(stm, dictionary["default_variation"]);}
                if (dictionary.ContainsKey("default_color")) {obj.Default_color = Sqlite3.sqlite3_column_int64(stm, dictionary["default_color"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // id_youtuber and id_cloth are copied as stored. They keep the same numbers as the
                // id values copied from the youtuber and cloth_owned tables in this same pass.
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                if (dictionary.ContainsKey("id_cloth")) {obj.Id_cloth = Sqlite3.sqlite3_column_int64(stm, dictionary["id_cloth"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // castig is a short table. Besides the ids, only enum_type and a floating end_date are
            // read.
            cmd = "select * from castig";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Castig obj = new Castig();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("enum_type")) {obj.Enum_type = Sqlite3.sqlite3_column_int64(stm, dictionary["enum_type"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // end_date goes through the double-to-float narrowing, so a date with many decimal
                // places loses precision beyond about seven significant digits.
                if (dictionary.ContainsKey("end_date")) {obj.End_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["end_date"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // channel is the widest mapping so far. Integer counters, floating factors, and
            // five-slot groups named with trailing digits 0 to 4 are each read by exact column
            // name.
            cmd = "select * from channel";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Channel obj = new Channel();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                // name is text; a NULL name does not go through the numeric conversion that the
                // int64 and double reads apply.
                if (dictionary.ContainsKey("name")) {obj.Name = Sqlite3.sqlite3_column_text(stm, dictionary["name"]);}
                if (dictionary.ContainsKey("type")) {obj.Type = Sqlite3.sqlite3_column_int64(stm, dictionary["type"]);}
                // views and subscribers are read as 64-bit integers, so counts beyond the 32-bit
                // range are copied without truncation.
                if (dictionary.ContainsKey("views")) {obj.Views = Sqlite3.sqlite3_column_int64(stm, dictionary["views"]);}
                if (dictionary.ContainsKey("subscribers")) {obj.Subscribers = Sqlite3.sqlite3_column_int64(stm, dictionary["subscribers"]);}
                // trending, status and the three Desire columns are floating values. Each is read
                // as a double and narrowed to float the same way as the date columns.
                if (dictionary.ContainsKey("trending")) {obj.Trending = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending"]);}
                if (dictionary.ContainsKey("status")) {obj.Status = (float)Sqlite3.sqlite3_column_double(stm, dictionary["status"]);}
                // Keys such as contentDesire use mixed case. Because the map is case-sensitive, a
                // column stored as contentdesire would not match and the property would stay
                // unset.
                if (dictionary.ContainsKey("contentDesire")) {obj.ContentDesire = (float)Sqlite3.sqlite3_column_double(stm, dictionary["contentDesire"]);}
                if (dictionary.ContainsKey("publicationDesire")) {obj.PublicationDesire = (float)Sqlite3.sqlite3_column_double(stm, dictionary["publicationDesire"]);}
                if (dictionary.ContainsKey("exposureDesire")) {obj.ExposureDesire = (float)Sqlite3.sqlite3_column_double(stm, dictionary["exposureDesire"]);}
                // bufmodificator and bufduration are lowercase here. The video table later looks
                // up Bufmodificator with a capital B, so each table's key matches its own column
                // spelling.
                if (dictionary.ContainsKey("bufmodificator")) {obj.Bufmodificator = (float)Sqlite3.sqlite3_column_double(stm, dictionary["bufmodificator"]);}
                if (dictionary.ContainsKey("bufduration")) {obj.Bufduration = (float)Sqlite3.sqlite3_column_double(stm, dictionary["bufduration"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("language")) {obj.Language = Sqlite3.sqlite3_column_int64(stm, dictionary["language"]);}
                // The seriuous0 to seriuous4 keys are used exactly as spelled. Renaming the
                // property side does not change which column is read; only the quoted string does.
                if (dictionary.ContainsKey("seriuous0")) {obj.Seriuous0 = Sqlite3.sqlite3_column_int64(stm, dictionary["seriuous0"]);}
                if (dictionary.ContainsKey("seriuous1")) {obj.Seriuous1 = Sqlite3.sqlite3_column_int64(stm, dictionary["seriuous1"]);}
                if (dictionary.ContainsKey("seriuous2")) {obj.Seriuous2 = Sqlite3.sqlite3_column_int64(stm, dictionary["seriuous2"]);}
                if (dictionary.ContainsKey("seriuous3")) {obj.Seriuous3 = Sqlite3.sqlite3_column_int64(stm, dictionary["seriuous3"]);}
                if (dictionary.ContainsKey("seriuous4")) {obj.Seriuous4 = Sqlite3.sqlite3_column_int64(stm, dictionary["seriuous4"]);}
                // The know, age and sex groups follow the same five-slot pattern, each slot a
                // separate integer column with its own guard.
                if (dictionary.ContainsKey("know0")) {obj.Know0 = Sqlite3.sqlite3_column_int64(stm, dictionary["know0"]);}
                if (dictionary.ContainsKey("know1")) {obj.Know1 = Sqlite3.sqlite3_column_int64(stm, dictionary["know1"]);}
                if (dictionary.ContainsKey("know2")) {obj.Know2 = Sqlite3.sqlite3_column_int64(stm, dictionary["know2"]);}
                if (dictionary.ContainsKey("know3")) {obj.Know3 = Sqlite3.sqlite3_column_int64(stm, dictionary["know3"]);}
                if (dictionary.ContainsKey("know4")) {obj.Know4 = Sqlite3.sqlite3_column_int64(stm, dictionary["know4"]);}
                if (dictionary.ContainsKey("age0")) {obj.Age0 = Sqlite3.sqlite3_column_int64(stm, dictionary["age0"]);}
                if (dictionary.ContainsKey("age1")) {obj.Age1 = Sqlite3.sqlite3_column_int64(stm, dictionary["age1"]);}
                if (dictionary.ContainsKey("age2")) {obj.Age2 = Sqlite3.sqlite3_column_int64(stm, dictionary["age2"]);}
                if (dictionary.ContainsKey("age3")) {obj.Age3 = Sqlite3.sqlite3_column_int64(stm, dictionary["age3"]);}
                if (dictionary.ContainsKey("age4")) {obj.Age4 = Sqlite3.sqlite3_column_int64(stm, dictionary["age4"]);}
                if (dictionary.ContainsKey("sex0")) {obj.Sex0 = Sqlite3.sqlite3_column_int64(stm, dictionary["sex0"]);}
                if (dictionary.ContainsKey("sex1")) {obj.Sex1 = Sqlite3.sqlite3_column_int64(stm, dictionary["sex1"]);}
                if (dictionary.ContainsKey("sex2")) {obj.Sex2 = Sqlite3.sqlite3_column_int64(stm, dictionary["sex2"]);}
                if (dictionary.ContainsKey("sex3")) {obj.Sex3 = Sqlite3.sqlite3_column_int64(stm, dictionary["sex3"]);}
                if (dictionary.ContainsKey("sex4")) {obj.Sex4 = Sqlite3.sqlite3_column_int64(stm, dictionary["sex4"]);}
                // id_youtuber links the channel row to a youtuber row by the numeric id copied
                // from that table.
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                if (dictionary.ContainsKey("last_video_views")) {obj.Last_video_views = Sqlite3.sqlite3_column_int64(stm, dictionary["last_video_views"]);}
                // last_video_date and creation_date are floating dates, while last_video_views and
                // num_videos beside them are integers.
                if (dictionary.ContainsKey("last_video_date")) {obj.Last_video_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["last_video_date"]);}
                if (dictionary.ContainsKey("creation_date")) {obj.Creation_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["creation_date"]);}
                if (dictionary.ContainsKey("num_videos")) {obj.Num_videos = Sqlite3.sqlite3_column_int64(stm, dictionary["num_videos"]);}
                if (dictionary.ContainsKey("video_needed")) {obj.Video_needed = (float)Sqlite3.sqlite3_column_double(stm, dictionary["video_needed"]);}
                // The record_ columns are integers; their reads truncate any fractional stored
                // value toward zero.
                if (dictionary.ContainsKey("record_creativity")) {obj.Record_creativity = Sqlite3.sqlite3_column_int64(stm, dictionary["record_creativity"]);}
                if (dictionary.ContainsKey("record_recording")) {obj.Record_recording = Sqlite3.sqlite3_column_int64(stm, dictionary["record_recording"]);}
                if (dictionary.ContainsKey("record_edition")) {obj.Record_edition = Sqlite3.sqlite3_column_int64(stm, dictionary["record_edition"]);}
                if (dictionary.ContainsKey("status_down")) {obj.Status_down = (float)Sqlite3.sqlite3_column_double(stm, dictionary["status_down"]);}
                if (dictionary.ContainsKey("status_up")) {obj.Status_up = (float)Sqlite3.sqlite3_column_double(stm, dictionary["status_up"]);}
                // Content_down through Exposure_up start with a capital letter, unlike status_down
                // and status_up above. The keys reproduce that mix so each still matches its
                // column.
                if (dictionary.ContainsKey("Content_down")) {obj.Content_down = (float)Sqlite3.sqlite3_column_double(stm, dictionary["Content_down"]);}
                if (dictionary.ContainsKey("Content_up")) {obj.Content_up = (float)Sqlite3.sqlite3_column_double(stm, dictionary["Content_up"]);}
                if (dictionary.ContainsKey("Publication_down")) {obj.Publication_down = (float)Sqlite3.sqlite3_column_double(stm, dictionary["Publication_down"]);}
                if (dictionary.ContainsKey("Publication_up")) {obj.Publication_up = (float)Sqlite3.sqlite3_column_double(stm, dictionary["Publication_up"]);}
                if (dictionary.ContainsKey("Exposure_down")) {obj.Exposure_down = (float)Sqlite3.sqlite3_column_double(stm, dictionary["Exposure_down"]);}
                if (dictionary.ContainsKey("Exposure_up")) {obj.Exposure_up = (float)Sqlite3.sqlite3_column_double(stm, dictionary["Exposure_up"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // channel_stats holds per-day figures for a channel: views, subs, likes, dislikes,
            // status and money, tied to a channel by id_channel.
            cmd = "select * from channel_stats";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Channel_stats obj = new Channel_stats();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_channel")) {obj.Id_channel = Sqlite3.sqlite3_column_int64(stm, dictionary["id_channel"]);}
                // Unlike agenda and event, day here is read as an integer. A stored 12.75 would
                // arrive as 12, because SQLite truncates a real when asked for an integer.
                if (dictionary.ContainsKey("day")) {obj.Day = Sqlite3.sqlite3_column_int64(stm, dictionary["day"]);}
                if (dictionary.ContainsKey("views")) {obj.Views = Sqlite3.sqlite3_column_int64(stm, dictionary["views"]);}
                if (dictionary.ContainsKey("subs")) {obj.Subs = Sqlite3.sqlite3_column_int64(stm, dictionary["subs"]);}
                if (dictionary.ContainsKey("likes")) {obj.Likes = Sqlite3.sqlite3_column_int64(stm, dictionary["likes"]);}
                if (dictionary.ContainsKey("dislikes")) {obj.Dislikes = Sqlite3.sqlite3_column_int64(stm, dictionary["dislikes"]);}
                // status and money are floating here, narrowed to float after the double read.
                if (dictionary.ContainsKey("status")) {obj.Status = (float)Sqlite3.sqlite3_column_double(stm, dictionary["status"]);}
                if (dictionary.ContainsKey("money")) {obj.Money = (float)Sqlite3.sqlite3_column_double(stm, dictionary["money"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // cloth_owned maps three integer columns: the row id, the save game and the cloth id.
            cmd = "select * from cloth_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Cloth_owned obj = new Cloth_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_cloth")) {obj.Id_cloth = Sqlite3.sqlite3_column_int64(stm, dictionary["id_cloth"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // cocina_desafio_data mixes text lists with integer settings and one floating creation
            // date.
            cmd = "select * from cocina_desafio_data";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Cocina_desafio_data obj = new Cocina_desafio_data();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                // jugadores and platos are read as text and stored as whole strings; this loop
                // does not split or parse them.
                if (dictionary.ContainsKey("jugadores")) {obj.Jugadores = Sqlite3.sqlite3_column_text(stm, dictionary["jugadores"]);}
                if (dictionary.ContainsKey("platos")) {obj.Platos = Sqlite3.sqlite3_column_text(stm, dictionary["platos"]);}
                if (dictionary.ContainsKey("tema_del_dia")) {obj.Tema_del_dia = Sqlite3.sqlite3_column_int64(stm, dictionary["tema_del_dia"]);}
                if (dictionary.ContainsKey("dificultad")) {obj.Dificultad = Sqlite3.sqlite3_column_int64(stm, dictionary["dificultad"]);}
                if (dictionary.ContainsKey("paciencia_tipo")) {obj.Paciencia_tipo = Sqlite3.sqlite3_column_int64(stm, dictionary["paciencia_tipo"]);}
                if (dictionary.ContainsKey("puntuacion")) {obj.Puntuacion = Sqlite3.sqlite3_column_int64(stm, dictionary["puntuacion"]);}
                if (dictionary.ContainsKey("grabar_video")) {obj.Grabar_video = Sqlite3.sqlite3_column_int64(stm, dictionary["grabar_video"]);}
                if (dictionary.ContainsKey("id_organizador")) {obj.Id_organizador = Sqlite3.sqlite3_column_int64(stm, dictionary["id_organizador"]);}
                // fecha_creacion is the only floating column in this table; the others are
                // integers or text.
                if (dictionary.ContainsKey("fecha_creacion")) {obj.Fecha_creacion = (float)Sqlite3.sqlite3_column_double(stm, dictionary["fecha_creacion"]);}
                if (dictionary.ContainsKey("combo")) {obj.Combo = Sqlite3.sqlite3_column_int64(stm, dictionary["combo"]);}
                if (dictionary.ContainsKey("refresco")) {obj.Refresco = Sqlite3.sqlite3_column_int64(stm, dictionary["refresco"]);}
                // puntuacion_a_superar is an integer, so any fractional part in the file is
                // dropped by the int64 read.
                if (dictionary.ContainsKey("puntuacion_a_superar")) {obj.Puntuacion_a_superar = Sqlite3.sqlite3_column_int64(stm, dictionary["puntuacion_a_superar"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // cocina_ingrediente_owned stores a quantity per ingredient and save game, plus a
            // floating date.
            cmd = "select * from cocina_ingrediente_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Cocina_ingrediente_owned obj = new Cocina_ingrediente_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_ingrediente")) {obj.Id_ingrediente = Sqlite3.sqlite3_column_int64(stm, dictionary["id_ingrediente"]);}
                // cantidad is read as an integer count.
                if (dictionary.ContainsKey("cantidad")) {obj.Cantidad = Sqlite3.sqlite3_column_int64(stm, dictionary["cantidad"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // The date goes through double-to-float narrowing like the other date columns.
                if (dictionary.ContainsKey("date")) {obj.Date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["date"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // cocina_ingrediente_tienda holds stock per ingredient per save game, all integer
            // columns.
            cmd = "select * from cocina_ingrediente_tienda";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Cocina_ingrediente_tienda obj = new Cocina_ingrediente_tienda();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_ingrediente")) {obj.Id_ingrediente = Sqlite3.sqlite3_column_int64(stm, dictionary["id_ingrediente"]);}
                if (dictionary.ContainsKey("stock")) {obj.Stock = Sqlite3.sqlite3_column_int64(stm, dictionary["stock"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // cocina_receta stores a recipe's name, gastronomy, up to four ingredient ids, and a
            // group of trending, hype and lifetime values.
            cmd = "select * from cocina_receta";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Cocina_receta obj = new Cocina_receta();
                
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("name")) {obj.Name = Sqlite3.sqlite3_column_text(stm, dictionary["name"]);}
                if (dictionary.ContainsKey("id_gastronomia")) {obj.Id_gastronomia = Sqlite3.sqlite3_column_int64(stm, dictionary["id_gastronomia"]);}
                // The four ingredient ids are separate guarded columns, so a file holding only
                // some of them sets only those properties.
                if (dictionary.ContainsKey("id_ingrediente1")) {obj.Id_ingrediente1 = Sqlite3.sqlite3_column_int64(stm, dictionary["id_ingrediente1"]);}
                if (dictionary.ContainsKey("id_ingrediente2")) {obj.Id_ingrediente2 = Sqlite3.sqlite3_column_int64(stm, dictionary["id_ingrediente2"]);}
                if (dictionary.ContainsKey("id_ingrediente3")) {obj.Id_ingrediente3 = Sqlite3.sqlite3_column_int64(stm, dictionary["id_ingrediente3"]);}
                if (dictionary.ContainsKey("id_ingrediente4")) {obj.Id_ingrediente4 = Sqlite3.sqlite3_column_int64(stm, dictionary["id_ingrediente4"]);}
                if (dictionary.ContainsKey("peso")) {obj.Peso = Sqlite3.sqlite3_column_int64(stm, dictionary["peso"]);}
                // adecuacion and valoracion are floating values, narrowed after the double read.
                if (dictionary.ContainsKey("adecuacion")) {obj.Adecuacion = (float)Sqlite3.sqlite3_column_double(stm, dictionary["adecuacion"]);}
                if (dictionary.ContainsKey("valoracion")) {obj.Valoracion = (float)Sqlite3.sqlite3_column_double(stm, dictionary["valoracion"]);}
                if (dictionary.ContainsKey("trending_start")) {obj.Trending_start = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_start"]);}
                if (dictionary.ContainsKey("trending_grow")) {obj.Trending_grow = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_grow"]);}
                if (dictionary.ContainsKey("trending_decrease")) {obj.Trending_decrease = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_decrease"]);}
                if (dictionary.ContainsKey("trending_date_change")) {obj.Trending_date_change = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_date_change"]);}
                if (dictionary.ContainsKey("trending_current")) {obj.Trending_current = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_current"]);}
                // hype is floating here, while gaming_game reads its hype column as an integer. A
                // stored 2.5 would arrive as 2.5 here and as 2 there.
                if (dictionary.ContainsKey("hype")) {obj.Hype = (float)Sqlite3.sqlite3_column_double(stm, dictionary["hype"]);}
                if (dictionary.ContainsKey("launch_date")) {obj.Launch_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["launch_date"]);}
                if (dictionary.ContainsKey("retire_date")) {obj.Retire_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["retire_date"]);}
                // user_created and special_image_id are integers; they are copied as stored.
                if (dictionary.ContainsKey("user_created")) {obj.User_created = Sqlite3.sqlite3_column_int64(stm, dictionary["user_created"]);}
                if (dictionary.ContainsKey("special_image_id")) {obj.Special_image_id = Sqlite3.sqlite3_column_int64(stm, dictionary["special_image_id"]);}
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // cocina_receta_owned has no id_savegame lookup; only id, id_receta and purchase_state
            // are copied.
            cmd = "select * from cocina_receta_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Cocina_receta_owned obj = new Cocina_receta_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_receta")) {obj.Id_receta = Sqlite3.sqlite3_column_int64(stm, dictionary["id_receta"]);}
                // purchase_state is an integer. Its spelling with an underscore differs from the
                // purchasestate used in other tables, and each key follows its own table.
                if (dictionary.ContainsKey("purchase_state")) {obj.Purchase_state = Sqlite3.sqlite3_column_int64(stm, dictionary["purchase_state"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // cocina_utensilio_owned adds id_group to the usual id, item id, purchase state and
            // save-game columns.
            cmd = "select * from cocina_utensilio_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Cocina_utensilio_owned obj = new Cocina_utensilio_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_utensilio")) {obj.Id_utensilio = Sqlite3.sqlite3_column_int64(stm, dictionary["id_utensilio"]);}
                if (dictionary.ContainsKey("purchase_state")) {obj.Purchase_state = Sqlite3.sqlite3_column_int64(stm, dictionary["purchase_state"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_group")) {obj.Id_group = Sqlite3.sqlite3_column_int64(stm, dictionary["id_group"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // collaborator_contract keeps contract dates, salary and vacation state for a
            // collaborator.
            cmd = "select * from collaborator_contract";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Collaborator_contract obj = new Collaborator_contract();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                // The save game and the collaborator are stored in columns named savegame and
                // youtuber, without the id_ prefix used elsewhere, so the keys use those exact
                // names.
                if (dictionary.ContainsKey("savegame")) {obj.Savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["savegame"]);}
                if (dictionary.ContainsKey("youtuber")) {obj.Youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["youtuber"]);}
                // start_date, end_date, salary and end_vacation are floating values; active,
                // end_advise and is_on_vacation are integers.
                if (dictionary.ContainsKey("start_date")) {obj.Start_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["start_date"]);}
                if (dictionary.ContainsKey("end_date")) {obj.End_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["end_date"]);}
                if (dictionary.ContainsKey("salary")) {obj.Salary = (float)Sqlite3.sqlite3_column_double(stm, dictionary["salary"]);}
                if (dictionary.ContainsKey("active")) {obj.Active = Sqlite3.sqlite3_column_int64(stm, dictionary["active"]);}
                if (dictionary.ContainsKey("end_advise")) {obj.End_advise = Sqlite3.sqlite3_column_int64(stm, dictionary["end_advise"]);}
                if (dictionary.ContainsKey("is_on_vacation")) {obj.Is_on_vacation = Sqlite3.sqlite3_column_int64(stm, dictionary["is_on_vacation"]);}
                if (dictionary.ContainsKey("end_vacation")) {obj.End_vacation = (float)Sqlite3.sqlite3_column_double(stm, dictionary["end_vacation"]);}
                // Hater_blocked begins with a capital H, and the key reproduces it so the
                // case-sensitive map still finds the column.
                if (dictionary.ContainsKey("Hater_blocked")) {obj.Hater_blocked = Sqlite3.sqlite3_column_int64(stm, dictionary["Hater_blocked"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // company rows carry both a row id and an id_company, and both are copied
            // independently.
            cmd = "select * from company";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Company obj = new Company();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_company")) {obj.Id_company = Sqlite3.sqlite3_column_int64(stm, dictionary["id_company"]);}
                // affinity is an integer here; friend_data also reads its affinity column as an
                // integer.
                if (dictionary.ContainsKey("affinity")) {obj.Affinity = Sqlite3.sqlite3_column_int64(stm, dictionary["affinity"]);}
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                // present_collected and unlocked are read as integers; a stored 1 or 0 arrives
                // unchanged.
                if (dictionary.ContainsKey("present_collected")) {obj.Present_collected = Sqlite3.sqlite3_column_int64(stm, dictionary["present_collected"]);}
                if (dictionary.ContainsKey("id_npc")) {obj.Id_npc = Sqlite3.sqlite3_column_int64(stm, dictionary["id_npc"]);}
                if (dictionary.ContainsKey("unlocked")) {obj.Unlocked = Sqlite3.sqlite3_column_int64(stm, dictionary["unlocked"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // concert_data stores players, visitors and instruments as text and the remaining
            // settings as numbers.
            cmd = "select * from concert_data";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Concert_data obj = new Concert_data();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("min_players")) {obj.Min_players = Sqlite3.sqlite3_column_int64(stm, dictionary["min_players"]);}
                // players, visitors and instruments are copied as whole strings, with no splitting
                // or validation in this loop.
                if (dictionary.ContainsKey("players")) {obj.Players = Sqlite3.sqlite3_column_text(stm, dictionary["players"]);}
                if (dictionary.ContainsKey("visitors")) {obj.Visitors = Sqlite3.sqlite3_column_text(stm, dictionary["visitors"]);}
                if (dictionary.ContainsKey("song")) {obj.Song = Sqlite3.sqlite3_column_int64(stm, dictionary["song"]);}
                // anticipated_price and score are floating values; song, difficulty and
                // score_to_beat are integers.
                if (dictionary.ContainsKey("anticipated_price")) {obj.Anticipated_price = (float)Sqlite3.sqlite3_column_double(stm, dictionary["anticipated_price"]);}
                if (dictionary.ContainsKey("score")) {obj.Score = (float)Sqlite3.sqlite3_column_double(stm, dictionary["score"]);}
                if (dictionary.ContainsKey("instruments")) {obj.Instruments = Sqlite3.sqlite3_column_text(stm, dictionary["instruments"]);}
                if (dictionary.ContainsKey("difficulty")) {obj.Difficulty = Sqlite3.sqlite3_column_int64(stm, dictionary["difficulty"]);}
                if (dictionary.ContainsKey("creation_date")) {obj.Creation_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["creation_date"]);}
                // init_subscribers is a 64-bit integer, matching the integer subscriber counts in
                // other tables.
                if (dictionary.ContainsKey("init_subscribers")) {obj.Init_subscribers = Sqlite3.sqlite3_column_int64(stm, dictionary["init_subscribers"]);}
                if (dictionary.ContainsKey("id_organizer")) {obj.Id_organizer = Sqlite3.sqlite3_column_int64(stm, dictionary["id_organizer"]);}
                if (dictionary.ContainsKey("recorded")) {obj.Recorded = Sqlite3.sqlite3_column_int64(stm, dictionary["recorded"]);}
                if (dictionary.ContainsKey("marketing_type")) {obj.Marketing_type = Sqlite3.sqlite3_column_int64(stm, dictionary["marketing_type"]);}
                if (dictionary.ContainsKey("score_to_beat")) {obj.Score_to_beat = Sqlite3.sqlite3_column_int64(stm, dictionary["score_to_beat"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // course_state records per-course progress for a youtuber in a save game.
            cmd = "select * from course_state";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Course_state obj = new Course_state();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("course_type")) {obj.Course_type = Sqlite3.sqlite3_column_int64(stm, dictionary["course_type"]);}
                // progress is floating, while done beside it is an integer.
                if (dictionary.ContainsKey("progress")) {obj.Progress = (float)Sqlite3.sqlite3_column_double(stm, dictionary["progress"]);}
                if (dictionary.ContainsKey("done")) {obj.Done = Sqlite3.sqlite3_column_int64(stm, dictionary["done"]);}
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // decoration_owned uses the key purchasestate without an underscore, matching the
            // other _owned tables that spell it that way.
            cmd = "select * from decoration_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Decoration_owned obj = new Decoration_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_decoration")) {obj.Id_decoration = Sqlite3.sqlite3_column_int64(stm, dictionary["id_decoration"]);}
                if (dictionary.ContainsKey("purchasestate")) {obj.Purchasestate = Sqlite3.sqlite3_column_int64(stm, dictionary["purchasestate"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // delivery_data holds a delivery type, a floating delivery day, three reference ids
            // and a delivered flag.
            cmd = "select * from delivery_data";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Delivery_data obj = new Delivery_data();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("type")) {obj.Type = Sqlite3.sqlite3_column_int64(stm, dictionary["type"]);}
                if (dictionary.ContainsKey("delivery_day")) {obj.Delivery_day = (float)Sqlite3.sqlite3_column_double(stm, dictionary["delivery_day"]);}
                // reference_id1 to reference_id3 are copied as plain integers. The loop gives them
                // no meaning; their sense depends on type elsewhere.
                if (dictionary.ContainsKey("reference_id1")) {obj.Reference_id1 = Sqlite3.sqlite3_column_int64(stm, dictionary["reference_id1"]);}
                if (dictionary.ContainsKey("reference_id2")) {obj.Reference_id2 = Sqlite3.sqlite3_column_int64(stm, dictionary["reference_id2"]);}
                if (dictionary.ContainsKey("reference_id3")) {obj.Reference_id3 = Sqlite3.sqlite3_column_int64(stm, dictionary["reference_id3"]);}
                if (dictionary.ContainsKey("delivered")) {obj.Delivered = Sqlite3.sqlite3_column_int64(stm, dictionary["delivered"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // event is one of the wider tables, mixing a floating day, integer flags and two text
            // columns.
            cmd = "select * from event";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Event obj = new Event();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("day")) {obj.Day = (float)Sqlite3.sqlite3_column_double(stm, dictionary["day"]);}
                if (dictionary.ContainsKey("cost")) {obj.Cost = Sqlite3.sqlite3_column_int64(stm, dictionary["cost"]);}
                if (dictionary.ContainsKey("payed")) {obj.Payed = Sqlite3.sqlite3_column_int64(stm, dictionary["payed"]);}
                // friends_ids is read as text and kept as a single string.
                if (dictionary.ContainsKey("friends_ids")) {obj.Friends_ids = Sqlite3.sqlite3_column_text(stm, dictionary["friends_ids"]);}
                if (dictionary.ContainsKey("name")) {obj.Name = Sqlite3.sqlite3_column_text(stm, dictionary["name"]);}
                if (dictionary.ContainsKey("id_event")) {obj.Id_event = Sqlite3.sqlite3_column_int64(stm, dictionary["id_event"]);}
                if (dictionary.ContainsKey("dresscode")) {obj.Dresscode = Sqlite3.sqlite3_column_int64(stm, dictionary["dresscode"]);}
                if (dictionary.ContainsKey("assisted")) {obj.Assisted = Sqlite3.sqlite3_column_int64(stm, dictionary["assisted"]);}
                if (dictionary.ContainsKey("dresscode_color")) {obj.Dresscode_color = Sqlite3.sqlite3_column_int64(stm, dictionary["dresscode_color"]);}
                // The key read is a column name like any other here; the select does not list
                // names, so no quoting is needed in the SQL.
                if (dictionary.ContainsKey("read")) {obj.Read = Sqlite3.sqlite3_column_int64(stm, dictionary["read"]);}
                if (dictionary.ContainsKey("param1")) {obj.Param1 = Sqlite3.sqlite3_column_int64(stm, dictionary["param1"]);}
                if (dictionary.ContainsKey("is_game")) {obj.Is_game = Sqlite3.sqlite3_column_int64(stm, dictionary["is_game"]);}
                if (dictionary.ContainsKey("id_company")) {obj.Id_company = Sqlite3.sqlite3_column_int64(stm, dictionary["id_company"]);}
                // dress_score and tweeted are integers; the blank lines after them add no further
                // columns.
                if (dictionary.ContainsKey("dress_score")) {obj.Dress_score = Sqlite3.sqlite3_column_int64(stm, dictionary["dress_score"]);}
                if (dictionary.ContainsKey("tweeted")) {obj.Tweeted = Sqlite3.sqlite3_column_int64(stm, dictionary["tweeted"]);}
                
                
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // exam tracks study hours and counts, a mark and a day for a save game.
            cmd = "select * from exam";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Exam obj = new Exam();

                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // hours_study_week, mark and day are floating; the times_ counts and the flags are
                // integers.
                if (dictionary.ContainsKey("hours_study_week")) {obj.Hours_study_week = (float)Sqlite3.sqlite3_column_double(stm, dictionary["hours_study_week"]);}
                if (dictionary.ContainsKey("times_study_week")) {obj.Times_study_week = Sqlite3.sqlite3_column_int64(stm, dictionary["times_study_week"]);}
                if (dictionary.ContainsKey("times_study_month")) {obj.Times_study_month = Sqlite3.sqlite3_column_int64(stm, dictionary["times_study_month"]);}
                if (dictionary.ContainsKey("mark")) {obj.Mark = (float)Sqlite3.sqlite3_column_double(stm, dictionary["mark"]);}
                if (dictionary.ContainsKey("day")) {obj.Day = (float)Sqlite3.sqlite3_column_double(stm, dictionary["day"]);}
                if (dictionary.ContainsKey("done")) {obj.Done = Sqlite3.sqlite3_column_int64(stm, dictionary["done"]);}
                // mom_appeared and mom_appeared_after are separate integer columns, each copied
                // only if present.
                if (dictionary.ContainsKey("mom_appeared")) {obj.Mom_appeared = Sqlite3.sqlite3_column_int64(stm, dictionary["mom_appeared"]);}
                if (dictionary.ContainsKey("mom_appeared_after")) {obj.Mom_appeared_after = Sqlite3.sqlite3_column_int64(stm, dictionary["mom_appeared_after"]);}
                if (dictionary.ContainsKey("finalized")) {obj.Finalized = Sqlite3.sqlite3_column_int64(stm, dictionary["finalized"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // food_owned has a quantity per food per save game, all as integers.
            cmd = "select * from food_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Food_owned obj = new Food_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_food")) {obj.Id_food = Sqlite3.sqlite3_column_int64(stm, dictionary["id_food"]);}
                if (dictionary.ContainsKey("quantity")) {obj.Quantity = Sqlite3.sqlite3_column_int64(stm, dictionary["quantity"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // friend_data keeps a relation to a youtuber with a floating factor and level, and
            // integer affinity and orders_failed.
            cmd = "select * from friend_data";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Friend_data obj = new Friend_data();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // factor and level pass through double-to-float narrowing; relation and youtuber
                // are integer ids or codes.
                if (dictionary.ContainsKey("factor")) {obj.Factor = (float)Sqlite3.sqlite3_column_double(stm, dictionary["factor"]);}
                if (dictionary.ContainsKey("relation")) {obj.Relation = Sqlite3.sqlite3_column_int64(stm, dictionary["relation"]);}
                if (dictionary.ContainsKey("youtuber")) {obj.Youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["youtuber"]);}
                if (dictionary.ContainsKey("level")) {obj.Level = (float)Sqlite3.sqlite3_column_double(stm, dictionary["level"]);}
                if (dictionary.ContainsKey("affinity")) {obj.Affinity = Sqlite3.sqlite3_column_int64(stm, dictionary["affinity"]);}
                if (dictionary.ContainsKey("orders_failed")) {obj.Orders_failed = Sqlite3.sqlite3_column_int64(stm, dictionary["orders_failed"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // gaming_game stores a game's identity, its dates, trending values, sales and price
            // per save game.
            cmd = "select * from gaming_game";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Gaming_game obj = new Gaming_game();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("name")) {obj.Name = Sqlite3.sqlite3_column_text(stm, dictionary["name"]);}
                if (dictionary.ContainsKey("id_genre")) {obj.Id_genre = Sqlite3.sqlite3_column_int64(stm, dictionary["id_genre"]);}
                if (dictionary.ContainsKey("id_platform")) {obj.Id_platform = Sqlite3.sqlite3_column_int64(stm, dictionary["id_platform"]);}
                if (dictionary.ContainsKey("edition")) {obj.Edition = Sqlite3.sqlite3_column_int64(stm, dictionary["edition"]);}
                if (dictionary.ContainsKey("state")) {obj.State = Sqlite3.sqlite3_column_int64(stm, dictionary["state"]);}
                // anounce_date keeps that spelling in the key. The launch and retire dates beside
                // it are also floating.
                if (dictionary.ContainsKey("anounce_date")) {obj.Anounce_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["anounce_date"]);}
                if (dictionary.ContainsKey("launch_date")) {obj.Launch_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["launch_date"]);}
                if (dictionary.ContainsKey("retire_date")) {obj.Retire_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["retire_date"]);}
                // hype and rating are integers in this table. A stored 7.9 would arrive as 7,
                // unlike the floating hype in the recipe and song tables.
                if (dictionary.ContainsKey("hype")) {obj.Hype = Sqlite3.sqlite3_column_int64(stm, dictionary["hype"]);}
                if (dictionary.ContainsKey("rating")) {obj.Rating = Sqlite3.sqlite3_column_int64(stm, dictionary["rating"]);}
                if (dictionary.ContainsKey("trending_start")) {obj.Trending_start = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_start"]);}
                if (dictionary.ContainsKey("trending_grow")) {obj.Trending_grow = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_grow"]);}
                if (dictionary.ContainsKey("trending_decrease")) {obj.Trending_decrease = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_decrease"]);}
                if (dictionary.ContainsKey("trending_date_change")) {obj.Trending_date_change = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_date_change"]);}
                if (dictionary.ContainsKey("trending_current")) {obj.Trending_current = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_current"]);}
                // sales is a 64-bit integer, and price is narrowed to float.
                if (dictionary.ContainsKey("sales")) {obj.Sales = Sqlite3.sqlite3_column_int64(stm, dictionary["sales"]);}
                if (dictionary.ContainsKey("price")) {obj.Price = (float)Sqlite3.sqlite3_column_double(stm, dictionary["price"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // num_types_video_done is read as text, not as a number, so whatever is stored
                // passes through as a string.
                if (dictionary.ContainsKey("num_types_video_done")) {obj.Num_types_video_done = Sqlite3.sqlite3_column_text(stm, dictionary["num_types_video_done"]);}
                if (dictionary.ContainsKey("id_default")) {obj.Id_default = Sqlite3.sqlite3_column_int64(stm, dictionary["id_default"]);}
                if (dictionary.ContainsKey("id_company")) {obj.Id_company = Sqlite3.sqlite3_column_int64(stm, dictionary["id_company"]);}
                
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // gaming_game_owned links a game id to a save game with a purchasestate.
            cmd = "select * from gaming_game_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Gaming_game_owned obj = new Gaming_game_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_game")) {obj.Id_game = Sqlite3.sqlite3_column_int64(stm, dictionary["id_game"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("purchasestate")) {obj.Purchasestate = Sqlite3.sqlite3_column_int64(stm, dictionary["purchasestate"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // gaming_platforms_owned adds id_group and an active flag to the platform and purchase
            // state.
            cmd = "select * from gaming_platforms_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Gaming_platforms_owned obj = new Gaming_platforms_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_platform")) {obj.Id_platform = Sqlite3.sqlite3_column_int64(stm, dictionary["id_platform"]);}
                if (dictionary.ContainsKey("id_group")) {obj.Id_group = Sqlite3.sqlite3_column_int64(stm, dictionary["id_group"]);}
                if (dictionary.ContainsKey("purchasestate")) {obj.Purchasestate = Sqlite3.sqlite3_column_int64(stm, dictionary["purchasestate"]);}
                if (dictionary.ContainsKey("active")) {obj.Active = Sqlite3.sqlite3_column_int64(stm, dictionary["active"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // instrument_owned uses purchase_state with an underscore, unlike the gaming tables'
            // purchasestate.
            cmd = "select * from instrument_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Instrument_owned obj = new Instrument_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_instrument")) {obj.Id_instrument = Sqlite3.sqlite3_column_int64(stm, dictionary["id_instrument"]);}
                if (dictionary.ContainsKey("purchase_state")) {obj.Purchase_state = Sqlite3.sqlite3_column_int64(stm, dictionary["purchase_state"]);}
                if (dictionary.ContainsKey("id_group")) {obj.Id_group = Sqlite3.sqlite3_column_int64(stm, dictionary["id_group"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // life_objective_count stores per-objective tier, floating progress and a complete
            // flag.
            cmd = "select * from life_objective_count";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Life_objective_count obj = new Life_objective_count();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_objetivo")) {obj.Id_objetivo = Sqlite3.sqlite3_column_int64(stm, dictionary["id_objetivo"]);}
                if (dictionary.ContainsKey("tier")) {obj.Tier = Sqlite3.sqlite3_column_int64(stm, dictionary["tier"]);}
                // progress is floating here, while the mission table below reads its progress as
                // an integer.
                if (dictionary.ContainsKey("progress")) {obj.Progress = (float)Sqlite3.sqlite3_column_double(stm, dictionary["progress"]);}
                if (dictionary.ContainsKey("complete")) {obj.Complete = Sqlite3.sqlite3_column_int64(stm, dictionary["complete"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // mini_historia_response keeps a floating response date and an integer response per
            // story id.
            cmd = "select * from mini_historia_response";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Mini_historia_response obj = new Mini_historia_response();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_minihistoria")) {obj.Id_minihistoria = Sqlite3.sqlite3_column_int64(stm, dictionary["id_minihistoria"]);}
                if (dictionary.ContainsKey("date_response")) {obj.Date_response = (float)Sqlite3.sqlite3_column_double(stm, dictionary["date_response"]);}
                if (dictionary.ContainsKey("response")) {obj.Response = Sqlite3.sqlite3_column_int64(stm, dictionary["response"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // mission reads progress and progress_extra as integers, so a fractional value in the
            // file is truncated.
            cmd = "select * from mission";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Mission obj = new Mission();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_mission")) {obj.Id_mission = Sqlite3.sqlite3_column_int64(stm, dictionary["id_mission"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("progress")) {obj.Progress = Sqlite3.sqlite3_column_int64(stm, dictionary["progress"]);}
                if (dictionary.ContainsKey("progress_extra")) {obj.Progress_extra = Sqlite3.sqlite3_column_int64(stm, dictionary["progress_extra"]);}
                if (dictionary.ContainsKey("completed")) {obj.Completed = Sqlite3.sqlite3_column_int64(stm, dictionary["completed"]);}
                if (dictionary.ContainsKey("milestone")) {obj.Milestone = Sqlite3.sqlite3_column_int64(stm, dictionary["milestone"]);}
                if (dictionary.ContainsKey("claimed")) {obj.Claimed = Sqlite3.sqlite3_column_int64(stm, dictionary["claimed"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // music_song holds a song's identity, company links, price, royalties level and the
            // same trending and date group as recipes and games.
            cmd = "select * from music_song";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Music_song obj = new Music_song();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("name")) {obj.Name = Sqlite3.sqlite3_column_text(stm, dictionary["name"]);}
                if (dictionary.ContainsKey("id_genre")) {obj.Id_genre = Sqlite3.sqlite3_column_int64(stm, dictionary["id_genre"]);}
                // id_company_discografica and id_company_artist are separate company references,
                // both copied as plain integers.
                if (dictionary.ContainsKey("id_company_discografica")) {obj.Id_company_discografica = Sqlite3.sqlite3_column_int64(stm, dictionary["id_company_discografica"]);}
                if (dictionary.ContainsKey("id_company_artist")) {obj.Id_company_artist = Sqlite3.sqlite3_column_int64(stm, dictionary["id_company_artist"]);}
                if (dictionary.ContainsKey("rating")) {obj.Rating = Sqlite3.sqlite3_column_int64(stm, dictionary["rating"]);}
                if (dictionary.ContainsKey("duration")) {obj.Duration = (float)Sqlite3.sqlite3_column_double(stm, dictionary["duration"]);}
                if (dictionary.ContainsKey("price")) {obj.Price = (float)Sqlite3.sqlite3_column_double(stm, dictionary["price"]);}
                if (dictionary.ContainsKey("royalties_level")) {obj.Royalties_level = Sqlite3.sqlite3_column_int64(stm, dictionary["royalties_level"]);}
                if (dictionary.ContainsKey("composed")) {obj.Composed = Sqlite3.sqlite3_column_int64(stm, dictionary["composed"]);}
                if (dictionary.ContainsKey("trending_start")) {obj.Trending_start = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_start"]);}
                if (dictionary.ContainsKey("trending_grow")) {obj.Trending_grow = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_grow"]);}
                if (dictionary.ContainsKey("trending_decrease")) {obj.Trending_decrease = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_decrease"]);}
                if (dictionary.ContainsKey("trending_date_change")) {obj.Trending_date_change = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_date_change"]);}
                if (dictionary.ContainsKey("trending_current")) {obj.Trending_current = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_current"]);}
                // hype is floating in this table, like cocina_receta and unlike gaming_game.
                if (dictionary.ContainsKey("hype")) {obj.Hype = (float)Sqlite3.sqlite3_column_double(stm, dictionary["hype"]);}
                if (dictionary.ContainsKey("launch_date")) {obj.Launch_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["launch_date"]);}
                if (dictionary.ContainsKey("retire_date")) {obj.Retire_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["retire_date"]);}
                // core_data is text and is copied as a single string without parsing.
                if (dictionary.ContainsKey("core_data")) {obj.Core_data = Sqlite3.sqlite3_column_text(stm, dictionary["core_data"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // music_song_owned adds remaining_views and id_royalty to the song id and purchase
            // state.
            cmd = "select * from music_song_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Music_song_owned obj = new Music_song_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_song")) {obj.Id_song = Sqlite3.sqlite3_column_int64(stm, dictionary["id_song"]);}
                if (dictionary.ContainsKey("purchasestate")) {obj.Purchasestate = Sqlite3.sqlite3_column_int64(stm, dictionary["purchasestate"]);}
                if (dictionary.ContainsKey("remaining_views")) {obj.Remaining_views = Sqlite3.sqlite3_column_int64(stm, dictionary["remaining_views"]);}
                if (dictionary.ContainsKey("id_royalty")) {obj.Id_royalty = Sqlite3.sqlite3_column_int64(stm, dictionary["id_royalty"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // narrativa_pasos records a step number, a floating time and a completado flag per
            // save game.
            cmd = "select * from narrativa_pasos";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Narrativa_pasos obj = new Narrativa_pasos();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("paso")) {obj.Paso = Sqlite3.sqlite3_column_int64(stm, dictionary["paso"]);}
                if (dictionary.ContainsKey("time")) {obj.Time = (float)Sqlite3.sqlite3_column_double(stm, dictionary["time"]);}
                if (dictionary.ContainsKey("completado")) {obj.Completado = Sqlite3.sqlite3_column_int64(stm, dictionary["completado"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // network_user keeps monthly counters for a youtuber or channel in a network, plus ban
            // state and a join date.
            cmd = "select * from network_user";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Network_user obj = new Network_user();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_network")) {obj.Id_network = Sqlite3.sqlite3_column_int64(stm, dictionary["id_network"]);}
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                if (dictionary.ContainsKey("id_channel")) {obj.Id_channel = Sqlite3.sqlite3_column_int64(stm, dictionary["id_channel"]);}
                // The month_ counters are integers except month_money, which is read as a double
                // and narrowed to float.
                if (dictionary.ContainsKey("month_views")) {obj.Month_views = Sqlite3.sqlite3_column_int64(stm, dictionary["month_views"]);}
                if (dictionary.ContainsKey("month_subs")) {obj.Month_subs = Sqlite3.sqlite3_column_int64(stm, dictionary["month_subs"]);}
                if (dictionary.ContainsKey("month_videos")) {obj.Month_videos = Sqlite3.sqlite3_column_int64(stm, dictionary["month_videos"]);}
                if (dictionary.ContainsKey("month_money")) {obj.Month_money = (float)Sqlite3.sqlite3_column_double(stm, dictionary["month_money"]);}
                if (dictionary.ContainsKey("month_events")) {obj.Month_events = Sqlite3.sqlite3_column_int64(stm, dictionary["month_events"]);}
                if (dictionary.ContainsKey("month_encargos")) {obj.Month_encargos = Sqlite3.sqlite3_column_int64(stm, dictionary["month_encargos"]);}
                // banned is an integer flag; date_banned and join_date are floating dates.
                if (dictionary.ContainsKey("banned")) {obj.Banned = Sqlite3.sqlite3_column_int64(stm, dictionary["banned"]);}
                if (dictionary.ContainsKey("date_banned")) {obj.Date_banned = (float)Sqlite3.sqlite3_column_double(stm, dictionary["date_banned"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("join_date")) {obj.Join_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["join_date"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // notificaciones holds a title, a description and numeric settings for each
            // notification.
            cmd = "select * from notificaciones";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Notificaciones obj = new Notificaciones();

                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                // title and des are text, stored as whole strings.
                if (dictionary.ContainsKey("title")) {obj.Title = Sqlite3.sqlite3_column_text(stm, dictionary["title"]);}
                if (dictionary.ContainsKey("des")) {obj.Des = Sqlite3.sqlite3_column_text(stm, dictionary["des"]);}
                if (dictionary.ContainsKey("type")) {obj.Type = Sqlite3.sqlite3_column_int64(stm, dictionary["type"]);}
                // fromRelation, toRelation and deliveryDate use mixed case. The keys match those
                // spellings exactly because the map's comparer is case-sensitive.
                if (dictionary.ContainsKey("fromRelation")) {obj.FromRelation = Sqlite3.sqlite3_column_int64(stm, dictionary["fromRelation"]);}
                if (dictionary.ContainsKey("toRelation")) {obj.ToRelation = Sqlite3.sqlite3_column_int64(stm, dictionary["toRelation"]);}
                // waittime, resting and deliveryDate are floating; good_comment, bad_comment and
                // color are integers.
                if (dictionary.ContainsKey("waittime")) {obj.Waittime = (float)Sqlite3.sqlite3_column_double(stm, dictionary["waittime"]);}
                if (dictionary.ContainsKey("resting")) {obj.Resting = (float)Sqlite3.sqlite3_column_double(stm, dictionary["resting"]);}
                if (dictionary.ContainsKey("deliveryDate")) {obj.DeliveryDate = (float)Sqlite3.sqlite3_column_double(stm, dictionary["deliveryDate"]);}
                if (dictionary.ContainsKey("good_comment")) {obj.Good_comment = Sqlite3.sqlite3_column_int64(stm, dictionary["good_comment"]);}
                if (dictionary.ContainsKey("bad_comment")) {obj.Bad_comment = Sqlite3.sqlite3_column_int64(stm, dictionary["bad_comment"]);}
                if (dictionary.ContainsKey("color")) {obj.Color = Sqlite3.sqlite3_column_int64(stm, dictionary["color"]);}
                
                
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // player_data is a name/value table. Both name_field and value_field are read as text,
            // so every value arrives as a string whatever it holds.
            cmd = "select * from player_data";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Player_data obj = new Player_data();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("name_field")) {obj.Name_field = Sqlite3.sqlite3_column_text(stm, dictionary["name_field"]);}
                if (dictionary.ContainsKey("value_field")) {obj.Value_field = Sqlite3.sqlite3_column_text(stm, dictionary["value_field"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // post_tutorial_state stores only a step number per save game.
            cmd = "select * from post_tutorial_state";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Post_tutorial_state obj = new Post_tutorial_state();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("step")) {obj.Step = Sqlite3.sqlite3_column_int64(stm, dictionary["step"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // radio_station_song links a song to a radio with a floating date_added.
            cmd = "select * from radio_station_song";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Radio_station_song obj = new Radio_station_song();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_radio")) {obj.Id_radio = Sqlite3.sqlite3_column_int64(stm, dictionary["id_radio"]);}
                if (dictionary.ContainsKey("id_song")) {obj.Id_song = Sqlite3.sqlite3_column_int64(stm, dictionary["id_song"]);}
                if (dictionary.ContainsKey("date_added")) {obj.Date_added = (float)Sqlite3.sqlite3_column_double(stm, dictionary["date_added"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // radio_station_subscribed copies only id and id_radio; no other column of this table
            // is read.
            cmd = "select * from radio_station_subscribed";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Radio_station_subscribed obj = new Radio_station_subscribed();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_radio")) {obj.Id_radio = Sqlite3.sqlite3_column_int64(stm, dictionary["id_radio"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // savegame holds the top-level state of each game, including its dates, money, study
            // figures and counters.
            cmd = "select * from savegame";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Savegame obj = new Savegame();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                // current_date is floating, while save_date below it is read as text, so the two
                // date columns keep different representations.
                if (dictionary.ContainsKey("current_date")) {obj.Current_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["current_date"]);}
                if (dictionary.ContainsKey("save_date")) {obj.Save_date = Sqlite3.sqlite3_column_text(stm, dictionary["save_date"]);}
                if (dictionary.ContainsKey("name")) {obj.Name = Sqlite3.sqlite3_column_text(stm, dictionary["name"]);}
                // money is narrowed to float. Values above 16777216 can lose their last units;
                // 16777217.0 becomes 16777216.
                if (dictionary.ContainsKey("money")) {obj.Money = (float)Sqlite3.sqlite3_column_double(stm, dictionary["money"]);}
                if (dictionary.ContainsKey("house")) {obj.House = Sqlite3.sqlite3_column_int64(stm, dictionary["house"]);}
                if (dictionary.ContainsKey("work_hours")) {obj.Work_hours = (float)Sqlite3.sqlite3_column_double(stm, dictionary["work_hours"]);}
                if (dictionary.ContainsKey("study_hours")) {obj.Study_hours = (float)Sqlite3.sqlite3_column_double(stm, dictionary["study_hours"]);}
                if (dictionary.ContainsKey("study_times")) {obj.Study_times = Sqlite3.sqlite3_column_int64(stm, dictionary["study_times"]);}
                if (dictionary.ContainsKey("last_week")) {obj.Last_week = Sqlite3.sqlite3_column_int64(stm, dictionary["last_week"]);}
                if (dictionary.ContainsKey("last_month")) {obj.Last_month = Sqlite3.sqlite3_column_int64(stm, dictionary["last_month"]);}
                // tutorial is text and is copied unchanged.
                if (dictionary.ContainsKey("tutorial")) {obj.Tutorial = Sqlite3.sqlite3_column_text(stm, dictionary["tutorial"]);}
                if (dictionary.ContainsKey("id_archienemigo")) {obj.Id_archienemigo = Sqlite3.sqlite3_column_int64(stm, dictionary["id_archienemigo"]);}
                if (dictionary.ContainsKey("arrow_times")) {obj.Arrow_times = Sqlite3.sqlite3_column_int64(stm, dictionary["arrow_times"]);}
                if (dictionary.ContainsKey("unpayed")) {obj.Unpayed = Sqlite3.sqlite3_column_int64(stm, dictionary["unpayed"]);}
                if (dictionary.ContainsKey("failed_exams")) {obj.Failed_exams = Sqlite3.sqlite3_column_int64(stm, dictionary["failed_exams"]);}
                // db_version is copied as an integer like any other column. Nothing in this loop
                // compares it or changes the mapping based on it.
                if (dictionary.ContainsKey("db_version")) {obj.Db_version = Sqlite3.sqlite3_column_int64(stm, dictionary["db_version"]);}
                // random_hash is copied as text exactly as stored.
                if (dictionary.ContainsKey("random_hash")) {obj.Random_hash = Sqlite3.sqlite3_column_text(stm, dictionary["random_hash"]);}
                if (dictionary.ContainsKey("cards_awarded")) {obj.Cards_awarded = Sqlite3.sqlite3_column_int64(stm, dictionary["cards_awarded"]);}
                if (dictionary.ContainsKey("personality_points")) {obj.Personality_points = Sqlite3.sqlite3_column_int64(stm, dictionary["personality_points"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // situation_card_discovery is mapped from a single column.
            cmd = "select * from situation_card_discovery";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Situation_card_discovery obj = new Situation_card_discovery();
                // The column id_situation is stored into the object's Id property. No column named
                // id is looked up for this table, so Id holds the situation number.
                if (dictionary.ContainsKey("id_situation")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id_situation"]);}
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // social_network stores posts with a message, a photo id, a date, a type and a weight.
            cmd = "select * from social_network";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Social_network obj = new Social_network();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("youtuber_id")) {obj.Youtuber_id = Sqlite3.sqlite3_column_int64(stm, dictionary["youtuber_id"]);}
                if (dictionary.ContainsKey("company_id")) {obj.Company_id = Sqlite3.sqlite3_column_int64(stm, dictionary["company_id"]);}
                if (dictionary.ContainsKey("message")) {obj.Message = Sqlite3.sqlite3_column_text(stm, dictionary["message"]);}
                // photo_id is read as text here, although most id columns in this method are
                // integers.
                if (dictionary.ContainsKey("photo_id")) {obj.Photo_id = Sqlite3.sqlite3_column_text(stm, dictionary["photo_id"]);}
                if (dictionary.ContainsKey("date")) {obj.Date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["date"]);}
                if (dictionary.ContainsKey("type")) {obj.Type = Sqlite3.sqlite3_column_int64(stm, dictionary["type"]);}
                // weight is floating, narrowed after the double read.
                if (dictionary.ContainsKey("weight")) {obj.Weight = (float)Sqlite3.sqlite3_column_double(stm, dictionary["weight"]);}
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // social_network_friend copies id, youtuber_id and id_savegame only.
            cmd = "select * from social_network_friend";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Social_network_friend obj = new Social_network_friend();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("youtuber_id")) {obj.Youtuber_id = Sqlite3.sqlite3_column_int64(stm, dictionary["youtuber_id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            
            // story stores a story's links to channel and youtuber, three parameters, dates,
            // rewards and thresholds.
            cmd = "select * from story";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Story obj = new Story();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("type")) {obj.Type = Sqlite3.sqlite3_column_int64(stm, dictionary["type"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_channel")) {obj.Id_channel = Sqlite3.sqlite3_column_int64(stm, dictionary["id_channel"]);}
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                // param1 to param3 are integers here; video_comment reads its param columns as
                // text.
                if (dictionary.ContainsKey("param1")) {obj.Param1 = Sqlite3.sqlite3_column_int64(stm, dictionary["param1"]);}
                if (dictionary.ContainsKey("param2")) {obj.Param2 = Sqlite3.sqlite3_column_int64(stm, dictionary["param2"]);}
                if (dictionary.ContainsKey("param3")) {obj.Param3 = Sqlite3.sqlite3_column_int64(stm, dictionary["param3"]);}
                if (dictionary.ContainsKey("creation_date")) {obj.Creation_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["creation_date"]);}
                if (dictionary.ContainsKey("finish_date")) {obj.Finish_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["finish_date"]);}
                if (dictionary.ContainsKey("complete")) {obj.Complete = Sqlite3.sqlite3_column_int64(stm, dictionary["complete"]);}
                // money is an integer in this table. A stored 99.5 would arrive as 99, while money
                // in savegame and channel_stats stays floating.
                if (dictionary.ContainsKey("money")) {obj.Money = Sqlite3.sqlite3_column_int64(stm, dictionary["money"]);}
                if (dictionary.ContainsKey("experience")) {obj.Experience = Sqlite3.sqlite3_column_int64(stm, dictionary["experience"]);}
                if (dictionary.ContainsKey("min_views")) {obj.Min_views = Sqlite3.sqlite3_column_int64(stm, dictionary["min_views"]);}
                if (dictionary.ContainsKey("min_subs")) {obj.Min_subs = Sqlite3.sqlite3_column_int64(stm, dictionary["min_subs"]);}
                // id_colaborator keeps that spelling in the key; network and started are integers.
                if (dictionary.ContainsKey("id_colaborator")) {obj.Id_colaborator = Sqlite3.sqlite3_column_int64(stm, dictionary["id_colaborator"]);}
                if (dictionary.ContainsKey("network")) {obj.Network = Sqlite3.sqlite3_column_int64(stm, dictionary["network"]);}
                if (dictionary.ContainsKey("started")) {obj.Started = Sqlite3.sqlite3_column_int64(stm, dictionary["started"]);}
                
                
                
                
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // talent_tree_owned stores a rank per talent per save game.
            cmd = "select * from talent_tree_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Talent_tree_owned obj = new Talent_tree_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_talent")) {obj.Id_talent = Sqlite3.sqlite3_column_int64(stm, dictionary["id_talent"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("rank")) {obj.Rank = Sqlite3.sqlite3_column_int64(stm, dictionary["rank"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // technology_owned tracks each owned technology's group, active state, lifetime,
            // repairs and purchase state.
            cmd = "select * from technology_owned";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Technology_owned obj = new Technology_owned();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_technology")) {obj.Id_technology = Sqlite3.sqlite3_column_int64(stm, dictionary["id_technology"]);}
                if (dictionary.ContainsKey("id_group")) {obj.Id_group = Sqlite3.sqlite3_column_int64(stm, dictionary["id_group"]);}
                if (dictionary.ContainsKey("active")) {obj.Active = Sqlite3.sqlite3_column_int64(stm, dictionary["active"]);}
                // remaining_lifetime is floating, while day_bought is an integer, so a fractional
                // purchase day would be truncated.
                if (dictionary.ContainsKey("remaining_lifetime")) {obj.Remaining_lifetime = (float)Sqlite3.sqlite3_column_double(stm, dictionary["remaining_lifetime"]);}
                if (dictionary.ContainsKey("num_reparations")) {obj.Num_reparations = Sqlite3.sqlite3_column_int64(stm, dictionary["num_reparations"]);}
                if (dictionary.ContainsKey("has_mom")) {obj.Has_mom = Sqlite3.sqlite3_column_int64(stm, dictionary["has_mom"]);}
                if (dictionary.ContainsKey("day_bought")) {obj.Day_bought = Sqlite3.sqlite3_column_int64(stm, dictionary["day_bought"]);}
                if (dictionary.ContainsKey("purchasestate")) {obj.Purchasestate = Sqlite3.sqlite3_column_int64(stm, dictionary["purchasestate"]);}
                // last_config_selected is an integer, copied as stored.
                if (dictionary.ContainsKey("last_config_selected")) {obj.Last_config_selected = Sqlite3.sqlite3_column_int64(stm, dictionary["last_config_selected"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // video is the widest table here: ids, counters, scores, times, target values, effect
            // settings and flags, each guarded by name.
            cmd = "select * from video";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Video obj = new Video();

                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_channel")) {obj.Id_channel = Sqlite3.sqlite3_column_int64(stm, dictionary["id_channel"]);}
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                if (dictionary.ContainsKey("video_type")) {obj.Video_type = Sqlite3.sqlite3_column_int64(stm, dictionary["video_type"]);}
                // title is text; progress_values and views_graf further down are also text and are
                // copied as whole strings.
                if (dictionary.ContainsKey("title")) {obj.Title = Sqlite3.sqlite3_column_text(stm, dictionary["title"]);}
                if (dictionary.ContainsKey("status")) {obj.Status = Sqlite3.sqlite3_column_int64(stm, dictionary["status"]);}
                // views, subscribers, likes and dislikes are 64-bit integers, so large counts are
                // not cut to 32 bits.
                if (dictionary.ContainsKey("views")) {obj.Views = Sqlite3.sqlite3_column_int64(stm, dictionary["views"]);}
                if (dictionary.ContainsKey("subscribers")) {obj.Subscribers = Sqlite3.sqlite3_column_int64(stm, dictionary["subscribers"]);}
                if (dictionary.ContainsKey("likes")) {obj.Likes = Sqlite3.sqlite3_column_int64(stm, dictionary["likes"]);}
                if (dictionary.ContainsKey("dislikes")) {obj.Dislikes = Sqlite3.sqlite3_column_int64(stm, dictionary["dislikes"]);}
                if (dictionary.ContainsKey("extra_id")) {obj.Extra_id = Sqlite3.sqlite3_column_int64(stm, dictionary["extra_id"]);}
                if (dictionary.ContainsKey("channel_type")) {obj.Channel_type = Sqlite3.sqlite3_column_int64(stm, dictionary["channel_type"]);}
                if (dictionary.ContainsKey("money")) {obj.Money = (float)Sqlite3.sqlite3_column_double(stm, dictionary["money"]);}
                // The score_, time and ratio columns are floating and pass through double-to-float
                // narrowing.
                if (dictionary.ContainsKey("score_script")) {obj.Score_script = (float)Sqlite3.sqlite3_column_double(stm, dictionary["score_script"]);}
                if (dictionary.ContainsKey("score_acting")) {obj.Score_acting = (float)Sqlite3.sqlite3_column_double(stm, dictionary["score_acting"]);}
                if (dictionary.ContainsKey("score_audio")) {obj.Score_audio = (float)Sqlite3.sqlite3_column_double(stm, dictionary["score_audio"]);}
                if (dictionary.ContainsKey("score_video")) {obj.Score_video = (float)Sqlite3.sqlite3_column_double(stm, dictionary["score_video"]);}
                if (dictionary.ContainsKey("score_edition")) {obj.Score_edition = (float)Sqlite3.sqlite3_column_double(stm, dictionary["score_edition"]);}
                if (dictionary.ContainsKey("render_time")) {obj.Render_time = (float)Sqlite3.sqlite3_column_double(stm, dictionary["render_time"]);}
                if (dictionary.ContainsKey("upload_time")) {obj.Upload_time = (float)Sqlite3.sqlite3_column_double(stm, dictionary["upload_time"]);}
                if (dictionary.ContainsKey("published_time")) {obj.Published_time = (float)Sqlite3.sqlite3_column_double(stm, dictionary["published_time"]);}
                if (dictionary.ContainsKey("start_phase_time")) {obj.Start_phase_time = (float)Sqlite3.sqlite3_column_double(stm, dictionary["start_phase_time"]);}
                if (dictionary.ContainsKey("subscribers_views")) {obj.Subscribers_views = (float)Sqlite3.sqlite3_column_double(stm, dictionary["subscribers_views"]);}
                if (dictionary.ContainsKey("like_ratio_external_factor")) {obj.Like_ratio_external_factor = (float)Sqlite3.sqlite3_column_double(stm, dictionary["like_ratio_external_factor"]);}
                if (dictionary.ContainsKey("like_ratio")) {obj.Like_ratio = (float)Sqlite3.sqlite3_column_double(stm, dictionary["like_ratio"]);}
                if (dictionary.ContainsKey("video_age")) {obj.Video_age = (float)Sqlite3.sqlite3_column_double(stm, dictionary["video_age"]);}
                if (dictionary.ContainsKey("last_total_views")) {obj.Last_total_views = Sqlite3.sqlite3_column_int64(stm, dictionary["last_total_views"]);}
                // progress_values and views_graf are kept as strings; this loop does not split
                // them into numbers.
                if (dictionary.ContainsKey("progress_values")) {obj.Progress_values = Sqlite3.sqlite3_column_text(stm, dictionary["progress_values"]);}
                if (dictionary.ContainsKey("views_graf")) {obj.Views_graf = Sqlite3.sqlite3_column_text(stm, dictionary["views_graf"]);}
                if (dictionary.ContainsKey("video_effects")) {obj.Video_effects = Sqlite3.sqlite3_column_int64(stm, dictionary["video_effects"]);}
                if (dictionary.ContainsKey("audio_effects")) {obj.Audio_effects = Sqlite3.sqlite3_column_int64(stm, dictionary["audio_effects"]);}
                if (dictionary.ContainsKey("num_clips")) {obj.Num_clips = Sqlite3.sqlite3_column_int64(stm, dictionary["num_clips"]);}
                if (dictionary.ContainsKey("id_group_pc")) {obj.Id_group_pc = Sqlite3.sqlite3_column_int64(stm, dictionary["id_group_pc"]);}
                if (dictionary.ContainsKey("puntos_puzzle_edicion")) {obj.Puntos_puzzle_edicion = Sqlite3.sqlite3_column_int64(stm, dictionary["puntos_puzzle_edicion"]);}
                if (dictionary.ContainsKey("virality")) {obj.Virality = (float)Sqlite3.sqlite3_column_double(stm, dictionary["virality"]);}
                // starting_trending_1 and starting_trending_2 are integers, while
                // trending_video_type beside them is floating.
                if (dictionary.ContainsKey("starting_trending_1")) {obj.Starting_trending_1 = Sqlite3.sqlite3_column_int64(stm, dictionary["starting_trending_1"]);}
                if (dictionary.ContainsKey("starting_trending_2")) {obj.Starting_trending_2 = Sqlite3.sqlite3_column_int64(stm, dictionary["starting_trending_2"]);}
                if (dictionary.ContainsKey("trending_video_type")) {obj.Trending_video_type = (float)Sqlite3.sqlite3_column_double(stm, dictionary["trending_video_type"]);}
                if (dictionary.ContainsKey("last_subscribers_views")) {obj.Last_subscribers_views = Sqlite3.sqlite3_column_int64(stm, dictionary["last_subscribers_views"]);}
                if (dictionary.ContainsKey("promo_factor")) {obj.Promo_factor = (float)Sqlite3.sqlite3_column_double(stm, dictionary["promo_factor"]);}
                // The target_ columns are floating values, each copied by its own guarded key.
                if (dictionary.ContainsKey("target_knowledge_entertainment")) {obj.Target_knowledge_entertainment = (float)Sqlite3.sqlite3_column_double(stm, dictionary["target_knowledge_entertainment"]);}
                if (dictionary.ContainsKey("target_serious_humour")) {obj.Target_serious_humour = (float)Sqlite3.sqlite3_column_double(stm, dictionary["target_serious_humour"]);}
                if (dictionary.ContainsKey("target_age")) {obj.Target_age = (float)Sqlite3.sqlite3_column_double(stm, dictionary["target_age"]);}
                if (dictionary.ContainsKey("target_sex")) {obj.Target_sex = (float)Sqlite3.sqlite3_column_double(stm, dictionary["target_sex"]);}
                if (dictionary.ContainsKey("target_adequation")) {obj.Target_adequation = (float)Sqlite3.sqlite3_column_double(stm, dictionary["target_adequation"]);}
                if (dictionary.ContainsKey("cam_resolution")) {obj.Cam_resolution = Sqlite3.sqlite3_column_int64(stm, dictionary["cam_resolution"]);}
                if (dictionary.ContainsKey("mic_filter")) {obj.Mic_filter = Sqlite3.sqlite3_column_int64(stm, dictionary["mic_filter"]);}
                if (dictionary.ContainsKey("mic_recording")) {obj.Mic_recording = Sqlite3.sqlite3_column_int64(stm, dictionary["mic_recording"]);}
                // energy_points and render_points are integers.
                if (dictionary.ContainsKey("energy_points")) {obj.Energy_points = Sqlite3.sqlite3_column_int64(stm, dictionary["energy_points"]);}
                if (dictionary.ContainsKey("render_points")) {obj.Render_points = Sqlite3.sqlite3_column_int64(stm, dictionary["render_points"]);}
                if (dictionary.ContainsKey("total_score_contents")) {obj.Total_score_contents = (float)Sqlite3.sqlite3_column_double(stm, dictionary["total_score_contents"]);}
                if (dictionary.ContainsKey("total_score_quality")) {obj.Total_score_quality = (float)Sqlite3.sqlite3_column_double(stm, dictionary["total_score_quality"]);}
                if (dictionary.ContainsKey("total_score_edition")) {obj.Total_score_edition = (float)Sqlite3.sqlite3_column_double(stm, dictionary["total_score_edition"]);}
                if (dictionary.ContainsKey("rendered_time")) {obj.Rendered_time = (float)Sqlite3.sqlite3_column_double(stm, dictionary["rendered_time"]);}
                if (dictionary.ContainsKey("uploaded_time")) {obj.Uploaded_time = (float)Sqlite3.sqlite3_column_double(stm, dictionary["uploaded_time"]);}
                // money_crowdfunding and interest are floating, while money_spent below is an
                // integer.
                if (dictionary.ContainsKey("money_crowdfunding")) {obj.Money_crowdfunding = (float)Sqlite3.sqlite3_column_double(stm, dictionary["money_crowdfunding"]);}
                if (dictionary.ContainsKey("interest")) {obj.Interest = (float)Sqlite3.sqlite3_column_double(stm, dictionary["interest"]);}
                if (dictionary.ContainsKey("automatic")) {obj.Automatic = Sqlite3.sqlite3_column_int64(stm, dictionary["automatic"]);}
                if (dictionary.ContainsKey("publish_asap")) {obj.Publish_asap = Sqlite3.sqlite3_column_int64(stm, dictionary["publish_asap"]);}
                if (dictionary.ContainsKey("copyright")) {obj.Copyright = Sqlite3.sqlite3_column_int64(stm, dictionary["copyright"]);}
                if (dictionary.ContainsKey("strike")) {obj.Strike = Sqlite3.sqlite3_column_int64(stm, dictionary["strike"]);}
                if (dictionary.ContainsKey("strike_fixed")) {obj.Strike_fixed = Sqlite3.sqlite3_column_int64(stm, dictionary["strike_fixed"]);}
                if (dictionary.ContainsKey("views_organic")) {obj.Views_organic = Sqlite3.sqlite3_column_int64(stm, dictionary["views_organic"]);}
                // views_subcribers is used exactly as spelled, next to views_organic; correcting
                // the spelling in the key would stop it matching the column.
                if (dictionary.ContainsKey("views_subcribers")) {obj.Views_subcribers = Sqlite3.sqlite3_column_int64(stm, dictionary["views_subcribers"]);}
                if (dictionary.ContainsKey("id_interviewed")) {obj.Id_interviewed = Sqlite3.sqlite3_column_int64(stm, dictionary["id_interviewed"]);}
                if (dictionary.ContainsKey("scene")) {obj.Scene = Sqlite3.sqlite3_column_int64(stm, dictionary["scene"]);}
                if (dictionary.ContainsKey("publish_date")) {obj.Publish_date = (float)Sqlite3.sqlite3_column_double(stm, dictionary["publish_date"]);}
                if (dictionary.ContainsKey("absolute_score")) {obj.Absolute_score = (float)Sqlite3.sqlite3_column_double(stm, dictionary["absolute_score"]);}
                if (dictionary.ContainsKey("percent_score")) {obj.Percent_score = (float)Sqlite3.sqlite3_column_double(stm, dictionary["percent_score"]);}
                if (dictionary.ContainsKey("extra_id2")) {obj.Extra_id2 = Sqlite3.sqlite3_column_int64(stm, dictionary["extra_id2"]);}
                if (dictionary.ContainsKey("croma")) {obj.Croma = Sqlite3.sqlite3_column_int64(stm, dictionary["croma"]);}
                if (dictionary.ContainsKey("extra_id3")) {obj.Extra_id3 = Sqlite3.sqlite3_column_int64(stm, dictionary["extra_id3"]);}
                if (dictionary.ContainsKey("collaborator_extra")) {obj.Collaborator_extra = Sqlite3.sqlite3_column_int64(stm, dictionary["collaborator_extra"]);}
                if (dictionary.ContainsKey("num_likes_comments")) {obj.Num_likes_comments = Sqlite3.sqlite3_column_int64(stm, dictionary["num_likes_comments"]);}
                if (dictionary.ContainsKey("colab_interest")) {obj.Colab_interest = Sqlite3.sqlite3_column_int64(stm, dictionary["colab_interest"]);}
                // money_spent is read as an integer, unlike money in this same table, which is
                // floating.
                if (dictionary.ContainsKey("money_spent")) {obj.Money_spent = Sqlite3.sqlite3_column_int64(stm, dictionary["money_spent"]);}
                if (dictionary.ContainsKey("reply_comments")) {obj.Reply_comments = Sqlite3.sqlite3_column_int64(stm, dictionary["reply_comments"]);}
                // Bufmodificator has a capital B here, unlike the lowercase bufmodificator in
                // channel. Only a column spelled exactly this way fills the property.
                if (dictionary.ContainsKey("Bufmodificator")) {obj.Bufmodificator = (float)Sqlite3.sqlite3_column_double(stm, dictionary["Bufmodificator"]);}
                
                
                
                
                
                
                
                
                
                
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // video_adecuantion_hint keeps that table spelling in the SQL; a different spelling
            // would name another table.
            cmd = "select * from video_adecuantion_hint";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Video_adecuantion_hint obj = new Video_adecuantion_hint();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                // info, item_type, id_channel and hint_type are all integers.
                if (dictionary.ContainsKey("info")) {obj.Info = Sqlite3.sqlite3_column_int64(stm, dictionary["info"]);}
                if (dictionary.ContainsKey("item_type")) {obj.Item_type = Sqlite3.sqlite3_column_int64(stm, dictionary["item_type"]);}
                if (dictionary.ContainsKey("id_channel")) {obj.Id_channel = Sqlite3.sqlite3_column_int64(stm, dictionary["id_channel"]);}
                if (dictionary.ContainsKey("hint_type")) {obj.Hint_type = Sqlite3.sqlite3_column_int64(stm, dictionary["hint_type"]);}
                
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // video_comment stores a comment text, three text parameters, user and video ids,
            // karma and extra info.
            cmd = "select * from video_comment";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Video_comment obj = new Video_comment();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("comment")) {obj.Comment = Sqlite3.sqlite3_column_text(stm, dictionary["comment"]);}
                // param1 to param3 are text in this table, so the same property names on different
                // types hold strings here and integers in story and event.
                if (dictionary.ContainsKey("param1")) {obj.Param1 = Sqlite3.sqlite3_column_text(stm, dictionary["param1"]);}
                if (dictionary.ContainsKey("param2")) {obj.Param2 = Sqlite3.sqlite3_column_text(stm, dictionary["param2"]);}
                if (dictionary.ContainsKey("param3")) {obj.Param3 = Sqlite3.sqlite3_column_text(stm, dictionary["param3"]);}
                if (dictionary.ContainsKey("id_user")) {obj.Id_user = Sqlite3.sqlite3_column_int64(stm, dictionary["id_user"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("id_video")) {obj.Id_video = Sqlite3.sqlite3_column_int64(stm, dictionary["id_video"]);}
                // karma and is_interest are integers; extra_info is text.
                if (dictionary.ContainsKey("karma")) {obj.Karma = Sqlite3.sqlite3_column_int64(stm, dictionary["karma"]);}
                if (dictionary.ContainsKey("is_interest")) {obj.Is_interest = Sqlite3.sqlite3_column_int64(stm, dictionary["is_interest"]);}
                if (dictionary.ContainsKey("extra_info")) {obj.Extra_info = Sqlite3.sqlite3_column_text(stm, dictionary["extra_info"]);}
                
                
                
                
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // video_instrument_tactic stores an instrument family, a technique number and a
            // recording order, all integers.
            cmd = "select * from video_instrument_tactic";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Video_instrument_tactic obj = new Video_instrument_tactic();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_instrument_family")) {obj.Id_instrument_family = Sqlite3.sqlite3_column_int64(stm, dictionary["id_instrument_family"]);}
                if (dictionary.ContainsKey("tecnica_num")) {obj.Tecnica_num = Sqlite3.sqlite3_column_int64(stm, dictionary["tecnica_num"]);}
                if (dictionary.ContainsKey("recording_order")) {obj.Recording_order = Sqlite3.sqlite3_column_int64(stm, dictionary["recording_order"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // youtuber holds each character's needs, skills, category levels and experience.
            cmd = "select * from youtuber";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Youtuber obj = new Youtuber();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_savegame")) {obj.Id_savegame = Sqlite3.sqlite3_column_int64(stm, dictionary["id_savegame"]);}
                if (dictionary.ContainsKey("name")) {obj.Name = Sqlite3.sqlite3_column_text(stm, dictionary["name"]);}
                if (dictionary.ContainsKey("player_controlled")) {obj.Player_controlled = Sqlite3.sqlite3_column_int64(stm, dictionary["player_controlled"]);}
                // energy, hunger, social_life and motivation are floating values narrowed to
                // float.
                if (dictionary.ContainsKey("energy")) {obj.Energy = (float)Sqlite3.sqlite3_column_double(stm, dictionary["energy"]);}
                if (dictionary.ContainsKey("hunger")) {obj.Hunger = (float)Sqlite3.sqlite3_column_double(stm, dictionary["hunger"]);}
                if (dictionary.ContainsKey("social_life")) {obj.Social_life = (float)Sqlite3.sqlite3_column_double(stm, dictionary["social_life"]);}
                if (dictionary.ContainsKey("motivation")) {obj.Motivation = (float)Sqlite3.sqlite3_column_double(stm, dictionary["motivation"]);}
                // The five skill columns, scripting through effects, are also floating.
                if (dictionary.ContainsKey("scripting")) {obj.Scripting = (float)Sqlite3.sqlite3_column_double(stm, dictionary["scripting"]);}
                if (dictionary.ContainsKey("acting")) {obj.Acting = (float)Sqlite3.sqlite3_column_double(stm, dictionary["acting"]);}
                if (dictionary.ContainsKey("sound")) {obj.Sound = (float)Sqlite3.sqlite3_column_double(stm, dictionary["sound"]);}
                if (dictionary.ContainsKey("editing")) {obj.Editing = (float)Sqlite3.sqlite3_column_double(stm, dictionary["editing"]);}
                if (dictionary.ContainsKey("effects")) {obj.Effects = (float)Sqlite3.sqlite3_column_double(stm, dictionary["effects"]);}
                if (dictionary.ContainsKey("sex")) {obj.Sex = Sqlite3.sqlite3_column_int64(stm, dictionary["sex"]);}
                if (dictionary.ContainsKey("followers")) {obj.Followers = Sqlite3.sqlite3_column_int64(stm, dictionary["followers"]);}
                // The category columns gaming through fashion are integers, while their _exp
                // counterparts are floating.
                if (dictionary.ContainsKey("gaming")) {obj.Gaming = Sqlite3.sqlite3_column_int64(stm, dictionary["gaming"]);}
                if (dictionary.ContainsKey("cooking")) {obj.Cooking = Sqlite3.sqlite3_column_int64(stm, dictionary["cooking"]);}
                if (dictionary.ContainsKey("life")) {obj.Life = Sqlite3.sqlite3_column_int64(stm, dictionary["life"]);}
                if (dictionary.ContainsKey("music")) {obj.Music = Sqlite3.sqlite3_column_int64(stm, dictionary["music"]);}
                if (dictionary.ContainsKey("fashion")) {obj.Fashion = Sqlite3.sqlite3_column_int64(stm, dictionary["fashion"]);}
                if (dictionary.ContainsKey("gaming_exp")) {obj.Gaming_exp = (float)Sqlite3.sqlite3_column_double(stm, dictionary["gaming_exp"]);}
                if (dictionary.ContainsKey("cooking_exp")) {obj.Cooking_exp = (float)Sqlite3.sqlite3_column_double(stm, dictionary["cooking_exp"]);}
                if (dictionary.ContainsKey("life_exp")) {obj.Life_exp = (float)Sqlite3.sqlite3_column_double(stm, dictionary["life_exp"]);}
                if (dictionary.ContainsKey("music_exp")) {obj.Music_exp = (float)Sqlite3.sqlite3_column_double(stm, dictionary["music_exp"]);}
                if (dictionary.ContainsKey("fashion_exp")) {obj.Fashion_exp = (float)Sqlite3.sqlite3_column_double(stm, dictionary["fashion_exp"]);}
                if (dictionary.ContainsKey("perk")) {obj.Perk = Sqlite3.sqlite3_column_int64(stm, dictionary["perk"]);}
                // main_exp is floating and main_level an integer; talent_points and voice_type are
                // integers.
                if (dictionary.ContainsKey("main_exp")) {obj.Main_exp = (float)Sqlite3.sqlite3_column_double(stm, dictionary["main_exp"]);}
                if (dictionary.ContainsKey("main_level")) {obj.Main_level = Sqlite3.sqlite3_column_int64(stm, dictionary["main_level"]);}
                if (dictionary.ContainsKey("is_professional")) {obj.Is_professional = Sqlite3.sqlite3_column_int64(stm, dictionary["is_professional"]);}
                if (dictionary.ContainsKey("talent_points")) {obj.Talent_points = Sqlite3.sqlite3_column_int64(stm, dictionary["talent_points"]);}
                if (dictionary.ContainsKey("last_ranking_calculed")) {obj.Last_ranking_calculed = Sqlite3.sqlite3_column_int64(stm, dictionary["last_ranking_calculed"]);}
                if (dictionary.ContainsKey("voice_type")) {obj.Voice_type = Sqlite3.sqlite3_column_int64(stm, dictionary["voice_type"]);}
                obj.Save();
            }
            Sqlite3.sqlite3_finalize(stm);
            // youtuber_skill is the last table read. Each row has a skill type, a floating amount
            // and an integer cap for a youtuber.
            cmd = "select * from youtuber_skill";
            Sqlite3.sqlite3_prepare_v2(ppBd, cmd, cmd.Length, ref stm, 0);
            dictionary = new Dictionary<string, int>();
            columnCounted = Sqlite3.sqlite3_column_count(stm);
            for(int i=0; i < columnCounted; ++i)
            {
                dictionary.Add(Sqlite3.sqlite3_column_name(stm, i), i);
            }
            while ((rc = Sqlite3.sqlite3_step(stm)) == Sqlite3.SQLITE_ROW){
                Youtuber_skill obj = new Youtuber_skill();
                if (dictionary.ContainsKey("id")) {obj.Id = Sqlite3.sqlite3_column_int64(stm, dictionary["id"]);}
                if (dictionary.ContainsKey("id_youtuber")) {obj.Id_youtuber = Sqlite3.sqlite3_column_int64(stm, dictionary["id_youtuber"]);}
                if (dictionary.ContainsKey("skill_type")) {obj.Skill_type = Sqlite3.sqlite3_column_int64(stm, dictionary["skill_type"]);}
                // skill_amount is narrowed to float, and skill_cap is read as an integer.
                if (dictionary.ContainsKey("skill_amount")) {obj.Skill_amount = (float)Sqlite3.sqlite3_column_double(stm, dictionary["skill_amount"]);}
                if (dictionary.ContainsKey("skill_cap")) {obj.Skill_cap = Sqlite3.sqlite3_column_int64(stm, dictionary["skill_cap"]);}
                obj.Save();
            }
            // This last finalize must come before the close below. It leaves no prepared statement
            // open on the connection.
            Sqlite3.sqlite3_finalize(stm);

            /* Close the database connection.*/
            Sqlite3.sqlite3_close(ppBd);
            // shutdown releases SQLite's global resources after the only connection used here has
            // been closed. A later call to this method opens again, and opening initializes the
            // library anew.
            Sqlite3.sqlite3_shutdown();
        }
    }
}
