/*
 * Defines the args for the console-command events: one type carries a project name and two carry
 * command-string lists. The list types copy the given list on construction, so later changes to
 * the caller's list do not reach handlers, though the public setter can still replace the copy.
 */
using System;
using System.Collections.Generic;

namespace BaseMVC.EventArg
{
    public class LoadProjectEventArgs : EventArgs
    {
        private String projectName;

        public LoadProjectEventArgs(String projectName)
        {
            ProjectName = projectName;
        }

        public String ProjectName { get => projectName; set => projectName = value; }
    }

    public class FailCommandEventArgs : EventArgs
    {
        private List<string> cmdStings;

        public FailCommandEventArgs(List<string> cmds)
        {
            // new List<string>(cmds) copies the elements, so the handler and the caller never
            // share one list.
            CmdStings = new List<string>(cmds);
        }
        public List<string> CmdStings { get => cmdStings; set => cmdStings = value; }
    }

    public class ToolCommandEventArgs : EventArgs
    {
        private List<string> cmdStings;

        public ToolCommandEventArgs(List<String> cmds)
        {
            CmdStings = new List<string>(cmds);
        }
        public List<string> CmdStings { get => cmdStings; set => cmdStings = value; }
    }
}
