/*
 * Loads the bitmap named _149 from the assembly's embedded resources through one shared
 * ResourceManager.
 */
namespace AutoUpdate.Properties
{
	internal class Resources
	{
		static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("AutoUpdate.Properties.Resources", typeof(Resources).Assembly);

		internal static System.Drawing.Bitmap _149 {
			get { return (System.Drawing.Bitmap)resourceMan.GetObject("_149"); }
		}
	}
}
