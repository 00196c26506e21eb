// The head piece of Resources_Cha, missing from the tree: the ResourceManager and culture its getters read,
// built like the other languages' heads (one neutral base name per language).
namespace EMSRES.Properties {
    internal partial class Resources_Cha {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("EMSRES.Properties.Resources_Cha", typeof(Resources_Cha).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
