// Stand-in for the product's own code: a company of the marketplace references, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanyRefModel : MVCEntityModelBase
    {
        // The company's code and name, and its country of origin (code and version) and tendering norm.
        public CompanyRefModel()
        {
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
            CountryOriginCode = new StringValueNode();
            AddChildNode(CountryOriginCode);
            CountryOriginVersion = new StringValueNode();
            AddChildNode(CountryOriginVersion);
            CountryTenderNorm = new StringValueNode();
            AddChildNode(CountryTenderNorm);
        }

        public StringValueNode Code { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode CountryOriginCode { get; set; }

        public StringValueNode CountryOriginVersion { get; set; }

        public StringValueNode CountryTenderNorm { get; set; }
    }
}
