// Stand-in for the framework's (Fenlalio) attribute naming the string value of an enum member (a tool bar's button).
namespace Fenlalio.CommonLibrary.MvcLib.Resources
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
