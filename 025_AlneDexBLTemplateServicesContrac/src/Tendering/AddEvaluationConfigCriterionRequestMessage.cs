namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[System.ServiceModel.MessageContract]
    public class AddEvaluationConfigCriterionRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddEvaluationConfigCriterionRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected AddEvaluationConfigCriterionRequestMessage() : base() { }
        /// <param name="reqCaller">The requesting entity.</param>
        public AddEvaluationConfigCriterionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public AddEvaluationConfigCriterionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
