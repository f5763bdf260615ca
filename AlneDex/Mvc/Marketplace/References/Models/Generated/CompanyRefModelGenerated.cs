// Stand-in for the product's own code: the generated base of CompanyRefModel, a company of the marketplace references (part 024's
// opportunity main information dialog reads its code and name through it); its members moved here from CompanyRefModel.
namespace AlneDex.Mvc.Marketplace.References.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class CompanyRefModelGenerated : MVCEntityModelBase
    {
        // The company's code and name, and its country of origin (code and version) and tendering norm.
        protected CompanyRefModelGenerated()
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
            VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(VAT);
        }

        public StringValueNode Code { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode CountryOriginCode { get; set; }

        public StringValueNode CountryOriginVersion { get; set; }

        public StringValueNode CountryTenderNorm { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT { get; set; }
    }
}
