/*
 * Turns document-window requests into events. Each public method wraps its arguments in an
 * event-args object and raises the matching event with this object as sender. When no handler is
 * subscribed, a call does nothing, so the caller gets no sign of whether any view acted.
 */
using System;
using BaseMVC.EventArg;
using BaseMVC.Interface;

namespace BaseMVC
{
    /// <summary>
    /// 提供關於DocumentWindow的相關操作
    /// </summary>
    public class BaseDocWin : IBaseDocWin
    {
        private BaseMvc mBaseMvc;

        public event EventHandler<GoLineAndSelectTextEventArgs> GoLineAndSelectTextHandlers;

        public event EventHandler<ShowHtmlEventArgs> ShowHtmlHandlers;

        internal BaseDocWin(BaseMvc basemvc)
        {
            this.mBaseMvc = basemvc;
        }

        /// <summary>
        /// View當中跳行到某行並將某匹配文字選取
        /// </summary>
        public void GoLineAndSelectText(String _filePath, String _text, String _selectedText, int _line)
        {
            // The _text argument is stored as the args' SearchText, so handlers must read it under
            // that name.
            if (GoLineAndSelectTextHandlers != null)
                GoLineAndSelectTextHandlers(this, new GoLineAndSelectTextEventArgs(_filePath, _text, _selectedText, _line));
        }
        
        public void ShowHtmlDocWin(string html, string url)
        {
            if (ShowHtmlHandlers != null)
                ShowHtmlHandlers(this, new ShowHtmlEventArgs(html, url));
        }
    }
}
