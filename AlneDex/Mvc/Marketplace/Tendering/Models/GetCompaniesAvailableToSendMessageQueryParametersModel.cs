// Stand-in for the product's own code: the search of the companies to which a procedure message can be sent, as part 024's message
// recipients selection fills it (a company's name, VAT number and country).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetCompaniesAvailableToSendMessageQueryParametersModel : MVCEntityModelBase
    {
        public GetCompaniesAvailableToSendMessageQueryParametersModel()
        {
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            VAT = new StringValueNode();
            AddChildNode(VAT);
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);
        }

        public StringValueNode CompanyName { get; set; }
        public StringValueNode VAT { get; set; }
        public StringValueNode CountryCode { get; set; }
    }
}
