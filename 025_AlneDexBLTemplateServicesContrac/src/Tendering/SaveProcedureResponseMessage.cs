namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    /// <summary>
    /// The save procedure response message.
    /// </summary>
    [MessageContract]
    public class SaveProcedureResponseMessage : SaveProcedureResponseMessageGenerated
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureResponseMessage" /> class.
        /// </summary>
        public SaveProcedureResponseMessage()
        {
        }
    }
}
