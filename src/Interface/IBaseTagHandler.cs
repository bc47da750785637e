/*
 * Declares a pre-tag-generation event whose payload is a file string, and the method that notifies
 * its subscribers.
 */
namespace BaseMVC.Interface
{
    using System;

    public interface IBaseTagHandler
    {
        event EventHandler<String> OnPreGenTags;
        void NotifyOnPreGenTags(Object sender, String _file);
    }
}
