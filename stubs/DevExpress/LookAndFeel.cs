// Stand-in for the DevExpress WinForms suite (namespace DevExpress.LookAndFeel), written from this
// project's callers: only the types and members they use.

namespace DevExpress.LookAndFeel
{
    /// <summary>The look and feel shared by the controls; the stand-in draws them in one style only.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public void SetDefaultStyle()
        {
            // the stand-in's controls always draw in the default style
        }
    }
}
