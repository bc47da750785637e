/*
 * Declares a user-privilege-changed event and a notifying method that takes the same argument
 * type.
 */
namespace BaseMVC.Interface
{
    using BaseMVC.EventArg;
    using System;

    public interface IMiscOption
    {
        event EventHandler<UserPrivilegeChangedEventArgs> UserPrivilegeChangedEventHandler;
        void NotifyOnUserPrivilegeChanged(Object sender, UserPrivilegeChangedEventArgs e);
    }
}
