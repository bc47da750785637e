/*
 * Declares document-window requests to go to a line and select text, or to show HTML at a URL.
 * Each request has an event whose argument type matches it.
 */
using BaseMVC.EventArg;
using System;

namespace BaseMVC.Interface
{
    public interface IBaseDocWin
    {
        event EventHandler<ShowHtmlEventArgs> ShowHtmlHandlers;
        event EventHandler<GoLineAndSelectTextEventArgs> GoLineAndSelectTextHandlers;
        void GoLineAndSelectText(string filePath, string text, string selectedText, int number);
        void ShowHtmlDocWin(string html, string url);
    }
}
