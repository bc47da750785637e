/*
 * Declares console-command notifications: project loading, failed commands and tool commands each
 * have a Notice method and a matching event. A read-write loading flag is declared alongside them.
 */
namespace BaseMVC.Interface
{
    using System.Collections.Generic;

    public interface ICommandLine
    {
        void NoticeLoadProject(string projectName);
        event LoadProjectEventHandler LoadProjectEvent;

        void NoticeFailCommand(List<string> cmdStings);
        event FailCommandEventHandler FailCommandEvent;

        void NoticeToolCommand(List<string> cmdStings);
        event ToolCommandEventHandler ToolCommandEvent;

        bool IsLoading { get; set; }
    }
}
