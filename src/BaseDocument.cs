/*
 * Answers questions about the active document by calling delegates that the host assigns through
 * the write-only IsActiveDocumentExistFunc and ActiveDocumentPathFunc properties. Before they are
 * assigned, IsActiveDocumentExist returns false and ActiveDocumentPath returns String.Empty.
 */
using System;
using BaseMVC.Interface;

namespace BaseMVC
{
    /// <summary>
    /// 提供關於Document的操作功能
    /// </summary>
    public class BaseDocument : IBaseDocument
    {
        private BaseMvc mBaseMvc;
        private Func<bool> mIsActiveDocumentExistFunc;
        private Func<string> mActiveDocumentPathFunc;

        internal BaseDocument(BaseMvc _basemvc)
        {
            this.mBaseMvc = _basemvc;
        }

        /// <summary>
        /// 檢查ACtive的檔案否存在
        /// </summary>
        public bool IsActiveDocumentExist()
        {
            return mIsActiveDocumentExistFunc == null ? false : mIsActiveDocumentExistFunc();
        }

        /// <summary>
        /// 取得Active的檔案所在路徑
        /// </summary>
        public string ActiveDocumentPath()
        {
            // An empty result can mean that no delegate is set, not only that there is no
            // document; call IsActiveDocumentExist first if the difference matters.
            return this.mActiveDocumentPathFunc == null ? String.Empty : mActiveDocumentPathFunc();
        }

        public Func<bool> IsActiveDocumentExistFunc { set { mIsActiveDocumentExistFunc = value; } }

        public Func<string> ActiveDocumentPathFunc { set { mActiveDocumentPathFunc = value; } }
    }
}
