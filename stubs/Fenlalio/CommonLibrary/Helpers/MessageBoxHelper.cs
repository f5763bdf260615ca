// Stand-in for the maker's framework: the address of a message box, as the messages service knows a box by it.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class MessageBoxHelper
    {
        // The marketplace's name, the owner (a PPI), the object (a request or dossier) and the box's qualifiers (message types,
        // a dossier, the box's name), joined by '/'.
        public static string BuildMessageBoxAddress(string marketplaceName, string owner, string objectIdentifier, params string[] qualifiers)
        {
            return string.Join("/", new[] { marketplaceName, owner, objectIdentifier }) + (qualifiers == null || qualifiers.Length == 0 ? string.Empty : "/" + string.Join("/", qualifiers));
        }

        // The box of an owner alone (a company's, on the marketplace), as part 024's supplier documents widget addresses a recipient
        // that is not interested in the procedure: the marketplace's name and the owner, joined by '/'.
        public static string BuildMessageBoxAddress(string marketplaceName, string owner)
        {
            return string.Join("/", new[] { marketplaceName, owner });
        }
    }
}
