// Stand-in for the maker's framework: the more attributes of an element's tag (name, value), read when it renders; a screen names an
// attribute by a value or by its plain name.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewElementAttributes : Dictionary<IValueWrapper<string>, IValueWrapper<string>>
    {
        // The attribute of that name (the last set under it).
        public IValueWrapper<string> this[string name]
        {
            get { return this.LastOrDefault(a => a.Key != null && a.Key.HasValue && a.Key.Value == name).Value; }
            set
            {
                foreach (IValueWrapper<string> key in Keys.Where(k => k != null && k.HasValue && k.Value == name).ToList())
                    Remove(key);
                Add(new StringValueWrapper(name), value);
            }
        }

        // An attribute given by its plain name and value (the generated elements' initializers: { "style", "..." }).
        public void Add(string name, string value)
        {
            this[name] = new StringValueWrapper(value);
        }
    }
}
