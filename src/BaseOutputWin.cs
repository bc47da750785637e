/*
 * Routes output-window actions (clearing, showing, and writing plain or coloured text) to four
 * separate delegates that the host assigns through write-only properties. Each method returns
 * false while its own delegate is unassigned, so a host can wire only some of them. For example,
 * if only ShowOutputMessageFunc is assigned, ShowOutputMessage works while
 * ShowOutputMessageByColor keeps returning false.
 */
using System;
using BaseMVC.Interface;
using System.Drawing;

namespace BaseMVC
{
    /// <summary>
    /// 和Output有關的資訊
    /// </summary>
    public class BaseOutputWin : IBaseOutputWin
    {
        private BaseMvc mBaseMvc;

        private Func<bool> mClearOutputFunc;
        private Func<bool> mShowOutputFunc;
        private Func<string, bool> mShowOutputMessageFunc;
        /// <summary>
        /// Takes a System.Drawing.Color. Neither message method falls back to the other's delegate
        /// when its own is missing.
        /// </summary>
        private Func<string, Color, bool> mShowOutputMessageByColorFunc;

        internal BaseOutputWin(BaseMvc _basemvc)
        {
            this.mBaseMvc = _basemvc;
        }

        /// <summary>
        /// 清除Output視窗
        /// </summary>
        public bool ClearOutput()
        {
            return mClearOutputFunc == null ? false : mClearOutputFunc();
        }

        /// <summary>
        /// 顯示Output視窗
        /// </summary>
        public bool ShowOutput()
        {
            return mShowOutputFunc == null ? false : mShowOutputFunc();
        }

        /// <summary>
        /// 輸出訊息至Output(預設為黑色)
        /// </summary>
        public bool ShowOutputMessage(string _strMsg)
        {
            return mShowOutputMessageFunc == null ? false : mShowOutputMessageFunc(_strMsg);
        }

        /// <summary>
        /// 輸出文字至Output(指定顏色)
        /// </summary>
        public bool ShowOutputMessageByColor(string _strMsg, Color _color)
        {
            return mShowOutputMessageByColorFunc == null ? false : mShowOutputMessageByColorFunc(_strMsg, _color);
        }

        public Func<bool> ClearOutputFunc { set { this.mClearOutputFunc = value; } }
        public Func<bool> ShowOutputFunc { set { this.mShowOutputFunc = value; } }
        public Func<string, bool> ShowOutputMessageFunc { set { this.mShowOutputMessageFunc = value; } }
        public Func<string, Color, bool> ShowOutputMessageByColorFunc { set { this.mShowOutputMessageByColorFunc = value; } }
    }
}
