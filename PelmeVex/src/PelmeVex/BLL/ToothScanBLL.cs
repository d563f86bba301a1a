/*
 * Reads one row of the local SQLite ToothScan table by Id and maps it to ToothScanModel. Each call
 * opens and closes its own connection.
 */
using PelmeVex.DAL;

namespace PelmeVex.BLL
{
    /// <summary>
    /// 扫描记录
    /// </summary>
    public class ToothScanModel
    {
        public string Id { get; set; }

        public string Scanid { get; set; }
    }

    /// <summary>
    /// 扫描记录（本地库 ToothScan 表）
    /// </summary>
    public static class ToothScanBLL
    {
        /// <summary>
        /// 按记录号取扫描记录，没有时返回 null
        /// </summary>
        public static ToothScanModel GetById(string id)
        {
            using (var connection = SqliteHelper.Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Scanid FROM ToothScan WHERE Id = @id";
                // The id is bound as a parameter rather than spliced into the SQL text.
                command.Parameters.AddWithValue("@id", id);
                using (var reader = command.ExecuteReader())
                {
                    // Only the first matching row is read. Ordinals 0 and 1 follow the column
                    // order of the SELECT.
                    return reader.Read() ? new ToothScanModel { Id = reader.GetString(0), Scanid = reader.GetString(1) } : null;
                }
            }
        }
    }
}
