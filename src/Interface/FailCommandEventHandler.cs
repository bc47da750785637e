/*
 * Declares the callback signature for failed-command notifications, which carry
 * FailCommandEventArgs.
 */
namespace BaseMVC.Interface
{
    using BaseMVC.EventArg;

    public delegate void FailCommandEventHandler(object sender, FailCommandEventArgs e);
}
