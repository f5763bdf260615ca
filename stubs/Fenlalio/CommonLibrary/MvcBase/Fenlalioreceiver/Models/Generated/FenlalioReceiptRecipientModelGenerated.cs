// Stand-in for the maker's framework: a company a receipt was sent to (its code, name and VAT number).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class FenlalioReceiptRecipientModelGenerated : MVCModelBase
    {
        protected FenlalioReceiptRecipientModelGenerated()
        {
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            CompanyVAT = new StringValueNode();
            AddChildNode(CompanyVAT);
        }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode CompanyName { get; set; }

        public StringValueNode CompanyVAT { get; set; }
    }
}
