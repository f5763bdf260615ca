using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract] 
    public partial class AddBuyersToBuyerCatalogRequestMessage : AddBuyersToBuyerCatalogRequestMessageGenerated
    {
        /// <summary>
        /// Default Service constructor
        /// </summary>
        protected AddBuyersToBuyerCatalogRequestMessage()
            : base()
        {
        }

        /// <summary>
        /// Service constructor that builds the contract using the invoker authentication token
        /// </summary>
        public AddBuyersToBuyerCatalogRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Service constructor that builds the contract from an authenticated request authentication token
        /// </summary>
        public AddBuyersToBuyerCatalogRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
    [MessageContract]
    public partial class AddBuyersToBuyerCatalogResponseMessage : AddBuyersToBuyerCatalogResponseMessageGenerated
    {
        /// <summary>
        /// Default constructor for the response
        /// </summary>
        public AddBuyersToBuyerCatalogResponseMessage()
        {
        }
    }
}
