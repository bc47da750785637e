/*
 * Declares saving configuration, with a settable delegate matching its bool-returning signature.
 */
namespace BaseMVC.Interface
{
    using System;

    public interface IOptionForm
    {
        bool SaveConfig();
        Func<bool> SaveConfigFunc { set; }
    }
}
