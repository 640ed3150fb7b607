// Stand-in for the program's hidden resource loader (ldr.p.load_resources), which MetaArt's
// designer code calls last. The real loader restores resources the code keeps hidden; this one
// loads nothing, so the form opens with what its designer code set.
using System.Windows.Forms;

namespace V6
{
    public class ldr
    {
        public static readonly ldr p = new ldr();

        public void load_resources(Form form)
        {
        }
    }
}
