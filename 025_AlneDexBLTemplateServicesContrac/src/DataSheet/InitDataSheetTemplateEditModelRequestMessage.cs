namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Concrete template edit request that forwards to the generated constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetTemplateEditModelRequestMessage : InitDataSheetTemplateEditModelRequestMessageGenerated
    {

        /// <summary>
        /// Keeps the protected parameterless constructor for serialization and subclasses.
        /// </summary>
        protected InitDataSheetTemplateEditModelRequestMessage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetTemplateEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public InitDataSheetTemplateEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetTemplateEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public InitDataSheetTemplateEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
