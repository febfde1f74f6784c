using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace ParaMon.Manager
{
    /// <summary>
    /// 응용 프로그램 DB 버전을 관리한다.
    /// 버전은 PRAGMA user_version이며, Database/ParaMon.sql(리소스)이 현재 버전의 스키마이다.
    /// </summary>
    public class DbManager
    {
        /// <summary>
        /// 현재 DB 버전.
        /// </summary>
        public const int Version = 1;

        public DbManager(SQLiteConnection conn)
        {
            Conn = conn;
        }

        private SQLiteConnection Conn { get; }

        /// <summary>
        /// DB 버전을 확인한다.
        /// </summary>
        /// <param name="versions">최신 버전이 되기 위해 차례로 적용할 버전 목록.</param>
        /// <returns>최신 버전이면 true.</returns>
        public bool CheckVersion(out List<int> versions)
        {
            // user_version reads as 0 on a database that was never stamped, so a new file gets
            // every version from 1 upward.
            using var cmd = new SQLiteCommand("PRAGMA user_version", Conn);
            var current = Convert.ToInt32(cmd.ExecuteScalar());
            // Example: current 0 with Version 1 gives [1]. Current 1 gives an empty list. A
            // current above Version also gives an empty list and counts as up to date.
            versions = Enumerable.Range(current + 1, Math.Max(0, Version - current)).ToList();
            return versions.Count == 0;
        }

        /// <summary>
        /// DB를 해당 버전으로 갱신한다.
        /// </summary>
        /// <param name="version">적용할 버전.</param>
        public void UpdateVersion(int version)
        {
            // 버전 1: 스키마 전체 (모든 문장은 기존 DB에 다시 실행해도 된다)
            if (version != 1) throw new ArgumentOutOfRangeException(nameof(version));

            using var stream = typeof(DbManager).Assembly.GetManifestResourceStream("ParaMon.Database.ParaMon.sql");
            using var reader = new StreamReader(stream);
            using var tran = Conn.BeginTransaction();
            // The script and the version stamp run as one command in one transaction, so the
            // version is recorded only if the whole script succeeds.
            using var cmd = new SQLiteCommand(reader.ReadToEnd() + $"\nPRAGMA user_version = {version};", Conn, tran);
            cmd.ExecuteNonQuery();
            tran.Commit();
        }
    }
}
