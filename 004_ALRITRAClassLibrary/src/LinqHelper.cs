/*
 * Wraps one LINQ to SQL DataContext of type TDatabase and exposes generic query, paging, insert,
 * update and delete methods over its tables. The context is created in the constructor and owned
 * until Dispose. Read methods build a query from GetTable<T>, apply a predicate and optional
 * ordering and paging, and then run it with ToList, FirstOrDefault or Count, so results are
 * fetched before they return. GetTable alone returns a query that has not yet run. Add, Update and
 * Delete call SubmitChanges at once, which also writes any other pending changes the shared
 * context is tracking. BeginTransaction must come before CommitTransaction, and no member works
 * after Dispose.
 */
using SelveNo.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Security;
using System.Web.SessionState;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Data.Linq;

namespace ALRITRA.ClassLibrary {
    /// <summary>
    /// The new() constraint lets the constructor build the context itself. Every method on one
    /// instance goes through that same context, so its change tracking and identity cache carry
    /// over from call to call.
    /// </summary>
    public sealed class LinqHelper<TDatabase> : IDisposable where TDatabase : DataContext, new() {
        /// <summary>
        /// The single context behind every query and submit; Dispose sets it to null.
        /// </summary>
        private TDatabase m_database;
        /// <summary>
        /// Stays null until BeginTransaction creates it, and CommitTransaction reads it without
        /// checking.
        /// </summary>
        public LinqTransaction<TDatabase> Transaction;
        /// <summary>
        /// 初始化LinqHelper
        /// </summary>
        public LinqHelper() {
            // The parameterless constructor of TDatabase decides which connection the context
            // uses.
            m_database = new TDatabase();
        }

        /// <summary>
        /// 根据指定条件返回实体
        /// </summary>
        /// <typeparam name="T">指定查询的表</typeparam>
        /// <param name="predicate">查询条件</param>
        /// <returns>指定的表的实体对象</returns>
        public T Get<T>(Expression<Func<T, bool>> predicate) where T : class, new() {
            // FirstOrDefault returns null when nothing matches. No ordering is applied, so when
            // several rows match, the query does not fix which one comes back.
            return m_database.GetTable<T>().Where(predicate).FirstOrDefault();
        }

        /// <summary>
        /// 获取指定数量表内所有记录
        /// </summary>
        /// <typeparam name="T">表类型</typeparam>
        /// <param name="pageNumber">查询页数</param>
        /// <param name="pageSize">单页数量</param>
        /// <returns>指定数量的所有记录集合</returns>
        public List<T> GetList<T>(int pageNumber, int pageSize) where T : class {
            // An always-true filter lets the core overload run its paging path without a caller
            // condition.
            Expression<Func<T, bool>> predicate = p => true;
            // object fills the unused key type slots, and the null selectors send the core method
            // down its unsorted branch.
            return GetList<T, object, object, object>(pageNumber, pageSize, predicate, null, true, null, true, null, true);
        }

        /// <summary>
        /// 获取表内所有(满足指定条件)记录
        /// </summary>
        /// <typeparam name="T">表类型</typeparam>
        /// <param name="predicate">查询条件</param>
        /// <param name="keySelector">排序字段</param>
        /// <param name="isDesc">降序还是升序</param>
        /// <returns>指定的所有记录</returns>
        public List<T> GetList<T, Tkey1>(Expression<Func<T, bool>> predicate,
            Expression<Func<T, Tkey1>> keySelector, bool isDesc) where T : class
        {
            // Page 1 with pageSize 0 means no paging, so every matching row comes back sorted by
            // the one key.
            return GetList<T, Tkey1, object, object>(1, 0, predicate, keySelector, isDesc, null, true, null, true);
        }

        /// <summary>
        /// Single-key sort with paging; the second and third key slots are filled with object and
        /// null.
        /// </summary>
        public List<T> GetList<T, Tkey1>(int pageNumber, int pageSize,
            Expression<Func<T, bool>> predicate, Expression<Func<T, Tkey1>> keySelector1,
            bool isTkey1Desc) where T : class {
            return GetList<T, Tkey1, object, object>(pageNumber, pageSize, predicate, keySelector1, isTkey1Desc, null, true, null, true);
        }

        /// <summary>
        /// Two-key sort with paging; only the third key slot is left empty.
        /// </summary>
        public List<T> GetList<T, Tkey1, Tkey2>(int pageNumber, int pageSize,
            Expression<Func<T, bool>> predicate, Expression<Func<T, Tkey1>> keySelector1,
            bool isTkey1Desc, Expression<Func<T, Tkey2>> keySelector2,
            bool isTkey2Desc)
            where T : class
        {
            return GetList<T, Tkey1, Tkey2, object>(pageNumber, pageSize, predicate, keySelector1,
                isTkey1Desc, keySelector2, isTkey2Desc, null, true);
        }

        /// <summary>
        /// 分页获取表内所有(满足指定条件)记录(可执行数据库排序)
        /// </summary>
        /// <typeparam name="T">表类型</typeparam>
        /// <param name="pageNumber">查询页数</param>
        /// <param name="pageSize">单页数量</param>
        /// <param name="predicate">查询条件</param>
        /// <param name="keySelector1">排序字段</param>
        /// <param name="isTkey1Desc">降序还是升序</param>
        /// <returns>指定的所有记录</returns>
        public List<T> GetList<T, Tkey1, Tkey2, Tkey3>(int pageNumber, int pageSize,
            Expression<Func<T, bool>> predicate, Expression<Func<T, Tkey1>> keySelector1, bool isTkey1Desc,
            Expression<Func<T, Tkey2>> keySelector2, bool isTkey2Desc,
            Expression<Func<T, Tkey3>> keySelector3, bool isTkey3Desc)
            where T : class
        {
            // Any page number below 1 is treated as page 1, so 0 or -5 both read the first page.
            if (pageNumber < 1)
            {
                pageNumber = 1;
            }
            // With no sort key the query is only filtered, in whatever order the database returns
            // the rows.
            if (keySelector1 == null && keySelector2 == null && keySelector3 == null)
            {
                // A pageSize of 0 turns paging off and returns every matching row.
                if (pageSize == 0)
                {
                    return m_database.GetTable<T>().Where(predicate).ToList();
                }
                else
                {
                    // The offset counts whole pages already passed; for example, page 3 with size
                    // 20 skips 40 rows and takes the next 20.
                    return m_database.GetTable<T>().Where(predicate).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                }
            }
            else if (keySelector1 != null && keySelector2 != null && keySelector3 != null)
            {

                #region 第三层分页及排序

                // The sort direction is picked by calling OrderBy or OrderByDescending, not by
                // passing a flag. Because of that, each of the eight direction combinations for
                // three keys needs its own call chain.
                if (isTkey1Desc && isTkey2Desc && isTkey3Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenByDescending(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        // Skip and Take come after the ordering, so each page is a slice of the
                        // fully sorted result.
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenByDescending(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }
                else if (isTkey1Desc && isTkey2Desc && !isTkey3Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenBy(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenBy(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }
                else if (isTkey1Desc && !isTkey2Desc && isTkey3Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenByDescending(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenByDescending(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }
                else if (isTkey1Desc && !isTkey2Desc && !isTkey3Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenBy(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderByDescending(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenBy(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }
                else if (!isTkey1Desc && isTkey2Desc && isTkey3Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenByDescending(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenByDescending(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }
                else if (!isTkey1Desc && isTkey2Desc && !isTkey3Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenBy(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenByDescending(keySelector2)
                            .ThenBy(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }
                else if (!isTkey1Desc && !isTkey2Desc && isTkey3Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenByDescending(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenByDescending(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }
                else
                {
                    // Reached only when all three flags are false, so every key sorts ascending.
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenBy(keySelector3)
                            .ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate)
                            .OrderBy(keySelector1)
                            .ThenBy(keySelector2)
                            .ThenBy(keySelector3)
                            .Skip((pageNumber - 1) * pageSize)
                            .Take(pageSize)
                            .ToList();
                    }
                }

                #endregion

            }
            else if (keySelector1 != null && keySelector2 != null && keySelector3 == null)
            {

                #region 第二层分页及排序

                // Both keys set and the third null; the four branches cover every combination of
                // the two directions.
                if (isTkey1Desc && isTkey2Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderByDescending(keySelector1).ThenByDescending(keySelector2).ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderByDescending(keySelector1).ThenByDescending(keySelector2).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                    }
                }
                else if (isTkey1Desc && !isTkey2Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderByDescending(keySelector1).ThenBy(keySelector2).ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderByDescending(keySelector1).ThenBy(keySelector2).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                    }
                }
                else if (!isTkey1Desc && isTkey2Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderBy(keySelector1).ThenByDescending(keySelector2).ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderBy(keySelector1).ThenByDescending(keySelector2).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                    }
                }
                else
                {
                    // Both direction flags are false here, so both keys sort ascending.
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderBy(keySelector1).ThenBy(keySelector2).ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderBy(keySelector1).ThenBy(keySelector2).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                    }
                }

                #endregion

            }
            else if (keySelector1 != null && keySelector2 == null && keySelector3 == null)
            {

                #region 第一层分页及排序

                // Only the first key is set; its flag alone decides the direction.
                if (isTkey1Desc)
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderByDescending(keySelector1).ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderByDescending(keySelector1).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                    }
                }
                else
                {
                    if (pageSize == 0)
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderBy(keySelector1).ToList();
                    }
                    else
                    {
                        return m_database.GetTable<T>().Where(predicate).OrderBy(keySelector1).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                    }
                }

                #endregion

            }
            else
            {
                // Also reached when the selectors are not a leading run starting at keySelector1.
                // For example, keySelector2 set with keySelector1 null, or keySelectors 1 and 3
                // set without 2, falls here and no ordering is applied.
                if (pageSize == 0)
                {
                    return m_database.GetTable<T>().Where(predicate).ToList();
                }
                else
                {
                    return m_database.GetTable<T>().Where(predicate).Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
                }
            }

        }

        /// <summary>
        /// 获取表内所有记录集
        /// </summary>
        /// <typeparam name="T">指定泛型</typeparam>
        /// <returns>所有记录</returns>
        public List<T> GetAll<T>() where T : class {
            // Loads the whole table into memory with no filter.
            return m_database.GetTable<T>().ToList();
        }

        /// <summary>
        /// 根据传入的实体添加一条记录
        /// </summary>
        /// <typeparam name="T">指定泛型</typeparam>
        /// <param name="entity">要添加的实体</param>
        public void Add<T>(T entity) where T : class {
            // Queues the insert and submits it straight away, so any database error surfaces from
            // this call.
            m_database.GetTable<T>().InsertOnSubmit(entity);
            m_database.SubmitChanges();
        }

        /// <summary>
        /// 根据传入的实体集合添加多条记录
        /// </summary>
        /// <typeparam name="T">指定泛型</typeparam>
        /// <param name="entityList">要添加的实体集合</param>
        public void Add<T>(List<T> entityList) where T : class {
            // An empty list queues nothing, but SubmitChanges still runs and writes any other
            // changes pending on the context.
            m_database.GetTable<T>().InsertAllOnSubmit(entityList);
            m_database.SubmitChanges();
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <typeparam name="T">指定泛型</typeparam>
        /// <param name="entity">要更新的实体</param>
        /// <param name="predicate">用于查询要更新记录的条件</param>
        /// <returns>更新是否成功</returns>
        public bool Update<T>(T entity, Expression<Func<T, bool>> predicate) where T : class {
            // Only the first matching record is updated, even if the predicate matches several.
            T result = m_database.GetTable<T>().Where(predicate).FirstOrDefault();
            if (result == null) {
                return false;
            }
            // Unless T overrides Equals, this compares references. When the caller passes the
            // tracked instance itself, the copy is skipped, and SubmitChanges saves whatever edits
            // were already made on it.
            if (result.Equals(entity) == false) {
                // Copies every public property of the passed entity onto the tracked record,
                // including key properties but not association properties. The change tracker then
                // sees the differences on SubmitChanges.
                PropertyInfo[] prop = result.GetType().GetProperties();
                foreach (PropertyInfo p in prop) {
                    if (Attribute.IsDefined(p, typeof(System.Data.Linq.Mapping.AssociationAttribute))) {
                        continue;
                    }
                    p.SetValue(result, p.GetValue(entity, null), null);
                }
            }
            // Also writes any other pending changes on the shared context, not just this record.
            m_database.SubmitChanges();
            // True means a record matched, not that any value actually changed.
            return true;
        }

        /// <summary>
        /// 删除表内满足条件的所有记录
        /// </summary>
        /// <typeparam name="T">指定删除的泛型</typeparam>
        /// <param name="predicate">删除的条件</param>
        /// <returns>删除的记录数</returns>
        public int Delete<T>(Expression<Func<T, bool>> predicate) where T : class {
            // The query is only defined here; it runs when it is counted and again when it is
            // enumerated.
            var data = m_database.GetTable<T>().Where(predicate);
            // Runs as a separate COUNT query. When it is zero, the method returns before any
            // delete is queued or submitted.
            int count = data.Count();
            if (count == 0) {
                return 0;
            }
            // Enumerating the query loads the matching rows and marks each one for deletion. The
            // returned number is the count taken just above.
            m_database.GetTable<T>().DeleteAllOnSubmit(data);
            m_database.SubmitChanges();
            return count;
        }

        /// <summary>
        /// 删除表内所有记录
        /// </summary>
        /// <typeparam name="T">指定表</typeparam>
        private void DeleteAll<T>() where T : class {
            // The whole table, with no filter; this method is private and is not called elsewhere
            // in the class.
            var data = m_database.GetTable<T>();
            // An empty table returns early without submitting.
            if(data.Count()==0)
            {
                return;
            }
            // Every row is loaded and marked for deletion, and then one submit deletes them all.
            m_database.GetTable<T>().DeleteAllOnSubmit(data);
            m_database.SubmitChanges();
        }

        /// <summary>
        /// 获取指定表内满足条件的记录总数
        /// </summary>
        /// <typeparam name="T">指定泛型</typeparam>
        /// <param name="predicate">指定的条件</param>
        /// <returns>返回所有满足条件的记录的总数</returns>
        public int GetCount<T>(Expression<Func<T, bool>> predicate) where T : class {
            // The count is computed by the database, so no rows are loaded into memory.
            return m_database.GetTable<T>().Where(predicate).Count();
        }

        /// <summary>
        /// 更新数据库变更
        /// </summary>
        public void UpdateChanges() {
            // Writes every change the context is tracking, such as edits a caller made to entities
            // obtained through Get or GetTable.
            m_database.SubmitChanges();
        }

        /// <summary>
        /// 获取数据表对象
        /// </summary>
        public IQueryable<T> GetTable<T>() where T : class {
            // The returned query runs only when it is enumerated, and it uses this context, so it
            // must be enumerated before Dispose.
            return m_database.GetTable<T>();
        }

        /// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose() {
            // The context is disposed and the reference cleared. After this, every member that
            // touches m_database throws NullReferenceException.
            if (m_database != null) {
                m_database.Dispose();
            }
            m_database = null;
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        /// <param name="isLock"></param>
        public void BeginTransaction(bool isLock = true) {
            // A new transaction object is made only when the context has no transaction or that
            // transaction has lost its connection. Otherwise the Transaction field keeps its
            // earlier value, and isLock is ignored.
            if (m_database.Transaction == null || m_database.Transaction.Connection == null)
                Transaction = new LinqTransaction<TDatabase>(m_database, isLock);
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public void CommitTransaction() {
            // Uses the object set by BeginTransaction; if BeginTransaction never created one,
            // Transaction is null and this throws NullReferenceException.
            Transaction.CommitAndDispose();
        }

        /// <summary>
        /// LINQ to SQL turns {0}, {1} placeholders in cmdText into parameters from cmdParms and
        /// maps result columns to T by name. ToList reads all rows before returning.
        /// </summary>
        public List<T> ExecuteQuery<T>(string cmdText, params object[] cmdParms) where T : class {
            return m_database.ExecuteQuery<T>(cmdText, cmdParms).ToList();
        }

        /// <summary>
        /// Returns the row count the database reports for the command; placeholders in cmdText work
        /// as they do in ExecuteQuery.
        /// </summary>
        public int ExecuteCommand(string cmdText, params object[] cmdParms) {
            return m_database.ExecuteCommand(cmdText, cmdParms);
        }
    }
}
