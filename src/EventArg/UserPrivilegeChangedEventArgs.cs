/*
 * Records a user-privilege change as the previous and current privilege strings, stored as given.
 * The constructor takes the old value first and the new one second.
 */
using System;

namespace BaseMVC.EventArg
{
    public class UserPrivilegeChangedEventArgs : EventArgs
    {
        private String oldUserPrivilege;
        private String currUserPrivilege;

        public String OldUserPrivilege { get => oldUserPrivilege; set => oldUserPrivilege = value; }
        public String CurrUserPrivilege { get => currUserPrivilege; set => currUserPrivilege = value; }

        public UserPrivilegeChangedEventArgs(String EmumOld, String EmumNew)
        {
            OldUserPrivilege = EmumOld;
            CurrUserPrivilege = EmumNew;
        }
    }
}
