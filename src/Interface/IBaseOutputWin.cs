/*
 * Declares output-window operations: clear, show, write a message, or write it in a given color.
 * Each has a write-only delegate property matching its parameters and bool result.
 */
namespace BaseMVC.Interface
{
    using System;
    using System.Drawing;

    public interface IBaseOutputWin
    {
        bool ClearOutput();
        Func<bool> ClearOutputFunc { set; }
        bool ShowOutput();
        Func<bool> ShowOutputFunc { set; }
        bool ShowOutputMessage(string _strMsg);
        Func<string, bool> ShowOutputMessageFunc { set; }
        bool ShowOutputMessageByColor(string _strMsg, Color _color);
        Func<string, Color, bool> ShowOutputMessageByColorFunc { set; }
    }
}
