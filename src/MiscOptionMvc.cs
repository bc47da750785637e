using BaseMVC.EventArg;
using BaseMVC.Interface;
using System;

namespace BaseMVC
{
    internal class MiscOptionMvc : IMiscOption
    {
        private BaseMvc mBaseMvc;

        #region Public event
        public event EventHandler<UserPrivilegeChangedEventArgs> UserPrivilegeChangedEventHandler;
        #endregion

        internal MiscOptionMvc(BaseMvc basemvc)
        {
            this.mBaseMvc = basemvc;
        }

        /// <summary>
        /// The caller's sender is passed through as the event source. Nothing happens when nobody is
        /// subscribed.
        /// </summary>
        public void NotifyOnUserPrivilegeChanged(object sender, UserPrivilegeChangedEventArgs e)
        {
            if (UserPrivilegeChangedEventHandler != null)
                UserPrivilegeChangedEventHandler(sender, e);
        }
    }
}
