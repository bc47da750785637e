/*
 * Wires the bridge as a host would, then calls it as a component, so the console shows the project
 * name, the active document and one line for each distinct tag. The host part plugs in the output
 * and document callbacks and subscribes to the tag query and to project loading before the
 * component part makes any call. The optional first argument is taken as the active document path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BaseMVC.Interface;

namespace BaseMVC.Example
{
    /// <summary>
    /// Plays the host: plugs its callbacks into the bridge, then acts as a component that calls it.
    /// </summary>
    internal static class Program
    {
        #region Private field
        /// <summary>
        /// Stands in for the host's tag database: one row for each place a tag is seen.
        /// </summary>
        private static readonly List<IBaseIntelliRecord> mTagTable = new List<IBaseIntelliRecord>
        {
            new TagRecord { tag = "main", path = "main.c", line_number = 3 },
            new TagRecord { tag = "count", path = "main.c", line_number = 5 },
            new TagRecord { tag = "main", path = "start.c", line_number = 12 },
        };
        #endregion

        private static void Main(string[] args)
        {
            // Null when no argument is given; the document callbacks below close over this value.
            string file = args.Length > 0 ? args[0] : null;
            BaseMvc mvc = new BaseMvc();

            #region Host
            mvc.OutputWin.ShowOutputMessageFunc = msg => { Console.WriteLine(msg); return true; };
            mvc.Document.IsActiveDocumentExistFunc = () => file != null;
            mvc.Document.ActiveDocumentPathFunc = () => file ?? String.Empty;
            // Subscribed with += as an event handler rather than assigned, so it answers by
            // setting e.IntelliRecord. GroupBy keeps first-seen order and First keeps the first
            // row for each tag, so the three rows give main at main.c:3 and count at main.c:5.
            mvc.Intellisence.GetAllDictinctTagRecordFromDBCancellableFunc += (sender, e) =>
            {
                // The handler leaves e.IntelliRecord unset once cancellation is requested;
                // CancellationToken.None, passed below, is never cancelled.
                if (!e.Cancelable.IsCancellationRequested)
                    e.IntelliRecord = mTagTable.GroupBy(r => r.tag).Select(g => g.First()).ToList();
            };
            mvc.ConsoleCmd.LoadProjectEvent += (sender, e) => Console.WriteLine("Project: " + e.ProjectName);
            #endregion

            #region Component
            mvc.ConsoleCmd.NoticeLoadProject("Example");
            mvc.OutputWin.ShowOutputMessage(mvc.Document.IsActiveDocumentExist()
                ? "Active document: " + mvc.Document.ActiveDocumentPath()
                : "No active document");
            List<IBaseIntelliRecord> records;
            mvc.Intellisence.GetAllDictinctTagRecordFromDBCancellable("tags", String.Empty, CancellationToken.None, out records);
            foreach (IBaseIntelliRecord record in records)
                mvc.OutputWin.ShowOutputMessage("Tag: " + record.tag + " (" + record.path + ":" + record.line_number + ")");
            #endregion
        }
    }
}
