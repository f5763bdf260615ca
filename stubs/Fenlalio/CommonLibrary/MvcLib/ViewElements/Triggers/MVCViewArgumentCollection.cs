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

        // The arguments written as an array (the opportunities widget configuration's triggers).
        public static implicit operator MVCViewArgumentCollection(MVCViewArgument[] arguments)
        {
            return arguments == null ? null : new MVCViewArgumentCollection(arguments);
        }
    }
}
