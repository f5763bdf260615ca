/*
 * Exposes the InitReceiptManagementModel response in the Tendering namespace by deriving from
 * InitReceiptManagementModelResponseMessageGenerated. It repeats the base wrapper name and
 * namespace and adds no members.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // Data contract for message
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitReceiptManagementModelResponse", 
        WrapperNamespace="http://tendering.bltemplate.alnedex.net/messages")]
    public class InitReceiptManagementModelResponseMessage : InitReceiptManagementModelResponseMessageGenerated
    {
        #region Members


        #endregion


        #region Constructors

        public InitReceiptManagementModelResponseMessage()
        {
        }
    
        #endregion
    }
}
