// MILELIA.Properties.Resources：程序读取的图标和图片（空白占位图）。
namespace MILELIA.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("MILELIA.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Icon mainIcon { get { return (Icon)ResourceManager.GetObject("mainIcon"); } }
        internal static Bitmap centerBg1 { get { return (Bitmap)ResourceManager.GetObject("centerBg1"); } }
        internal static Bitmap logo1 { get { return (Bitmap)ResourceManager.GetObject("logo1"); } }
        internal static Bitmap add32 { get { return (Bitmap)ResourceManager.GetObject("add32"); } }
        internal static Bitmap _1124232 { get { return (Bitmap)ResourceManager.GetObject("_1124232"); } }
        internal static Bitmap _1124214 { get { return (Bitmap)ResourceManager.GetObject("_1124214"); } }
        internal static Bitmap canceled { get { return (Bitmap)ResourceManager.GetObject("canceled"); } }
        internal static Bitmap printed { get { return (Bitmap)ResourceManager.GetObject("printed"); } }
        internal static Bitmap noprinted { get { return (Bitmap)ResourceManager.GetObject("noprinted"); } }
        internal static Bitmap returned { get { return (Bitmap)ResourceManager.GetObject("returned"); } }
        internal static Bitmap noreturn { get { return (Bitmap)ResourceManager.GetObject("noreturn"); } }
        internal static Bitmap preview { get { return (Bitmap)ResourceManager.GetObject("preview"); } }
        internal static Bitmap _new { get { return (Bitmap)ResourceManager.GetObject("_new"); } }
        internal static Bitmap modify { get { return (Bitmap)ResourceManager.GetObject("modify"); } }
        internal static Bitmap delete { get { return (Bitmap)ResourceManager.GetObject("delete"); } }
        internal static Bitmap _512114 { get { return (Bitmap)ResourceManager.GetObject("_512114"); } }
        internal static Bitmap _515022 { get { return (Bitmap)ResourceManager.GetObject("_515022"); } }
        internal static Bitmap _515093 { get { return (Bitmap)ResourceManager.GetObject("_515093"); } }
        internal static Bitmap _514932 { get { return (Bitmap)ResourceManager.GetObject("_514932"); } }
        internal static Bitmap import { get { return (Bitmap)ResourceManager.GetObject("import"); } }
        internal static Bitmap print { get { return (Bitmap)ResourceManager.GetObject("print"); } }
        internal static Bitmap export { get { return (Bitmap)ResourceManager.GetObject("export"); } }
    }
}
