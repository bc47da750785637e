/*
 * Forwards build-target requests to a delegate that the host assigns through the write-only
 * SetBuildTargetsFunc property. Until that delegate is assigned, SetBuildTargets does nothing and
 * returns false, so false can mean either a failed build request or that no handler was ever
 * wired.
 */
using System;
using System.Collections.Generic;
using BaseMVC.Interface;

namespace BaseMVC
{
    /// <summary>
    /// 用來提供有關於Build工具的操作
    /// </summary>
    public class BaseBuild : IBaseBuild
    {
        private BaseMvc mBaseMvc;
        /// <summary>
        /// Stays null until the host assigns SetBuildTargetsFunc; there is no getter, so nothing
        /// can read the current delegate back.
        /// </summary>
        private Func<List<string>, bool> mSetBuildTargetsFunc;

        internal BaseBuild(BaseMvc _basemvc)
        {
            this.mBaseMvc = _basemvc;
        }

        /// <summary>
        /// 設定要Build的目標
        /// </summary>
        public bool SetBuildTargets(List<string> _buildTargets)
        {
            return mSetBuildTargetsFunc == null ? false : mSetBuildTargetsFunc(_buildTargets);
        }

        public Func<List<string>, bool> SetBuildTargetsFunc { set { this.mSetBuildTargetsFunc = value; } }
    }
}
