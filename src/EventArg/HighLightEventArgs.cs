/*
 * Describes a symbol at a path, line and column. It also carries a string callback,
 * SetHighLightSymbol, that a handler can invoke to pass a symbol back to whoever raised the event.
 */
using System;

namespace BaseMVC.EventArg
{ 
    public class HighLightEventArgs
    {
        /// <summary>
        /// Field initializers run before this body, and the body then assigns all five values
        /// through the property setters, so the String.Empty and 0 defaults are replaced on
        /// construction.
        /// </summary>
        public HighLightEventArgs(string _path, string _symbol, int _line, int _col, Action<string> _setHighLightSymbol)
        {
            Path = _path;
            Symbol = _symbol;
            Line = _line;
            Col = _col;
            SetHighLightSymbol = _setHighLightSymbol;
        }

        #region private field
        private string mPath = String.Empty;
        private string mSymbol = String.Empty;
        private int mLine = 0;
        private int mCol = 0;
        private Action<string> mSetHighLightSymbol;
        #endregion

        public string Path { get { return mPath; } set { mPath = value; } }
        public string Symbol { get { return mSymbol; } set { mSymbol = value; } }
        public int Line { get { return mLine; } set { mLine = value; } }
        public int Col { get { return mCol; } set { mCol = value; } }

        public Action<string> SetHighLightSymbol { get { return mSetHighLightSymbol; } set { mSetHighLightSymbol = value; } }
    }
}
