/*
 * Broadcasts console-level notices as events. Each Notice method wraps its argument in the
 * matching args type and raises its event with this object as sender, doing nothing when there are
 * no subscribers. The two command-list notices copy the list in the args constructor, so handlers
 * get a snapshot. IsLoading is a plain flag and raises no event.
 */
using System;
using System.Collections.Generic;
using BaseMVC.Interface;
using BaseMVC.EventArg;

namespace BaseMVC
{
    public class ConsoleCommands : ICommandLine
    {
        private BaseMvc mBaseMvc;

        internal ConsoleCommands(BaseMvc basemvc)
        {
            this.mBaseMvc = basemvc;
        }

        #region LoadProject
        public event LoadProjectEventHandler LoadProjectEvent;

        public void NoticeLoadProject(string projectName)
        {
            if (LoadProjectEvent != null)
                LoadProjectEvent(this, new LoadProjectEventArgs(projectName));
        }
        #endregion

        #region Fail command
        public event FailCommandEventHandler FailCommandEvent;

        /// <summary>
        /// The args are built only inside the check, so a null list throws ArgumentNullException
        /// from the list copy only when a subscriber exists.
        /// </summary>
        public void NoticeFailCommand(List<String> cmdStings)
        {
            if (FailCommandEvent != null)
                FailCommandEvent(this, new FailCommandEventArgs(cmdStings));
        }
        #endregion

        #region Tool command
        public event ToolCommandEventHandler ToolCommandEvent;

        public void NoticeToolCommand(List<string> cmdStings)
        {
            if (ToolCommandEvent != null)
                ToolCommandEvent(this, new ToolCommandEventArgs(cmdStings));
        }
        #endregion    

  
        bool isLoading = false;
        public bool IsLoading
        {
            get { return isLoading; }
            set { isLoading=value; }
        }

    }
}
