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
        /// The event is raised with this object as the sender. The sender parameter is not used.
        /// </summary>
        public void NotifyOnUserPrivilegeChanged(object sender, UserPrivilegeChangedEventArgs e)
        {
            if (UserPrivilegeChangedEventHandler != null)
                UserPrivilegeChangedEventHandler(this, e);
        }
    }
}
