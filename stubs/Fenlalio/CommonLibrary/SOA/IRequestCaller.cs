// Stand-in for the maker's framework: whoever builds a request (a controller, the user context).
namespace Fenlalio.CommonLibrary.SOA
{
    /// <summary>The caller of a service request: gives the request its context.</summary>
    public interface IRequestCaller
    {
        /// <summary>The caller's language.</summary>
        string GetLanguageCode();

        /// <summary>The context that every request of this caller carries (user, company, language).</summary>
        RequestMessageInfo GetRequestMessageInfo();
    }
}
