/*
 * Pins down the rules that every job shares rather than the jobs themselves. Every query falls
 * back to a default (false, String.Empty or a null record list), both before any callback is
 * plugged in and after its callback is set back to null. Notifications with no subscriber do not
 * throw, even with null arguments. Console command lists reach handlers as copies and are refused
 * when null once a handler is subscribed. Events raised by the bridge carry the part that raised
 * them as sender.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using BaseMVC.Interface;
using Xunit;

namespace BaseMVC.Tests
{
    /// <summary>
    /// The rules the jobs rest on: defaults, calls with no subscriber, the command lists and the
    /// sender of each event.
    /// </summary>
    public class RuleTests
    {
        #region Private field
        /// <summary>
        /// xUnit builds a new instance for each test, so the handlers and callbacks of one test
        /// never reach another.
        /// </summary>
        private readonly IBaseMvc mMvc = new BaseMvc();
        #endregion

        #region Defaults
        [Fact]
        public void QueriesReturnDefaultsUnpluggedAndAfterReset()
        {
            // Checked once on a fresh bridge, then again after every callback is plugged in and
            // unplugged, so null must act exactly like a callback that was never set.
            AssertDefaults();

            // Plugs every query with a non-default answer so the reset below has something to
            // undo.
            mMvc.Build.SetBuildTargetsFunc = targets => true;
            mMvc.Document.IsActiveDocumentExistFunc = () => true;
            mMvc.Document.ActiveDocumentPathFunc = () => "x";
            mMvc.Intellisence.IsCompleteFunc = () => true;
            mMvc.Intellisence.IsIntellisenseExistFunc = () => true;
            mMvc.OptionForm.SaveConfigFunc = () => true;
            mMvc.OutputWin.ClearOutputFunc = () => true;
            mMvc.OutputWin.ShowOutputFunc = () => true;
            mMvc.OutputWin.ShowOutputMessageFunc = msg => true;
            mMvc.OutputWin.ShowOutputMessageByColorFunc = (msg, color) => true;
            mMvc.Project.IsProjectLoadingFunc = () => true;
            mMvc.Project.EfiSourceFunc = () => "x";
            mMvc.Project.ProjectDatabasePathFunc = () => "x";

            // Assigning null unplugs each callback, and the queries must then answer as they did
            // at the start.
            mMvc.Build.SetBuildTargetsFunc = null;
            mMvc.Document.IsActiveDocumentExistFunc = null;
            mMvc.Document.ActiveDocumentPathFunc = null;
            mMvc.Intellisence.IsCompleteFunc = null;
            mMvc.Intellisence.IsIntellisenseExistFunc = null;
            mMvc.OptionForm.SaveConfigFunc = null;
            mMvc.OutputWin.ClearOutputFunc = null;
            mMvc.OutputWin.ShowOutputFunc = null;
            mMvc.OutputWin.ShowOutputMessageFunc = null;
            mMvc.OutputWin.ShowOutputMessageByColorFunc = null;
            mMvc.Project.IsProjectLoadingFunc = null;
            mMvc.Project.EfiSourceFunc = null;
            mMvc.Project.ProjectDatabasePathFunc = null;

            AssertDefaults();
        }

        /// <summary>
        /// Every query answers its default when no callback or handler is there.
        /// </summary>
        private void AssertDefaults()
        {
            Assert.False(mMvc.Build.SetBuildTargets(new List<string> { "Debug" }));
            Assert.False(mMvc.Document.IsActiveDocumentExist());
            // String queries answer String.Empty, not null, when nothing is plugged in.
            Assert.Equal(String.Empty, mMvc.Document.ActiveDocumentPath());
            Assert.False(mMvc.Intellisence.IsComplete());
            Assert.False(mMvc.Intellisence.IsIntellisenseExist());
            Assert.False(mMvc.OptionForm.SaveConfig());
            Assert.False(mMvc.OutputWin.ClearOutput());
            Assert.False(mMvc.OutputWin.ShowOutput());
            Assert.False(mMvc.OutputWin.ShowOutputMessage("m"));
            Assert.False(mMvc.OutputWin.ShowOutputMessageByColor("m", Color.Red));
            Assert.False(mMvc.Project.IsProjectLoading());
            Assert.Equal(String.Empty, mMvc.Project.EfiSource());
            Assert.Equal(String.Empty, mMvc.Project.ProjectDatabasePath());
            List<IBaseIntelliRecord> records;
            // With no handler subscribed, nothing sets the records, so the out value is null.
            mMvc.Intellisence.GetAllDictinctTagRecordFromDBCancellable("tags", "", CancellationToken.None, out records);
            Assert.Null(records);
        }
        #endregion

        #region Notify
        [Fact]
        public void NotifyWithNoSubscriberDoesNotThrow()
        {
            // Each call here passes empty or null data with no subscriber; the test only requires
            // that none of them throws, including the null command lists that throw once a handler
            // exists.
            mMvc.DockPanel.NotifyActiveDocumentChanged();
            mMvc.DocWin.GoLineAndSelectText("f", "t", "s", 1);
            mMvc.DocWin.ShowHtmlDocWin("h", "u");
            mMvc.TagHandler.NotifyOnPreGenTags(this, "f");
            mMvc.SymbolWin.Highlight("f", "s", 1, 1, null);
            mMvc.SymbolWin.AfterTagAdded();
            mMvc.MiscOption.NotifyOnUserPrivilegeChanged(this, null);
            mMvc.ConsoleCmd.NoticeLoadProject("p");
            mMvc.ConsoleCmd.NoticeFailCommand(null);
            mMvc.ConsoleCmd.NoticeToolCommand(null);
        }
        #endregion

        #region Command lists
        [Fact]
        public void CommandArgsCopyTheListAndRefuseNull()
        {
            List<string> failed = null, tool = null;
            mMvc.ConsoleCmd.FailCommandEvent += (sender, e) => failed = e.CmdStings;
            mMvc.ConsoleCmd.ToolCommandEvent += (sender, e) => tool = e.CmdStings;
            List<string> cmds = new List<string> { "make", "all" };

            mMvc.ConsoleCmd.NoticeFailCommand(cmds);
            mMvc.ConsoleCmd.NoticeToolCommand(cmds);
            // Added after both notifies; the handlers' lists stay at two items, which shows each
            // handler received a copy rather than cmds itself.
            cmds.Add("later");

            Assert.Equal(new[] { "make", "all" }, failed);
            Assert.Equal(new[] { "make", "all" }, tool);
            // Handlers are subscribed here, so the null list is refused with
            // ArgumentNullException, unlike the same call in NotifyWithNoSubscriberDoesNotThrow.
            Assert.Throws<ArgumentNullException>(() => mMvc.ConsoleCmd.NoticeFailCommand(null));
            Assert.Throws<ArgumentNullException>(() => mMvc.ConsoleCmd.NoticeToolCommand(null));
        }
        #endregion

        #region Sender
        [Fact]
        public void BridgeRaisedEventsCarryTheBridge()
        {
            // Collects senders in raise order, one entry for each notify call below.
            List<object> senders = new List<object>();
            mMvc.DockPanel.ActiveDocumentChanged += (sender, e) => senders.Add(sender);
            mMvc.DocWin.GoLineAndSelectTextHandlers += (sender, e) => senders.Add(sender);
            mMvc.DocWin.ShowHtmlHandlers += (sender, e) => senders.Add(sender);
            // Subscribed with += like the others, so the tag query also raises an event whose
            // sender is checked.
            mMvc.Intellisence.GetAllDictinctTagRecordFromDBCancellableFunc += (sender, e) => senders.Add(sender);
            mMvc.SymbolWin.mHighlightHandlers += (sender, e) => senders.Add(sender);
            mMvc.SymbolWin.AfterTagAddedHandlers += (sender, e) => senders.Add(sender);
            mMvc.ConsoleCmd.LoadProjectEvent += (sender, e) => senders.Add(sender);
            mMvc.ConsoleCmd.FailCommandEvent += (sender, e) => senders.Add(sender);
            mMvc.ConsoleCmd.ToolCommandEvent += (sender, e) => senders.Add(sender);

            mMvc.DockPanel.NotifyActiveDocumentChanged();
            mMvc.DocWin.GoLineAndSelectText("f", "t", "s", 1);
            mMvc.DocWin.ShowHtmlDocWin("h", "u");
            List<IBaseIntelliRecord> records;
            mMvc.Intellisence.GetAllDictinctTagRecordFromDBCancellable("tags", "", CancellationToken.None, out records);
            mMvc.SymbolWin.Highlight("f", "s", 1, 1, null);
            mMvc.SymbolWin.AfterTagAdded();
            mMvc.ConsoleCmd.NoticeLoadProject("p");
            mMvc.ConsoleCmd.NoticeFailCommand(new List<string>());
            mMvc.ConsoleCmd.NoticeToolCommand(new List<string>());

            // The expected senders follow the call order above: each event carries the bridge part
            // whose method raised it, such as DocWin twice for its two methods. PreGenTags and
            // user privilege differ, because there the caller supplies the sender.
            Assert.Equal(new object[] { mMvc.DockPanel, mMvc.DocWin, mMvc.DocWin, mMvc.Intellisence, mMvc.SymbolWin,
                mMvc.SymbolWin, mMvc.ConsoleCmd, mMvc.ConsoleCmd, mMvc.ConsoleCmd }, senders);
        }
        #endregion
    }
}
