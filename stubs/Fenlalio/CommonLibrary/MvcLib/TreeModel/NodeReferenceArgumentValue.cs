// Stand-in for the maker's framework: an argument whose value is read, when the trigger's script is written, at a path of
// properties from a node or a model ("Value.Id": the id of the node's value); a node found there writes its value.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System.Linq;
    using System.Reflection;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class NodeReferenceArgumentValue : IMVCViewArgumentValue
    {
        private readonly object root;
        private readonly string path;

        public NodeReferenceArgumentValue(object root, string path)
        {
            this.root = root;
            this.path = path;
        }

        public string GetArgumentScript()
        {
            object target = root;
            foreach (string name in path.Split('.'))
            {
                if (target == null)
                    break;
                // the most derived property of the name (a model may hide its base's)
                PropertyInfo property = null;
                for (var type = target.GetType(); type != null && property == null; type = type.BaseType)
                    property = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
                target = property?.GetValue(target);
            }
            var scripted = target as IMVCViewArgumentValue;
            if (scripted != null)
                return scripted.GetArgumentScript();
            return "'" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(target == null ? string.Empty : target.ToString())) + "'";
        }
    }
}
