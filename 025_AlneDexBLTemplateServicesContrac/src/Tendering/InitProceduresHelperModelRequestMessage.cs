/*
 * Wraps the generated helpers-model request without adding members; its three constructors forward
 * unchanged to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;

    /// <summary>
    /// Message for the operation GetProceduresHelperModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProceduresHelperModelRequestMessage : InitProceduresHelperModelRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// Redeclared because C# does not inherit constructors; protected keeps parameterless
        /// creation to derived classes and serializers.
        /// </summary>
        protected InitProceduresHelperModelRequestMessage() : base()
        {
        }


        public InitProceduresHelperModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitProceduresHelperModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        

        

    }
}
