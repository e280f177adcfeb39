using System.Drawing;

namespace zalvaNex.Member.Chart
{
    /// <summary>
    /// The program's display options; the chart titles are printed in its font.
    /// </summary>
    public class EntityOption
    {
        public static EntityOption EntityOptionValue = new EntityOption();

        public string FontName = SystemFonts.DefaultFont.FontFamily.Name;
    }
}
