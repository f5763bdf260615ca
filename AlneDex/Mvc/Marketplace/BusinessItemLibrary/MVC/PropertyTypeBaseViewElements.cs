// Stand-in for the product's own code (the business item library's MVC part, in no part): the view element of a line property
// (PropertyTypeBase.CreateViewElement), here beside the marketplace's business item line model it reads, which AlneDex/ can't see.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System.Linq;
    using AlneDex.BusinessItemLibraryProperties;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public static class PropertyTypeBaseViewElements
    {
        // The element showing the line's value of the property: a drop-down of its options when it has an options list (the one
        // holding the line's value selected), else its text.
        public static MVCViewElement CreateViewElement(this PropertyTypeBase property, BusinessItemLineModel line, IBusinessItemSetUpDataSource setUpDataSource, bool isReadOnly, MVCControllerBase controller)
        {
            var value = line.Values.Value.ChildNodes.Select(o => o.Value).FirstOrDefault(o => o.Key.Value == property.Name);
            string text = value != null ? value.Value.Value : null;
            if (property.OptionsList == null || property.OptionsList.Item == null)
                return new MVCViewSpan { Controller = controller, Text = new StringValueWrapper(text) };
            var select = new MVCViewSelect { Controller = controller, IsReadOnly = isReadOnly, Options = new MVCViewElementCollection<MVCViewOption>() };
            foreach (var option in property.OptionsList.Item.Options)
                select.Options.Add(new MVCViewOption { Controller = controller, Value = new StringValueWrapper(option.Key), Text = new StringValueWrapper(option.Value), Selected = option.Key == text });
            return select;
        }
    }
}
