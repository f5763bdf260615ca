/*
 * Exposes the InitReplyAnalysisEditModel response in the Tendering namespace by deriving from
 * InitReplyAnalysisEditModelResponseMessageGenerated. It keeps the same wrapper name and namespace
 * and adds no members.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // Data contract for message
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitReplyAnalysisEditModelResponse", 
        WrapperNamespace="http://tendering.bltemplate.alnedex.net/messages")]
    public class InitReplyAnalysisEditModelResponseMessage : InitReplyAnalysisEditModelResponseMessageGenerated
    {
        #region Members


        #endregion


        #region Constructors

        public InitReplyAnalysisEditModelResponseMessage()
        {
        }
    
        #endregion
    }
}
