// Stand-in for the maker's framework: a named argument that a trigger sends to an action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewArgument
    {
        public string Name { get; set; }

        public object Value { get; set; }

        // The value goes into the URL as it is, not URL-encoded.
        public bool AvoidEncode { get; set; }
    }
}
