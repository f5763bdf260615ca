namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[System.ServiceModel.MessageContract]
    public class AddEvaluationConfigItemRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddEvaluationConfigItemRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected AddEvaluationConfigItemRequestMessage() : base() { }
        /// <param name="reqCaller">The requesting entity.</param>
        public AddEvaluationConfigItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public AddEvaluationConfigItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
