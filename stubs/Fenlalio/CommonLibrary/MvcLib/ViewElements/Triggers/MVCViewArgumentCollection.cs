// Stand-in for the maker's framework: the arguments a trigger sends to an action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    public class MVCViewArgumentCollection : Fenlalio.CommonLibrary.Collections.CustomList<MVCViewArgument>
    {
        public MVCViewArgumentCollection()
        {
        }

        public MVCViewArgumentCollection(IEnumerable<MVCViewArgument> arguments)
            : base(arguments)
        {
        }

        public MVCViewArgumentCollection(params MVCViewArgument[] arguments)
            : base(arguments)
        {
        }

        // The arguments as a URL's query ("?name=value&..."; without arguments, nothing), their values as the triggers send them
        // (part 024's supplier's opportunity dossier workspace appends them to a screen's link).
        public string CreateUrlArguments()
        {
            if (Count == 0)
                return string.Empty;
            return "?" + string.Join("&", this.Select(a =>
            {
                string text = MVCViewElementCallActionTrigger.ValueOf(a.Value);
                return HttpUtility.UrlEncode(a.Name) + "=" + (a.AvoidEncode ? text : HttpUtility.UrlEncode(text));
            }));
        }

        // The arguments written as an array (the opportunities widget configuration's triggers).
        public static implicit operator MVCViewArgumentCollection(MVCViewArgument[] arguments)
        {
            return arguments == null ? null : new MVCViewArgumentCollection(arguments);
        }
    }
}
