using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
{
    /// <summary>
    ///     <c>InitSelectEvaluationTeamModelRequestMessage</c>, implements the initselectevaluationteammodel request message.
    /// </summary>
    [MessageContract]
    public class InitSelectEvaluationTeamModelRequestMessage : Generated.InitSelectEvaluationTeamModelRequestMessageGenerated
    {
        #region protected constructor

        /// <summary>
        ///     Default Constructor.
        /// </summary>
        protected InitSelectEvaluationTeamModelRequestMessage()
        {
        } // InitSelectEvaluationTeamModelRequestMessage

        #endregion

        #region public constructors
        /// <summary>
        ///     Constructor that takes a request caller interface.
        /// </summary>
        /// <param name="reqCaller">Instance object implementing IRequestCaller.</param>
        public InitSelectEvaluationTeamModelRequestMessage(IRequestCaller reqCaller) 
            : base(reqCaller)
        {
        } // InitSelectEvaluationTeamModelRequestMessage

        /// <summary>
        ///     Constructor that takes a request message info instance.
        /// </summary>
        /// <param name="reqInfo">Instance of RequestMessageInfo.</param>
        public InitSelectEvaluationTeamModelRequestMessage(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        } // InitSelectEvaluationTeamModelRequestMessage
        #endregion

    } // InitSelectEvaluationTeamModelRequestMessage
} // namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
