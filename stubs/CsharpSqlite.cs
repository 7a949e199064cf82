// Sustituto de Community.CsharpSqlite (el port a C# de SQLite, que ningun registro sirve):
// cada llamada pasa a SQLite real a traves de SQLitePCLRaw.bundle_e_sqlite3, con los codigos de SQLite.
// Solo los miembros que usa DB2JSONConverter.
using SQLitePCL;

namespace Community.CsharpSqlite
{
	public static class Sqlite3
	{
		public const int SQLITE_OPEN_READONLY = raw.SQLITE_OPEN_READONLY;
		public const int SQLITE_ROW = raw.SQLITE_ROW;

		/// <summary>
		/// Conexion
		/// </summary>
		public class sqlite3
		{
			internal SQLitePCL.sqlite3 db;
		}

		/// <summary>
		/// Sentencia preparada
		/// </summary>
		public class Vdbe
		{
			internal sqlite3_stmt stmt;
		}

		static Sqlite3()
		{
			Batteries_V2.Init();
		}

		public static int sqlite3_open_v2(string filename, out sqlite3 ppDb, int flags, string zVfs)
		{
			ppDb = new sqlite3();
			return raw.sqlite3_open_v2(filename, out ppDb.db, flags, zVfs);
		}

		// Si falla (p.ej. no existe la tabla) la sentencia queda a null, como en la API de C
		public static int sqlite3_prepare_v2(sqlite3 db, string zSql, int nBytes, ref Vdbe ppStmt, int dummy)
		{
			ppStmt = null;
			int rc = raw.sqlite3_prepare_v2(db.db, zSql, out sqlite3_stmt stmt);
			if(rc == raw.SQLITE_OK)
			{
				ppStmt = new Vdbe { stmt = stmt };
			}
			return rc;
		}

		public static int sqlite3_column_count(Vdbe pStmt)
		{
			return pStmt == null ? 0 : raw.sqlite3_column_count(pStmt.stmt);
		}

		public static string sqlite3_column_name(Vdbe pStmt, int N)
		{
			return raw.sqlite3_column_name(pStmt.stmt, N).utf8_to_string();
		}

		public static int sqlite3_step(Vdbe pStmt)
		{
			return pStmt == null ? raw.SQLITE_MISUSE : raw.sqlite3_step(pStmt.stmt);
		}

		public static long sqlite3_column_int64(Vdbe pStmt, int iCol)
		{
			return raw.sqlite3_column_int64(pStmt.stmt, iCol);
		}

		public static double sqlite3_column_double(Vdbe pStmt, int iCol)
		{
			return raw.sqlite3_column_double(pStmt.stmt, iCol);
		}

		public static string sqlite3_column_text(Vdbe pStmt, int iCol)
		{
			return raw.sqlite3_column_text(pStmt.stmt, iCol).utf8_to_string();
		}

		public static int sqlite3_finalize(Vdbe pStmt)
		{
			return pStmt == null ? raw.SQLITE_OK : raw.sqlite3_finalize(pStmt.stmt);
		}

		public static int sqlite3_close(sqlite3 db)
		{
			return raw.sqlite3_close(db.db);
		}

		public static int sqlite3_shutdown()
		{
			return raw.sqlite3_shutdown();
		}
	}
}
