namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Concrete request type that services use; it only forwards to the generated base
    /// constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSectionEditModelRequestMessage : InitDataSheetSectionEditModelRequestMessageGenerated
    {

        /// <summary>
        /// Needed because the base parameterless constructor is protected; without it this class
        /// could not be created without arguments.
        /// </summary>
        protected InitDataSheetSectionEditModelRequestMessage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSectionEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public InitDataSheetSectionEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSectionEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public InitDataSheetSectionEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
