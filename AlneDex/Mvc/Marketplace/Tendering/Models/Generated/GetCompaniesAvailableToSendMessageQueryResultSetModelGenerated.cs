// Stand-in for the product's own generated code: a company to which a procedure message can be sent, as part 024's message recipients selection finds it (its code, name and country), with the members its callers read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetCompaniesAvailableToSendMessageQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetCompaniesAvailableToSendMessageQueryResultSetModelGenerated()
        {
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);
            CountryVersion = new StringValueNode();
            AddChildNode(CountryVersion);
            CountryNorm = new StringValueNode();
            AddChildNode(CountryNorm);
        }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode CompanyName { get; set; }

        public StringValueNode CountryCode { get; set; }

        public StringValueNode CountryVersion { get; set; }

        public StringValueNode CountryNorm { get; set; }
    }
}
