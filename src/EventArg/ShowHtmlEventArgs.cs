/*
 * Pairs an HTML string with a URL for the document window's HTML display event; both are stored as
 * given, including null.
 */
using System;

namespace BaseMVC.EventArg
{
    public class ShowHtmlEventArgs : EventArgs
    {
        private String html;
        private String url;

        public ShowHtmlEventArgs(string html, string url)
        {
            Html = html;
            Url = url;
        }
        public string Html { get => html; set => html = value; }
        public string Url { get => url; set => url = value; }
    }
}
