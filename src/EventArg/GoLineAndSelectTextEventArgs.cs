/*
 * Holds a go-to-line request for a document view: the file path, search text, text to select and
 * line number. The field defaults are overwritten by the constructor, so nulls passed in stay
 * null.
 */
using System;

namespace BaseMVC.EventArg
{
    public class GoLineAndSelectTextEventArgs
    {
        #region Private field
        private string mFilePath = String.Empty;
        private string mSearchText = String.Empty;
        private string mSelectedText = String.Empty;
        private int mLine = 0;
        #endregion

        public string FilePath { get { return mFilePath; } set { mFilePath = value; } }
        public string SearchText { get { return mSearchText; } set { mSearchText = value; } }
        public string SelectedText { get { return mSelectedText; } set { mSelectedText = value; } }
        /// <summary>
        /// The line is stored as given; nothing here checks it against the file's length or fixes
        /// whether counting starts at 0 or 1.
        /// </summary>
        public int Line { get { return mLine; } set { mLine = value; } }

        public GoLineAndSelectTextEventArgs(String _filePath, String _searchText, String _selectedText, int _line)
        {
            mFilePath = _filePath;
            mSearchText = _searchText;
            mSelectedText = _selectedText;
            mLine = _line;
        }
    }
}
