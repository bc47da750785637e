/*
 * Declares the callback signature for project-load notifications, which carry
 * LoadProjectEventArgs.
 */
namespace BaseMVC.Interface
{
    using BaseMVC.EventArg;

    public delegate void LoadProjectEventHandler(object sender, LoadProjectEventArgs e);
}
