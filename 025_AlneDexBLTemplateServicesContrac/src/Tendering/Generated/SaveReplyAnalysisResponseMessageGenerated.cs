/*
 * Returns a save-reply-analysis result as a WCF message contract. The body carries the saved reply
 * analysis, an error text, and a step value with a related bool. Getters and setters pass their
 * fields through untouched, and the public parameterless constructor passes nothing to the base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public class SaveReplyAnalysisResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        /// <summary>
        /// This is a plain bool, so it stays false unless the service sets it, whether or not
        /// DorviFen is filled.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _savedReplyAnalysis;


        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization, and as a non-body member it
        /// never reaches the SOAP body.
        /// </summary>
        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get { return _dorviFen; }
            set { _dorviFen = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool NeedsRedirectToDorviFen
        {
            get { return _needsRedirectToDorviFen; }
            set { _needsRedirectToDorviFen = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// This value is null when not set. The class does not tie it to ErrorMessage, so one being
        /// set does not rule out the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract SavedReplyAnalysis
        {
            get { return _savedReplyAnalysis; }
            set { _savedReplyAnalysis = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public SaveReplyAnalysisResponseMessageGenerated()
        {
        }
    }
}
