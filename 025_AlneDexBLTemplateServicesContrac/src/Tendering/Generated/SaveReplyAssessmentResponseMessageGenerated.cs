/*
 * Returns the result of a save-reply-assessment call as a WCF message contract. The body carries a
 * success flag, an error text, the saved reply analysis and the current reply assessment. Every
 * property passes its field through, so a new instance has Success set to false and every other
 * member null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public class SaveReplyAssessmentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// This flag defaults to false, so the service has to set it explicitly for a successful
        /// outcome to show.
        /// </summary>
        private bool _success;
                private string _errorMessage;
                private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _savedReplyAnalysis;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAssessmentDataContract _currentReplyAssessment;


        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization, and it is never written as
        /// a body element.
        /// </summary>
        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [System.ServiceModel.MessageBodyMember()]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract SavedReplyAnalysis
        {
            get { return _savedReplyAnalysis; }
            set { _savedReplyAnalysis = value; }
        }  
                  
        /// <summary>
        /// This is a different data contract type from SavedReplyAnalysis. The two are set
        /// independently, and nothing here keeps them consistent with each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAssessmentDataContract CurrentReplyAssessment
        {
            get { return _currentReplyAssessment; }
            set { _currentReplyAssessment = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public SaveReplyAssessmentResponseMessageGenerated()
        {
        }
    }
}
