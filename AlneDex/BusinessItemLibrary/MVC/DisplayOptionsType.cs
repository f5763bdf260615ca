// Stand-in for the product's own code (the business item library's MVC part, in no part): a configuration's screen
// configurations, by name (part 011's schema has its DisplayOptionsType under AlneDex.BusinessItemLibraryProperties, which
// AlneDex/ can't reference and where the name would clash).
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System.Collections.Generic;

    [System.Serializable]
    public class DisplayOptionsType
    {
        public virtual List<ScreenConfigurationType> Items { get; set; } = new List<ScreenConfigurationType>();

        // The screen configuration of the name (none when the configuration has none of it).
        public ScreenConfigurationType this[string name]
        {
            get { return Items.Find(o => o.Name == name); }
        }
    }
}
