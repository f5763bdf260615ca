// Stand-in for the maker's framework: the constants that the service contracts share.
namespace Fenlalio.CommonLibrary.Services.Contracts
{
    /// <summary>Names shared by the service contracts.</summary>
    public static class CommContractsConstants
    {
        /// <summary>
        /// The namespace that names the wrappers of the registered business-line messages. Those
        /// messages are not wrapped (IsWrapped = false), so it never reaches the wire.
        /// </summary>
        public const string REGISTRATION_NAMING_NAMESPACE = "http://www.alnedex.example/businessline";
    }
}
