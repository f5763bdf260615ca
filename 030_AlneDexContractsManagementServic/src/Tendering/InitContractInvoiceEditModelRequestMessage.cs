/*
 * Extends the invoice edit model request without adding members; it only repeats the base
 * constructors.
 */
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractInvoiceEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractInvoiceEditModelRequestMessageGenerated
    {

        /// <summary>
        /// C# does not inherit constructors, so each base constructor is repeated here and
        /// forwarded unchanged.
        /// </summary>
        protected InitContractInvoiceEditModelRequestMessage() : base()
        {
        }

        public InitContractInvoiceEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitContractInvoiceEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

    }
}
