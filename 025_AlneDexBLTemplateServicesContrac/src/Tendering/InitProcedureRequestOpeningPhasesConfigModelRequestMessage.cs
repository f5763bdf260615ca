/*
 * Wraps the generated opening-phases config request without adding members; its three constructors
 * forward unchanged to the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;

    /// <summary>
    /// Message for the operation GetProcedureRequestOpeningPhasesConfigModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestOpeningPhasesConfigModelRequestMessage : InitProcedureRequestOpeningPhasesConfigModelRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructors are not inherited in C#, so each one is redeclared here; without them this
        /// type could not be built from a caller or message info.
        /// </summary>
        protected InitProcedureRequestOpeningPhasesConfigModelRequestMessage() : base()
        {
        }


        public InitProcedureRequestOpeningPhasesConfigModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitProcedureRequestOpeningPhasesConfigModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        

        

    }
}
