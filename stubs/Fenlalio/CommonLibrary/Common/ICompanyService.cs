// Stand-in for the maker's framework: the product's company lookups that the framework is given (the names of companies by code).
namespace Fenlalio.CommonLibrary.Common
{
    using System.Collections.Generic;

    public interface ICompanyService
    {
        /// <summary>The code and name of each company the codes name.</summary>
        List<KeyValuePair<string, string>> GetCompanyNamesByCodes(List<string> codes);
    }
}
