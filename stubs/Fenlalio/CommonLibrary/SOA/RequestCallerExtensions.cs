// Stand-in for the maker's framework: what a request's caller gives besides its context: the code of its company.
namespace Fenlalio.CommonLibrary.SOA
{
    public static class RequestCallerExtensions
    {
        public static string GetCompanyCode(this IRequestCaller caller) => caller?.GetRequestMessageInfo()?.CompanyCode;
    }
}
