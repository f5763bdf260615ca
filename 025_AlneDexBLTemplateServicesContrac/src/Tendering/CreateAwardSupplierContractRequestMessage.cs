/*
 * Wraps CreateAwardSupplierContractRequestMessageGenerated as the request message contract. It
 * adds no members, and each constructor passes its argument unchanged to the base constructor with
 * the same parameters.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateAwardSupplierContractRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardSupplierContractRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so other code must pass caller or request info to build a request.
        /// </summary>
        protected CreateAwardSupplierContractRequestMessage()
            : base()
        {
        }

        public CreateAwardSupplierContractRequestMessage(CD.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateAwardSupplierContractRequestMessage(CD.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
