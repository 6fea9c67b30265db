/*
 * Looks up bitmaps, icons and strings by name in the "DMResource_ja" resources of the instance's
 * assembly.
 */
using System.Text;
using System.Resources;
using System.Reflection;
using System.Drawing;

namespace RoseResource
{
    public class DMResource
    {
        private ResourceManager ResManager;

        public DMResource()
        {
            // GetType() gives the runtime type, so a subclass in another assembly reads that
            // assembly's resources.
            ResManager = new ResourceManager("DMResource_ja", this.GetType().Assembly);
        }
        public Bitmap queryBitmap(string Name)
        {
            // A missing name gives null; a non-bitmap entry throws InvalidCastException.
            return ((Bitmap)(ResManager.GetObject(Name)));
        }
        public Icon queryIcon(string Name)
        {
            return ((Icon)(ResManager.GetObject(Name)));
        }
        public string queryString(string Name)
        {
            return ResManager.GetString(Name);
        }
    }
}
