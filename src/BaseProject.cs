/*
 * Answers project-level queries (whether a load is in progress, the EfiSource value and the
 * database path) by calling delegates that the host assigns through write-only properties. While
 * they are unassigned, IsProjectLoading returns false and both string queries return String.Empty,
 * so an early caller sees "not loading" and empty paths.
 */
using System;
using BaseMVC.Interface;

namespace BaseMVC
{
    /// <summary>
    /// 關於Project操作的資訊
    /// </summary>
    public class BaseProject : IBaseProject
    {
        #region Private field
        private BaseMvc mBaseMvc;
        private Func<bool> mIsProjectLoadingFunc;
        private Func<string> mEfiSourceFunc;
        private Func<string> mProjectDatabasePathFunc;
        #endregion

        internal BaseProject(BaseMvc basemvc)
        {
            this.mBaseMvc = basemvc;
        }

        /// <summary>
        /// 目前專案是否正在載入中
        /// </summary>
        public bool IsProjectLoading()
        {
            return mIsProjectLoadingFunc == null ? false : mIsProjectLoadingFunc();
        }

        /// <summary>
        /// 回傳EfisSource
        /// </summary>
        public String EfiSource()
        {
            return mEfiSourceFunc == null ? String.Empty : mEfiSourceFunc();
        }

        /// <summary>
        /// 回傳當前資料庫路徑
        /// </summary>
        public String ProjectDatabasePath()
        {
            // String.Empty here is not a usable location; callers need to check for it before
            // opening a database.
            return mProjectDatabasePathFunc == null ? String.Empty : mProjectDatabasePathFunc();
        }

        public Func<bool> IsProjectLoadingFunc { set { this.mIsProjectLoadingFunc = value; } }
        public Func<String> EfiSourceFunc { set { this.mEfiSourceFunc = value; } }
        public Func<String> ProjectDatabasePathFunc { set { this.mProjectDatabasePathFunc = value; } }
    }
}
