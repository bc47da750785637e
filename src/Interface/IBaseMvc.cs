/*
 * Aggregates every facade as a read-only property, so one object reaches build, docking,
 * documents, output, project, tags, options, symbols and console commands.
 */
namespace BaseMVC.Interface
{
    public interface IBaseMvc
    {
        IBaseBuild Build { get; }
        IBaseDockPanel DockPanel { get; }
        IBaseDocument Document { get; }
        IBaseDocWin DocWin { get; }
        IBaseIntellisence Intellisence { get; }
        IBaseOutputWin OutputWin { get; }
        IBaseProject Project { get; }
        IBaseTagHandler TagHandler { get; }

        IOptionForm OptionForm { get; }
        ISymbolWin SymbolWin { get; }

        IMiscOption MiscOption { get; }
        ICommandLine ConsoleCmd { get; }
    }
}
