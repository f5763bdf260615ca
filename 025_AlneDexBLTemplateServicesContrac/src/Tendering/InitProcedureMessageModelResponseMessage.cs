/*
 * WCF response message for the message model. It adds no members to the generated base class,
 * which holds all content.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureMessageModelResponseMessage : InitProcedureMessageModelResponseMessageGenerated
    {        

        

        /// <summary>
        /// Public and parameterless, so a response can be built directly; it only calls the base.
        /// </summary>
        public InitProcedureMessageModelResponseMessage() 
            : base()
        {

        }
    }
}
