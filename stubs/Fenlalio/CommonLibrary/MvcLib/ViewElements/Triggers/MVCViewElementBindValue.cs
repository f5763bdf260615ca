// Stand-in for the maker's framework: an argument's value bound to a member of a model node (part 024's procedure edit's warranty
// documents: the row's document id, the amendment's PPI), named by the member's name and read when the argument is written: the
// node's model, its member of that name, the value that member holds.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewElementBindValue : IMVCViewArgumentValue
    {
        public MVCViewElementBindValue(object source, string memberName)
        {
            Source = source;
            MemberName = memberName;
        }

        // The node (or model) whose member the value is.
        public object Source { get; }

        public string MemberName { get; }

        // The member's value now (none where the node holds no model or the model no such member).
        public object Value
        {
            get
            {
                object model = Source is IValueWrapper ? ((IValueWrapper)Source).Value : Source;
                object member = model?.GetType().GetProperty(MemberName)?.GetValue(model);
                return member is IValueWrapper ? ((IValueWrapper)member).Value : member;
            }
        }

        public string GetArgumentScript()
        {
            return "'" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(ToString())) + "'";
        }

        public override string ToString()
        {
            return Value?.ToString() ?? string.Empty;
        }
    }
}
