/*
 * Implements IBaseIntelliRecord as a plain settable property bag, so the example and tests can
 * build tag rows with object initializers; the shown code sets only tag, path and line_number, and
 * the rest stay null or zero.
 */
using BaseMVC.Interface;

namespace BaseMVC.Example
{
    /// <summary>
    /// Stands in for one row of the host's tag database.
    /// </summary>
    public class TagRecord : IBaseIntelliRecord
    {
        public string tag { get; set; }
        public string path { get; set; }
        public string exp { get; set; }
        public int tag_kind { get; set; }
        public int line_number { get; set; }
        public int proper_tag_name { get; set; }
        public string stype_prefix { get; set; }
        public int parent_proper_tag_name { get; set; }
        public string parent_stype_prefix { get; set; }
        public string parent_stype_postfix { get; set; }
        public string anonymous_name { get; set; }
        public string parent_anonymous_name { get; set; }
        public string declaration { get; set; }
        public string belongPkg { get; set; }
    }
}
