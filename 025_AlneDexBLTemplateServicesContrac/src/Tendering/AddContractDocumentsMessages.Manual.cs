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
    public partial class AddContractDocumentsRequestMessage : AddContractDocumentsRequestMessageGenerated
    {
        /// <summary>
        /// Default Service constructor
        /// </summary>
        protected AddContractDocumentsRequestMessage()
            : base()
        {
        }

        /// <summary>
        /// Service constructor that builds the contract using the invoker authentication token
        /// </summary>
        public AddContractDocumentsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Service constructor that builds the contract from an authenticated request authentication token
        /// </summary>
        public AddContractDocumentsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
    [MessageContract]
    public partial class AddContractDocumentsResponseMessage : AddContractDocumentsResponseMessageGenerated
    {
        /// <summary>
        /// Default constructor for the response
        /// </summary>
        public AddContractDocumentsResponseMessage()
        {
        }
    }
}
