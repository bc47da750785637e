/*
 * Checks each job of the bridge end to end. A test plugs a callback into a Func property or
 * subscribes to an event, calls the matching method as a component would, and asserts that the
 * arguments arrived unchanged and that the callback's result or the handler's answer came back.
 * Queries return what the plugged callback returns. Notifications pack their parameters into event
 * arguments that handlers read and, for highlighting and tag lookup, write back into. Each test
 * uses its own bridge, so nothing plugged in one test is seen by another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using BaseMVC.EventArg;
using BaseMVC.Example;
using BaseMVC.Interface;
using Xunit;

namespace BaseMVC.Tests
{
    /// <summary>
    /// One test for each job: the host plugs in or subscribes, a component calls, and what comes
    /// back is checked against what was given.
    /// </summary>
    public class JobTests
    {
        #region Private field
        /// <summary>
        /// xUnit builds a new JobTests instance for every test, so each test starts with an empty
        /// bridge.
        /// </summary>
        private readonly IBaseMvc mMvc = new BaseMvc();
        #endregion

        [Fact]
        public void SetBuildTargets()
        {
            List<string> given = null;
            // Keeps the list the bridge passes on and returns true, so the assertion can tell the
            // callback's result apart from the false returned when nothing is plugged in.
            mMvc.Build.SetBuildTargetsFunc = targets => { given = targets; return true; };

            Assert.True(mMvc.Build.SetBuildTargets(new List<string> { "Debug", "Release" }));
            // Assert.Equal compares the two sequences element by element, so this checks both the
            // contents and the order of the targets handed through.
            Assert.Equal(new[] { "Debug", "Release" }, given);
        }

        [Fact]
        public void QueryActiveDocument()
        {
            mMvc.Document.IsActiveDocumentExistFunc = () => true;
            mMvc.Document.ActiveDocumentPathFunc = () => "/src/main.c";

            Assert.True(mMvc.Document.IsActiveDocumentExist());
            Assert.Equal("/src/main.c", mMvc.Document.ActiveDocumentPath());
        }

        [Fact]
        public void ActiveDocumentChanged()
        {
            int raised = 0;
            // Counts raises so the assertion can show that one notify gives exactly one raise.
            mMvc.DockPanel.ActiveDocumentChanged += (sender, e) => raised++;

            mMvc.DockPanel.NotifyActiveDocumentChanged();

            Assert.Equal(1, raised);
        }

        [Fact]
        public void GoLineAndSelectText()
        {
            GoLineAndSelectTextEventArgs args = null;
            // The bridge packs the four parameters into one GoLineAndSelectTextEventArgs; the
            // parameter order is path, search text, selected text, then line.
            mMvc.DocWin.GoLineAndSelectTextHandlers += (sender, e) => args = e;

            mMvc.DocWin.GoLineAndSelectText("/src/main.c", "int count", "count", 42);

            Assert.Equal("/src/main.c", args.FilePath);
            Assert.Equal("int count", args.SearchText);
            Assert.Equal("count", args.SelectedText);
            Assert.Equal(42, args.Line);
        }

        [Fact]
        public void ShowHtmlDocWin()
        {
            ShowHtmlEventArgs args = null;
            mMvc.DocWin.ShowHtmlHandlers += (sender, e) => args = e;

            // Html comes first and Url second, as the two assertions map them.
            mMvc.DocWin.ShowHtmlDocWin("<p>help</p>", "file:///help.html");

            Assert.Equal("<p>help</p>", args.Html);
            Assert.Equal("file:///help.html", args.Url);
        }

        [Fact]
        public void IntellisenseState()
        {
            mMvc.Intellisence.IsCompleteFunc = () => true;
            Assert.True(mMvc.Intellisence.IsComplete());
            // Plugging in IsCompleteFunc leaves IsIntellisenseExist at its false default, so the
            // two queries have separate callbacks.
            Assert.False(mMvc.Intellisence.IsIntellisenseExist());

            mMvc.Intellisence.IsIntellisenseExistFunc = () => true;
            Assert.True(mMvc.Intellisence.IsIntellisenseExist());
        }

        [Fact]
        public void GetAllDictinctTagRecordFromDBCancellable()
        {
            CancellationTokenSource source = new CancellationTokenSource();
            List<IBaseIntelliRecord> table = new List<IBaseIntelliRecord>
            {
                new TagRecord { tag = "main", line_number = 3 },
                new TagRecord { tag = "count", line_number = 5 },
            };
            GetAllDictinctTagRecordFromDBCancellableArgs args = null;
            // The handler answers through e.IntelliRecord, and whatever it sets comes back through
            // the out parameter as the same list, not a copy, as Assert.Same checks.
            mMvc.Intellisence.GetAllDictinctTagRecordFromDBCancellableFunc += (sender, e) => { args = e; e.IntelliRecord = table; };

            List<IBaseIntelliRecord> records;
            mMvc.Intellisence.GetAllDictinctTagRecordFromDBCancellable("tags", "tag_kind = 1", source.Token, out records);

            Assert.Equal("tags", args.TableName);
            Assert.Equal("tag_kind = 1", args.SqlWhere);
            // The token is passed through unchanged; CancellationToken equality holds when both
            // tokens come from the same source.
            Assert.Equal(source.Token, args.Cancelable);
            Assert.Same(table, records);
        }

        [Fact]
        public void SaveConfig()
        {
            int saved = 0;
            // Counts calls to show that SaveConfig runs the callback once and returns its result.
            mMvc.OptionForm.SaveConfigFunc = () => { saved++; return true; };

            Assert.True(mMvc.OptionForm.SaveConfig());
            Assert.Equal(1, saved);
        }

        [Fact]
        public void OutputWindow()
        {
            List<string> calls = new List<string>();
            mMvc.OutputWin.ClearOutputFunc = () => { calls.Add("clear"); return true; };
            mMvc.OutputWin.ShowOutputFunc = () => { calls.Add("show"); return true; };
            mMvc.OutputWin.ShowOutputMessageFunc = msg => { calls.Add(msg); return true; };
            // Color.Name for Color.Red is "Red", which gives the entry failed/Red.
            mMvc.OutputWin.ShowOutputMessageByColorFunc = (msg, color) => { calls.Add(msg + "/" + color.Name); return true; };

            Assert.True(mMvc.OutputWin.ClearOutput());
            Assert.True(mMvc.OutputWin.ShowOutput());
            Assert.True(mMvc.OutputWin.ShowOutputMessage("built"));
            Assert.True(mMvc.OutputWin.ShowOutputMessageByColor("failed", Color.Red));
            // The shared list shows that each wrapper calls only its own callback, once, in the
            // order the wrappers were called.
            Assert.Equal(new[] { "clear", "show", "built", "failed/Red" }, calls);
        }

        [Fact]
        public void ProjectState()
        {
            // Three independent queries, each returning its own callback's value.
            mMvc.Project.IsProjectLoadingFunc = () => true;
            mMvc.Project.EfiSourceFunc = () => "/efi/source";
            mMvc.Project.ProjectDatabasePathFunc = () => "/efi/tags.db";

            Assert.True(mMvc.Project.IsProjectLoading());
            Assert.Equal("/efi/source", mMvc.Project.EfiSource());
            Assert.Equal("/efi/tags.db", mMvc.Project.ProjectDatabasePath());
        }

        [Fact]
        public void PreGenTagsPassesCallersSender()
        {
            object caller = new object(), source = null;
            string file = null;
            // OnPreGenTags hands over the file path itself as the event argument, and the sender
            // is whatever the caller passed in, not the bridge part.
            mMvc.TagHandler.OnPreGenTags += (sender, e) => { source = sender; file = e; };

            mMvc.TagHandler.NotifyOnPreGenTags(caller, "/src/main.c");

            Assert.Same(caller, source);
            Assert.Equal("/src/main.c", file);
        }

        [Fact]
        public void HighlightLetsHandlerSetSymbol()
        {
            HighLightEventArgs args = null;
            string highlighted = null;
            // The handler reads the symbol and answers through SetHighLightSymbol; the last
            // argument of Highlight receives that answer, so count comes back as COUNT.
            mMvc.SymbolWin.mHighlightHandlers += (sender, e) => { args = e; e.SetHighLightSymbol(e.Symbol.ToUpper()); };

            mMvc.SymbolWin.Highlight("/src/main.c", "count", 5, 9, symbol => highlighted = symbol);

            Assert.Equal("/src/main.c", args.Path);
            Assert.Equal(5, args.Line);
            Assert.Equal(9, args.Col);
            Assert.Equal("COUNT", highlighted);
        }

        [Fact]
        public void AfterTagAdded()
        {
            int raised = 0;
            mMvc.SymbolWin.AfterTagAddedHandlers += (sender, e) => raised++;

            mMvc.SymbolWin.AfterTagAdded();

            Assert.Equal(1, raised);
        }

        [Fact]
        public void UserPrivilegeChangedPassesCallersSender()
        {
            object form = new object(), source = null;
            // The caller builds the args object, and it must reach the handler as the same
            // instance, together with the caller's sender.
            UserPrivilegeChangedEventArgs given = new UserPrivilegeChangedEventArgs("User", "Admin"), args = null;
            mMvc.MiscOption.UserPrivilegeChangedEventHandler += (sender, e) => { source = sender; args = e; };

            mMvc.MiscOption.NotifyOnUserPrivilegeChanged(form, given);

            Assert.Same(form, source);
            Assert.Same(given, args);
        }

        [Fact]
        public void LoadProjectWhileLoading()
        {
            string project = null;
            bool loading = false;
            // IsLoading is read inside the handler, so it shows the value set before
            // NoticeLoadProject, here true, while the final assertion sees it reset to false.
            mMvc.ConsoleCmd.LoadProjectEvent += (sender, e) => { project = e.ProjectName; loading = mMvc.ConsoleCmd.IsLoading; };

            mMvc.ConsoleCmd.IsLoading = true;
            mMvc.ConsoleCmd.NoticeLoadProject("Demo");
            mMvc.ConsoleCmd.IsLoading = false;

            Assert.Equal("Demo", project);
            Assert.True(loading);
            Assert.False(mMvc.ConsoleCmd.IsLoading);
        }

        [Fact]
        public void FailCommand()
        {
            List<string> given = null;
            // Assert.Equal, not Same, because the bridge hands handlers a copy of the list, as
            // RuleTests checks.
            mMvc.ConsoleCmd.FailCommandEvent += (sender, e) => given = e.CmdStings;

            mMvc.ConsoleCmd.NoticeFailCommand(new List<string> { "build", "-x" });

            Assert.Equal(new[] { "build", "-x" }, given);
        }

        [Fact]
        public void ToolCommand()
        {
            List<string> given = null;
            mMvc.ConsoleCmd.ToolCommandEvent += (sender, e) => given = e.CmdStings;

            mMvc.ConsoleCmd.NoticeToolCommand(new List<string> { "ctags", "-R" });

            Assert.Equal(new[] { "ctags", "-R" }, given);
        }
    }
}
