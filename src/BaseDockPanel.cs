/*
 * Lets a host announce that the active document has changed. NotifyActiveDocumentChanged raises
 * ActiveDocumentChanged with a new, empty EventArgs and this object as sender, and does nothing
 * when there are no subscribers.
 */
using System;
using BaseMVC.Interface;

namespace BaseMVC
{
    /// <summary>
    /// 關於DockPanel的資訊
    /// </summary>
    public class BaseDockPanel : IBaseDockPanel
    {
        private BaseMvc mBaseMvc;

        /// <summary>
        /// VSIX的DockPanel是否也出現變更通知事件
        /// </summary>
        public event EventHandler ActiveDocumentChanged;

        internal BaseDockPanel(BaseMvc basemvc)
        {
            this.mBaseMvc = basemvc;
        }

        public void NotifyActiveDocumentChanged()
        {
            if (ActiveDocumentChanged != null)
                ActiveDocumentChanged(this, new EventArgs());
        }
    }
}
