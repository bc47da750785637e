/*
 * Queries project loading state, source location and database path, each paired with a settable
 * delegate of matching signature.
 */
namespace BaseMVC.Interface
{
    using System;

    public interface IBaseProject
    {
        bool IsProjectLoading();
        Func<bool> IsProjectLoadingFunc { set; }
        string EfiSource();
        Func<string> EfiSourceFunc { set; }
        string ProjectDatabasePath();
        Func<string> ProjectDatabasePathFunc { set; }
    }
}
