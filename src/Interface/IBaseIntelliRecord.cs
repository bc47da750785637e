/*
 * Describes one tag record: its name, path, line number, kind, expression, declaration and owning
 * package, plus type-prefix, parent and anonymous-name values. Every member is read-write.
 */
namespace BaseMVC.Interface
{
    public interface IBaseIntelliRecord
    {
        string tag { get; set; }
        string path { get; set; }
        string exp { get; set; }
        int tag_kind { get; set; }
        int line_number { get; set; }
        int proper_tag_name { get; set; }
        string stype_prefix { get; set; }
        int parent_proper_tag_name { get; set; }
        string parent_stype_prefix { get; set; }
        string parent_stype_postfix { get; set; }
        string anonymous_name { get; set; }
        string parent_anonymous_name { get; set; }
        string declaration { get; set; }
        string belongPkg { get; set; }
    }
}
