// Stand-in for the maker's framework: a dynamic field (e.g. a report parameter): its id, value node, label and type, and the
// input that shows it (a drop-down of its permitted values, else a text box), which posts into the value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ViewElementBase
    {
        public string Id { get; set; }

        public string Type { get; set; }

        public StringValueNode Value { get; set; }

        public IValueWrapper<string> Label { get; set; }

        // The field's label and input. The event arguments (the browser event and level, its target, the assembly that
        // handles it, the refresh action) name a handler that no rebuilt service provides: the input raises no event.
        public MVCViewElement GetElement(MVCControllerBase controller, string eventRaiserAction, string contextKey, Func<StringValueNode> valueNode,
            string parentFieldName, BooleanValueNode isMultiSelection, object format, BooleanValueNode isRequired,
            IMVCViewElementCreator<MVCViewOption> permittedValues, string eventAction, string eventLevel, string eventTarget,
            string assemblyLocation, string assemblyClass, string assemblyMethod, string refreshAction)
        {
            MVCViewElement input;
            if (permittedValues != null)
            {
                var select = new MVCViewSelect { Controller = controller, Id = Id, Name = Id, Options = new MVCViewElementCollection<MVCViewOption>() };
                select.Options.AddRange(permittedValues.CreateElements());
                if (isMultiSelection != null && isMultiSelection.Value.GetValueOrDefault(false))
                    select.Attributes["multiple"] = "multiple";
                input = select;
            }
            else
            {
                input = new MVCViewTextBox { Controller = controller, Id = Id, Name = Id, Text = new DelegateValueWrapper<string>(() => valueNode().Value) };
            }
            // The input posts into its value node: a node not yet linked to a field is linked to this input (by its name).
            if (valueNode().NodeId == null)
                valueNode().NodeId = new MVCViewElementNodeIdentifier(valueNode()) { Name = Id };
            input.NodeId = valueNode().NodeId;
            input.ValueNode = () => valueNode();
            var label = new MVCViewLabel { Controller = controller, Id = Id + "_lbl", Text = Label };
            var div = new MVCViewDiv { Controller = controller, Id = Id + "_div", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            div.ChildElements.Add(label);
            div.ChildElements.Add(input);
            return div;
        }
    }
}
