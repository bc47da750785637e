/*
 * Queries whether an active document exists and what its path is, each paired with a settable
 * delegate of the same signature.
 */
namespace BaseMVC.Interface
{
    using System;

    public interface IBaseDocument
    {
        bool IsActiveDocumentExist();
        Func<bool> IsActiveDocumentExistFunc { set; }
        string ActiveDocumentPath();
        Func<string> ActiveDocumentPathFunc { set; }
    }
}
