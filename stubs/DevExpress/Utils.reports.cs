// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.Utils
{
    /// <summary>A control's location in report units.</summary>
    public struct PointFloat
    {
        public float X;
        public float Y;

        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
