/*
 * Relays a notice that tags are about to be generated. NotifyOnPreGenTags raises OnPreGenTags with
 * the caller's sender and file string, and does nothing when no one subscribes.
 */
using System;
using BaseMVC.Interface;

namespace BaseMVC
{
    /// <summary>
    /// 關於TagHandler操作的資訊
    /// </summary>
    public class BaseTagHandler : IBaseTagHandler
    {
        private BaseMvc mBaseMvc;

        /// <summary>
        /// 生成Tag之前會通知
        /// </summary>
        public event EventHandler<String> OnPreGenTags;

        internal BaseTagHandler(BaseMvc basemvc)
        {
            this.mBaseMvc = basemvc;
        }

        /// <summary>
        /// The sender argument is passed on unchanged rather than replaced by this object.
        /// </summary>
        public void NotifyOnPreGenTags(object sender, String _file)
        {
            if (this.OnPreGenTags != null)
                OnPreGenTags(sender, _file);       
        }
    }
}
