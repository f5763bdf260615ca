// Stand-in for the maker's framework: names the view element (its id) that a generated controller's tool bar enum member stands for.
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    [AttributeUsage(AttributeTargets.Field)]
    public class MVCViewElementDefineAttribute : Attribute
    {
        public MVCViewElementDefineAttribute(string elementId, string containerId, string tableId)
        {
        }
    }
}
