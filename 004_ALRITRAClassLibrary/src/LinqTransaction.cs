using System.Data;
using System.Data.Linq;

namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// LINQ to SQL 事务：打开DataContext的连接并开始事务，isLock时用可串行化隔离级别
    /// </summary>
    public sealed class LinqTransaction<TDatabase> where TDatabase : DataContext
    {
        private readonly TDatabase m_database;

        public LinqTransaction(TDatabase database, bool isLock)
        {
            m_database = database;
            if (m_database.Connection.State != ConnectionState.Open)
                m_database.Connection.Open();
            m_database.Transaction = m_database.Connection.BeginTransaction(isLock ? IsolationLevel.Serializable : IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// 提交修改和事务，然后释放事务并关闭连接
        /// </summary>
        public void CommitAndDispose()
        {
            m_database.SubmitChanges();
            m_database.Transaction.Commit();
            m_database.Transaction.Dispose();
            m_database.Transaction = null;
            m_database.Connection.Close();
        }
    }
}
