/*
 * Gives callers Intellisense state and record lookups without tying them to where the data lives.
 * The two yes/no queries call host-assigned delegates and return false while those are unassigned.
 * The record lookup instead raises an event, lets the subscribed handler fill the args'
 * IntelliRecord, and hands that list back through the out parameter.
 */
using System;
using System.Collections.Generic;
using BaseMVC.EventArg;
using BaseMVC.Interface;
using System.Threading;

namespace BaseMVC
{
    /// <summary>
    /// 關於Intellisence相關動作
    /// </summary>
    public class BaseIntellisence : IBaseIntellisence
    {
        #region Private field
        private BaseMvc mBaseMvc;
        private Func<bool> mIsCompleteFunc;
        private Func<bool> mIsIntellisenseExistFunc;
        #endregion

        #region Public event
        /// <summary>
        /// Works as a request/response channel: the handler must write its results into the args'
        /// IntelliRecord, because the return value of an event handler is not used.
        /// </summary>
        public event EventHandler<GetAllDictinctTagRecordFromDBCancellableArgs> GetAllDictinctTagRecordFromDBCancellableFunc;
        #endregion

        internal BaseIntellisence(BaseMvc basemvc)
        {
            this.mBaseMvc = basemvc;
        }

        /// <summary>
        /// Intellisence作業是否有被標記為完成
        /// </summary>
        public bool IsComplete()
        {
            return mIsCompleteFunc == null ? false : mIsCompleteFunc();
        }
        public Func<bool> IsCompleteFunc { set { this.mIsCompleteFunc = value; } }     
           

        /// <summary>
        /// 資料庫中是否有Intellisence資料
        /// </summary>
        public bool IsIntellisenseExist()
        {
            return mIsIntellisenseExistFunc == null ? false : mIsIntellisenseExistFunc();
        }

        public Func<bool> IsIntellisenseExistFunc { set { this.mIsIntellisenseExistFunc = value; } }
    

        /// <summary>
        /// 從Efi db中取得一Table的IntelliRecord(但每一個Tag只取一筆)，可以搜尋條件，此函式可隨時Stop任務stop
        /// </summary>
        public void GetAllDictinctTagRecordFromDBCancellable(String _tableName, String _sqlWhere, CancellationToken _cancelable, out List<IBaseIntelliRecord> _records)
        {
            // An out parameter must be set on every path; with no subscriber the caller receives
            // null, not an empty list.
            _records = null;
            if (this.GetAllDictinctTagRecordFromDBCancellableFunc != null)
            {
                GetAllDictinctTagRecordFromDBCancellableArgs e = new GetAllDictinctTagRecordFromDBCancellableArgs(_tableName, _sqlWhere, _cancelable);
                // The handlers run synchronously on the calling thread. The cancellation token
                // travels inside the args, so stopping early is up to the handler.
                this.GetAllDictinctTagRecordFromDBCancellableFunc(this, e);
                _records = e.IntelliRecord;
            }
        }
    }
}
