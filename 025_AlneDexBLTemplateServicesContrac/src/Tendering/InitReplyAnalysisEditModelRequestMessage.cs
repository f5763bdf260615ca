/*
 * Exposes the InitReplyAnalysisEditModel request in the Tendering namespace by deriving from
 * InitReplyAnalysisEditModelRequestMessageGenerated, with the same wrapper name and namespace and
 * no new members.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // Data contract for message
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitReplyAnalysisEditModelRequest", 
        WrapperNamespace="http://tendering.bltemplate.alnedex.net/messages")]
    public class InitReplyAnalysisEditModelRequestMessage : InitReplyAnalysisEditModelRequestMessageGenerated
    {
        #region Members


        #endregion

        #region Constructor

        /// <summary>
        /// Protected like the base constructor, so outside code must pass an IRequestCaller or a
        /// RequestMessageInfo to one of the public constructors.
        /// </summary>
        protected InitReplyAnalysisEditModelRequestMessage()
        {
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both public constructors forward their single argument unchanged to the matching base
        /// constructor.
        /// </summary>
        public InitReplyAnalysisEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitReplyAnalysisEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
