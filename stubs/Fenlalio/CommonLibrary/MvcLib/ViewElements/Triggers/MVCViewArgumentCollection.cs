// Stand-in for the maker's framework: the arguments a trigger sends to an action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Collections.Generic;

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

        // The arguments and, after them, the route values of the element (part 024's invitation configuration edit's triggers).
        public MVCViewArgumentCollection(IEnumerable<MVCViewArgument> arguments, IEnumerable<MVCViewArgument> routeValues)
            : base(arguments)
        {
            foreach (MVCViewArgument routeValue in routeValues)
                Add(routeValue);
        }

        // The arguments as a URL's query ("?name=value&..."; without arguments, nothing), as MVCHelper.CreateUrlArguments writes them
        // (part 024's supplier's opportunity dossier workspace appends them to a screen's link).
        public string CreateUrlArguments()
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrlArguments(this);
        }

        // The arguments written as an array (the opportunities widget configuration's triggers).
        public static implicit operator MVCViewArgumentCollection(MVCViewArgument[] arguments)
        {
            return arguments == null ? null : new MVCViewArgumentCollection(arguments);
        }

        // An argument by its name and value (a collection initializer's { name, value }: part 024's buyer dossier bulk action).
        public void Add(string name, object value)
        {
            Add(new MVCViewArgument { Name = name, Value = value });
        }
    }
}
