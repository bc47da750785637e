/*
 * Lets callers signal a change of active document, and lets subscribers hear about that change.
 */
namespace BaseMVC.Interface
{
    using System;

    public interface IBaseDockPanel
    {
        void NotifyActiveDocumentChanged();
        event EventHandler ActiveDocumentChanged;
    }
}
