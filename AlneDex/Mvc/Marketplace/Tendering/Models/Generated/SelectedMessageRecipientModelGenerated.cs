// Stand-in for the product's own generated code: a company chosen as a recipient of a procedure message (its code, name and country),
// with the members its callers read (part 024's message recipients selection).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SelectedMessageRecipientModelGenerated : MVCEntityModelBase
    {
        protected SelectedMessageRecipientModelGenerated()
        {
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);
            CountryNorm = new StringValueNode();
            AddChildNode(CountryNorm);
            CountryVersion = new StringValueNode();
            AddChildNode(CountryVersion);
        }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode CompanyName { get; set; }

        public StringValueNode CountryCode { get; set; }

        public StringValueNode CountryNorm { get; set; }

        public StringValueNode CountryVersion { get; set; }
    }
}
