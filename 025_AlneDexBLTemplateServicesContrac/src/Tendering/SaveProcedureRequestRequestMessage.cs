namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The save procedure request request message.
    /// </summary>
    [MessageContract]
    public class SaveProcedureRequestRequestMessage : SaveProcedureRequestRequestMessageGenerated
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestRequestMessage" /> class.
        /// </summary>
        protected SaveProcedureRequestRequestMessage()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public SaveProcedureRequestRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public SaveProcedureRequestRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
