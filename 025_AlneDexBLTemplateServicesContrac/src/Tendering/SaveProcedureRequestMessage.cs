namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The save procedure request message.
    /// </summary>
    [MessageContract]
    public class SaveProcedureRequestMessage : SaveProcedureRequestMessageGenerated
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestMessage" /> class.
        /// </summary>
        protected SaveProcedureRequestMessage()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public SaveProcedureRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public SaveProcedureRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
