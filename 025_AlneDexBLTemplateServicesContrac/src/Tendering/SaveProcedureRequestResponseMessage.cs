namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    /// <summary>
    /// The save procedure request response message.
    /// </summary>
    [MessageContract]
    public class SaveProcedureRequestResponseMessage : SaveProcedureRequestResponseMessageGenerated
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestResponseMessage" /> class.
        /// </summary>
        public SaveProcedureRequestResponseMessage()
        {
        }
    }
}
