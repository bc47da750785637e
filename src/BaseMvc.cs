/*
 * Central hub that creates one instance of each feature component at construction and exposes each
 * one only through a read-only property typed as its interface. Every component receives this hub
 * in its constructor. Hosts then wire behaviour by assigning the components' delegates or
 * subscribing to their events. The fields are set only in Initialize, so the properties keep
 * returning the same instances, and wiring done once through one property is seen by every later
 * caller.
 */
using BaseMVC.Interface;

namespace BaseMVC
{
    public class BaseMvc : IBaseMvc
    {
        #region Private field
        private SymbolWin mSymbolWin;
        private BaseBuild mBuild;
        private BaseDockPanel mDockPanel;
        private BaseDocument mDocument;
        private BaseDocWin mDocWin;
        private BaseIntellisence mIntellisence;
        private BaseOptionForm mOptionForm;
        private BaseOutputWin mOutputWin;
        private BaseProject mProject;
        private BaseTagHandler mTagHandler;
        private MiscOptionMvc mMiscOption;
        private ConsoleCommands mConsoleCmd;
        #endregion

        /// <summary>
        /// Initialize is a virtual call made from the constructor, so an override in a subclass
        /// runs before that subclass's own constructor body. Any fields that the subclass's
        /// constructor sets are not yet set when the override runs.
        /// </summary>
        public BaseMvc()
        {
            Initialize();
        }

        /// <summary>
        /// 初始化mvc的各個項目
        /// </summary>
        protected virtual void Initialize()
        {
            // Each component is passed this hub and stores it. An override that does not call this
            // base method must create every component itself, or the matching properties return
            // null.
            mBuild = new BaseBuild(this);
            mDockPanel = new BaseDockPanel(this);
            mDocument = new BaseDocument(this);
            mDocWin = new BaseDocWin(this);
            mIntellisence = new BaseIntellisence(this);
            mOptionForm = new BaseOptionForm(this);
            mOutputWin = new BaseOutputWin(this);
            mProject = new BaseProject(this);
            mSymbolWin = new SymbolWin(this);
            mTagHandler = new BaseTagHandler(this);
            mMiscOption = new MiscOptionMvc(this);
            mConsoleCmd = new ConsoleCommands(this);
        }

        #region Property
        /// <summary>
        /// Build
        /// </summary>
        public IBaseBuild Build { get { return mBuild; } }

        /// <summary>
        /// DockPanel
        /// </summary>
        public IBaseDockPanel DockPanel { get { return mDockPanel; } }

        /// <summary>
        /// Document
        /// </summary>
        public IBaseDocument Document { get { return mDocument; } }

        /// <summary>
        /// DocWin
        /// </summary>
        public IBaseDocWin DocWin { get { return mDocWin; } }

        /// <summary>
        /// Intellisence
        /// </summary>
        public IBaseIntellisence Intellisence { get { return mIntellisence; } }

        /// <summary>
        /// OutputWin
        /// </summary>
        public IBaseOutputWin OutputWin { get { return mOutputWin; } }

        /// <summary>
        /// Project
        /// </summary>
        public IBaseProject Project { get { return mProject; } }

        /// <summary>
        /// TagHandler
        /// </summary>
        public IBaseTagHandler TagHandler { get { return mTagHandler; } }

        /// <summary>
        /// OptionForm
        /// </summary>
        public IOptionForm OptionForm { get { return mOptionForm; } }

        /// <summary>
        /// SymbolWin
        /// </summary>
        public ISymbolWin SymbolWin { get { return mSymbolWin; } }

        /// <summary>
        /// Typed as IMiscOption because MiscOptionMvc is internal; code outside the assembly can
        /// reach its privilege-change event only through this interface.
        /// </summary>
        public IMiscOption MiscOption { get { return mMiscOption; } }

        public ICommandLine ConsoleCmd { get { return mConsoleCmd; } }

        #endregion
    }
}
