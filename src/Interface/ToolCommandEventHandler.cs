/*
 * Declares the callback signature for tool-command notifications, which carry
 * ToolCommandEventArgs.
 */
namespace BaseMVC.Interface
{
    using BaseMVC.EventArg;

    public delegate void ToolCommandEventHandler(object sender, ToolCommandEventArgs e);
}
