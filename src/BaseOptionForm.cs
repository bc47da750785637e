/*
 * Saves option settings through a delegate that the host assigns via SaveConfigFunc. SaveConfig
 * returns false while no delegate is assigned, which is the same value a failed save would return.
 */
using System;
using BaseMVC.Interface;

namespace BaseMVC
{
    /// <summary>
    /// 與option form有關的資訊
    /// </summary>
    public class BaseOptionForm : IOptionForm
    {
        private BaseMvc mBaseMvc;
        private Func<bool> mSaveConfigFunc;

        internal BaseOptionForm(BaseMvc _basemvc)
        {
            this.mBaseMvc = _basemvc;
        }

        /// <summary>
        /// 儲存Option設定
        /// </summary>
        public bool SaveConfig()
        {
            return mSaveConfigFunc == null ? false : mSaveConfigFunc();
        }

        public Func<bool> SaveConfigFunc { set { mSaveConfigFunc = value; } }
    }
}
