/*
 * Carries a record-lookup request to the handler of BaseIntellisence's lookup event, and carries
 * its answer back. The table name, where-clause text and cancellation token go in, and
 * IntelliRecord comes out.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BaseMVC.Interface;

namespace BaseMVC.EventArg
{
    public class GetAllDictinctTagRecordFromDBCancellableArgs
    {
        #region Private field
        private string mTableName = String.Empty;
        private string mSqlWhere = String.Empty;
        private CancellationToken mCancelable;
        /// <summary>
        /// Stays null unless a handler assigns it, which is what the lookup's out parameter then
        /// returns.
        /// </summary>
        private List<IBaseIntelliRecord> mIntelliRecord;
        #endregion

        public String TableName { get { return this.mTableName; } set { this.mTableName = value; } }

        public String SqlWhere { get { return this.mSqlWhere; } set { this.mSqlWhere = value; } }

        public CancellationToken Cancelable { get { return mCancelable; } set { mCancelable = value; } }

        public List<IBaseIntelliRecord> IntelliRecord { get { return this.mIntelliRecord; } set { this.mIntelliRecord = value; } }

        /// <summary>
        /// The arguments are stored as given, so a null replaces the String.Empty defaults.
        /// </summary>
        public GetAllDictinctTagRecordFromDBCancellableArgs(String _tableName, String _sqlWhere, CancellationToken _cancelable)
        {
            this.TableName = _tableName;
            this.SqlWhere = _sqlWhere;
            this.Cancelable = _cancelable;
        }
    }
}
