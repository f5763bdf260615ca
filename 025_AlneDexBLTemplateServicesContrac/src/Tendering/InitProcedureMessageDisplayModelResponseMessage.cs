/*
 * WCF response message for the message display model. It adds no members to the generated base
 * class, which holds the content.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureMessageDisplayModelResponseMessage : InitProcedureMessageDisplayModelResponseMessageGenerated
    {        

        

        /// <summary>
        /// Public and parameterless, so a response can be built directly; it only calls the base.
        /// </summary>
        public InitProcedureMessageDisplayModelResponseMessage() 
            : base()
        {

        }
    }
}
