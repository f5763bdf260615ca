/*
 * Gives the generated request its final name and restates each constructor, since constructors are
 * not inherited in C#.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class MoveCipheredFilesInProcedureInboxRequestMessage : MoveCipheredFilesInProcedureInboxRequestMessageGenerated
                                                                           {
        /// <summary>
        /// Protected, because dropping it would let the compiler add a public parameterless
        /// constructor.
        /// </summary>
        protected MoveCipheredFilesInProcedureInboxRequestMessage() : base() { }
    
        public MoveCipheredFilesInProcedureInboxRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public MoveCipheredFilesInProcedureInboxRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


    }
}
