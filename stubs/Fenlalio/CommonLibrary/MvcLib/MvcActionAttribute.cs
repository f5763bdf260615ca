// Stand-in for the maker's framework: marks a model property with the actions it is set by (the init action's: the action names, the
// property's name, a text and a flag, as the generated models give them); data only, read by nothing here.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class MvcActionAttribute : Attribute
    {
        public MvcActionAttribute(string[] actionNames, string propertyName, string text, bool flag)
        {
            ActionNames = actionNames;
            PropertyName = propertyName;
            Text = text;
            Flag = flag;
        }

        public string[] ActionNames { get; }

        public string PropertyName { get; }

        public string Text { get; }

        public bool Flag { get; }
    }
}
