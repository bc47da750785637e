/*
 * Declares intellisense status checks, each with a settable delegate of matching signature, plus a
 * cancellable tag-record query and an event named for it.
 */
namespace BaseMVC.Interface
{
    using BaseMVC.EventArg;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public interface IBaseIntellisence
    {
        bool IsComplete();
        Func<bool> IsCompleteFunc { set; }
        bool IsIntellisenseExist();
        Func<bool> IsIntellisenseExistFunc { set; }
        /// <summary>
        /// The token lets a long query be stopped, and results come back through the out list
        /// rather than a return value.
        /// </summary>
        void GetAllDictinctTagRecordFromDBCancellable(string _tableName, string _sqlWhere, CancellationToken _cancelable, out List<IBaseIntelliRecord> records);
        event EventHandler<GetAllDictinctTagRecordFromDBCancellableArgs> GetAllDictinctTagRecordFromDBCancellableFunc;
    }
}
