// Stand-in for the SqlSugar ORM (not served): Queryable<T>() reads the rows of table T from the
// program's local store (SqliteHelper, schema in Db\PelmeVex.sql); Where and OrderBy filter and sort
// them in memory, which is all the query BatchIDCartFrm makes needs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using PelmeVex.DAL;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 本地库查询
    /// </summary>
    public class SugarHelper
    {
        private static readonly SugarHelper _instance = new SugarHelper();

        public static SugarHelper GetInstance() => _instance;

        public SugarHelper GetProxy() => this;

        /// <summary>
        /// 表 T（与类同名）的全部行，列按名称填入 T 的属性
        /// </summary>
        public SugarQueryable<T> Queryable<T>() where T : new()
        {
            var rows = new List<T>();
            using (var connection = SqliteHelper.Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = $"SELECT * FROM {typeof(T).Name}";
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            var property = typeof(T).GetProperty(reader.GetName(i));
                            if (property != null && !reader.IsDBNull(i))
                                property.SetValue(row, Convert.ChangeType(reader.GetValue(i), property.PropertyType));
                        }
                        rows.Add(row);
                    }
            }
            return new SugarQueryable<T>(rows);
        }
    }

    /// <summary>
    /// 查询：筛选、排序、取出
    /// </summary>
    public class SugarQueryable<T>
    {
        private IEnumerable<T> _rows;

        public SugarQueryable(IEnumerable<T> rows) { _rows = rows; }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> predicate)
        {
            _rows = _rows.Where(predicate.Compile());
            return this;
        }

        public SugarQueryable<T> OrderBy(Expression<Func<T, object>> key, SugarDal.OrderByType type = SugarDal.OrderByType.Asc)
        {
            _rows = type == SugarDal.OrderByType.Desc ? _rows.OrderByDescending(key.Compile()) : _rows.OrderBy(key.Compile());
            return this;
        }

        public List<T> ToList() => _rows.ToList();
    }
}

namespace PelmeVex
{
    /// <summary>
    /// 出纸记录（本地库 VendLogModel 表）
    /// </summary>
    public class VendLogModel
    {
        public int maxId { get; set; }

        /// <summary>
        /// 记录的文件名（证件合成为证件号）
        /// </summary>
        public string fvJournal { get; set; }

        /// <summary>
        /// 已上传服务器为 1
        /// </summary>
        public int is_online { get; set; }

        /// <summary>
        /// 记录内容（json）
        /// </summary>
        public string jsonJournal { get; set; }
    }
}

namespace SugarDal
{
    /// <summary>
    /// 排序方式
    /// </summary>
    public enum OrderByType
    {
        Asc,
        Desc
    }
}
