namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Concrete summary request; its constructors only pass through to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSumaryModelRequestMessage : InitDataSheetSumaryModelRequestMessageGenerated
    {

        /// <summary>
        /// Keeps the protected parameterless path that the base needs.
        /// </summary>
        protected InitDataSheetSumaryModelRequestMessage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSumaryModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public InitDataSheetSumaryModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSumaryModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public InitDataSheetSumaryModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
