/*
 * Implements the symbol window by turning each request into an event. Highlight packs its
 * arguments, callback included, into HighLightEventArgs, while AfterTagAdded sends plain
 * EventArgs.
 */
namespace BaseMVC
{
    using System;
    using BaseMVC.Interface;
    using BaseMVC.EventArg;

    public class SymbolWin : ISymbolWin
    {
        public event EventHandler AfterTagAddedHandlers;
        public event EventHandler<HighLightEventArgs> mHighlightHandlers;

        private BaseMvc mBaseMvc;
        /// <summary>
        /// Internal, so only code in this assembly can create one and hand over the owning BaseMvc.
        /// </summary>
        internal SymbolWin(BaseMvc basemvc)
        {
            mBaseMvc = basemvc;
        }

        public void Highlight(string _path, string _symbol, int _line, int _col, Action<string> _setHighLightSymbol)
        {
            // With no subscribers the call does nothing, and the callback is never run here; it is
            // only passed on to handlers.
            if (this.mHighlightHandlers != null)
                this.mHighlightHandlers(this, new HighLightEventArgs(_path, _symbol, _line, _col, _setHighLightSymbol));
        }

        public void AfterTagAdded()
        {
            if (this.AfterTagAddedHandlers != null)
                this.AfterTagAddedHandlers(this, new EventArgs());
        }
    }
}
