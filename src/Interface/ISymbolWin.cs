/*
 * Declares symbol-window requests to highlight a symbol at a path, line and column, and to signal
 * that tags were added. Each request has an event.
 */
namespace BaseMVC.Interface
{
    using BaseMVC.EventArg;
    using System;

    public interface ISymbolWin
    {
        void Highlight(string _path, string _symbol, int _line, int _col, Action<String> _setHighLightSymbol);
        void AfterTagAdded();

        event EventHandler<HighLightEventArgs> mHighlightHandlers;
        event EventHandler AfterTagAddedHandlers;
    }
}
