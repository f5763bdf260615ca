// Stand-in for the maker's framework: a named argument that a trigger sends to an action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewArgument
    {
        public MVCViewArgument()
        {
        }

        // An argument of that name and value (part 024's plan edit: its import's storage type).
        public MVCViewArgument(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }

        // The value goes into the URL as it is, not URL-encoded.
        public bool AvoidEncode { get; set; }

        // The page the argument's value is read from (Contents.WebAppBaseAgent.DefaultPageIdentifier: the page of the trigger).
        public string PageIdentifier { get; set; }

        // The selection of the grid an element is in (the values of its ticked rows), read in the browser; a trigger takes a
        // clone of it (the award bulk action's grid links).
        public static readonly MVCViewSelectionArgumentValue SELECTION_GRID_VALUE = new MVCViewSelectionArgumentValue { MultiSelection = true };

        // An argument's value taken from a node or value wrapper (part 024's ride display's business card zone): the wrapper itself,
        // read when the argument is written.
        public static object ValueFrom(object value)
        {
            return value;
        }
    }
}
