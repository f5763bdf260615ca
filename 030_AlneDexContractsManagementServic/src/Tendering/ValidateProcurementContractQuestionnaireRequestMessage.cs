namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    using System.Web;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;


    /// <summary>
    /// A complex type that denotes a request message wrapper for ValidateProcurementContractQuestionnaire method
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ValidateProcurementContractQuestionnaireRequestMessage : ValidateProcurementContractQuestionnaireRequestMessageGenerated
    {
        /// <summary>
        /// Protected initializer of ValidateProcurementContractQuestionnaireRequestMessage requires instantiation with using explicit parameters by child classes
        /// </summary>
        protected ValidateProcurementContractQuestionnaireRequestMessage() : base()
        {
        }

        /// <summary>
        /// Supplies the caller identity to the base request through IRequestCaller.
        /// </summary>
        public ValidateProcurementContractQuestionnaireRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Builds the request from existing request message info instead of a caller.
        /// </summary>
        public ValidateProcurementContractQuestionnaireRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
