// Stand-in for the maker's framework: puts posted form values into the value nodes of a model
// tree that are linked to a field (MVCViewElementNodeIdentifier); an empty field, or a text that is no value of its node's type (a
// number or date typed wrong), clears the value; a list of ids takes the ids chosen,
// a list of texts the values chosen. A text in several languages
// takes the posted text in the language its field shows (DesiredLanguage). A node is found under the name its identifier gives, or
// else under the name its field was last rendered with (a field may be named otherwise than its node's identifier, or its node may
// have none). A node whose field was last rendered by another screen's model (a dialog's item that its opener's list took in) is
// not bound to the form of this one: a screen's form posts the fields that it rendered (its includes' fields among them).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public static class ValueNodeBinder
    {
        // The name under which each node's field was last rendered (kept as long as the node lives).
        private static readonly ConditionalWeakTable<INode, string> renderedNames = new ConditionalWeakTable<INode, string>();

        // The key of the model of the screen whose field last showed each node (none: not known).
        private static readonly ConditionalWeakTable<INode, string> renderedModelKeys = new ConditionalWeakTable<INode, string>();

        // A field shows the node and posts its value under the name given.
        internal static void RenderedUnder(INode node, string name)
        {
            RenderedUnder(node, name, null);
        }

        // The same, by a screen working on the model of the key given.
        internal static void RenderedUnder(INode node, string name, string modelKey)
        {
            lock (renderedNames)
            {
                renderedNames.Remove(node);
                renderedNames.Add(node, name);
                renderedModelKeys.Remove(node);
                if (modelKey != null)
                    renderedModelKeys.Add(node, modelKey);
            }
        }

        public static void Bind(INode root, NameValueCollection form)
        {
            var model = root as Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase;
            Bind(root, form, new HashSet<INode>(), model != null && model.ModelKey != null ? ModelKeys(model, new HashSet<string>()) : null);
        }

        // The keys of the model and of the models of its includes (an include's fields are rendered in, and posted with, its
        // screen's form: part 024's reply evaluation edit posts the scores its evaluation simulation include shows).
        private static HashSet<string> ModelKeys(Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase model, HashSet<string> keys)
        {
            if (model.ModelKey != null && model.ModelKey.Value != null && keys.Add(model.ModelKey.Value))
                foreach (var child in model.ChildModels)
                    ModelKeys(child, keys);
            return keys;
        }

        private static void Bind(INode node, NameValueCollection form, HashSet<INode> seen, HashSet<string> modelKeys)
        {
            if (node == null || !seen.Add(node))
                return;
            string renderedBy;
            if (modelKeys == null || !renderedModelKeys.TryGetValue(node, out renderedBy) || modelKeys.Contains(renderedBy))
            {
                var id = node.NodeId as MVCViewElementNodeIdentifier;
                string text = id != null && id.Name != null ? form[id.Name] : null;
                string rendered;
                if (text == null && renderedNames.TryGetValue(node, out rendered))
                    text = form[rendered];
                if (text != null)
                    SetValue(node, text);
            }
            foreach (INode child in node.Children)
                Bind(child, form, seen, modelKeys);
        }

        private static void SetValue(INode node, string text)
        {
            var multiLanguage = node as ValueNodes.MultiLanguageStringValueNode;
            if (multiLanguage != null)
            {
                SetText(multiLanguage, text);
                return;
            }
            var ids = node as ValueNodes.PrimitiveValueNodeCollectionBase<ValueNodes.Int64ValueNode, long?>;
            if (ids != null)
            {
                SetIds(ids, text);
                return;
            }
            var texts = node as ValueNodes.StringValueNodeCollection;
            if (texts != null)
            {
                texts.SetValueFromSelectionList(text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                return;
            }
            PropertyInfo value = NodeValueProperty.Of(node);
            if (value == null || !value.CanWrite)
                return;
            Type type = value.PropertyType;
            if (type != typeof(string) && !(type.IsValueType))
                return;
            object converted;
            if (string.IsNullOrEmpty(text))
                converted = type == typeof(string) ? (object)null : (Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(type));
            else if (type == typeof(string))
                converted = text;
            else
            {
                Type target = Nullable.GetUnderlyingType(type) ?? type;
                if (target == typeof(bool) && text.Contains(","))
                    text = text.Split(',')[0];
                try
                {
                    converted = target.IsEnum ? Enum.Parse(target, text) : TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.InvariantCulture, text);
                }
                catch (Exception)
                {
                    SetValue(node, null);
                    return;
                }
            }
            value.SetValue(node, converted);
        }

        // The ids a multiple choice posts (comma separated) become the list's value nodes.
        private static void SetIds(ValueNodes.PrimitiveValueNodeCollectionBase<ValueNodes.Int64ValueNode, long?> node, string text)
        {
            var list = new NodeBase<ValueNodes.Int64ValueNode>();
            foreach (string id in text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                list.AddChildNode(new ValueNodes.Int64ValueNode(long.Parse(id, CultureInfo.InvariantCulture)));
            node.Value = list;
        }

        // The text in the field's language; an empty field takes that language's text away (no value when none is left).
        private static void SetText(ValueNodes.MultiLanguageStringValueNode node, string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                node.SetValueFromCulture(node.DesiredLanguage, text);
                return;
            }
            if (node.Value == null)
                return;
            node.Value.RemoveAll(v => string.Equals(v.Language, node.DesiredLanguage, StringComparison.OrdinalIgnoreCase));
            if (node.Value.Count == 0)
                node.Value = null;
        }
    }
}
