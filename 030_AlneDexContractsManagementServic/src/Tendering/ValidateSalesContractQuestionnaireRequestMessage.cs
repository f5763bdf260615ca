namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    using System.Web;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;


    /// <summary>
    /// A complex type that denotes a request message wrapper for ValidateSalesContractQuestionnaire method
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ValidateSalesContractQuestionnaireRequestMessage : ValidateSalesContractQuestionnaireRequestMessageGenerated
    {
        /// <summary>
        /// Protected initializer of ValidateSalesContractQuestionnaireRequestMessage requires instantiation with using explicit parameters by child classes
        /// </summary>
        protected ValidateSalesContractQuestionnaireRequestMessage() : base()
        {
        }

        /// <summary>
        /// Passes the caller identity through to the base request.
        /// </summary>
        public ValidateSalesContractQuestionnaireRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Builds the request from existing request message info.
        /// </summary>
        public ValidateSalesContractQuestionnaireRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
