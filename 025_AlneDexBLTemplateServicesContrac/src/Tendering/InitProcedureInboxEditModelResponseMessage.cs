/*
 * WCF response message for the inbox edit model. The class adds no members and inherits all its
 * content from the generated base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureInboxEditModelResponseMessage : InitProcedureInboxEditModelResponseMessageGenerated
    {        

        

        /// <summary>
        /// Public and parameterless, so a response can be built directly; it only runs the base
        /// constructor.
        /// </summary>
        public InitProcedureInboxEditModelResponseMessage() 
            : base()
        {

        }
    }
}
