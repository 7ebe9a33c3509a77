/*
 * Process-wide callback slot taking a flag and a text; it is null until assigned.
 */
namespace MILELOR.SvrMgr.Model
{
    public static class StaticDelegate
    {
        public delegate void StaRefreshRichTextBox(bool iState,string text);
        public static StaRefreshRichTextBox _StaRefreshRichTextBox;
    }
}
