/*
 * Defines the response body for initialising the reply assessment edit model. It returns the
 * current procedure assessment, reply analysis and reply assessment objects, together with the
 * reply unique identifier and the supplier name. It also returns a task approval model key, the
 * current step metadata and a parent model key. Each value is a private field behind a plain
 * property marked as a WCF message body member, so each is a separate body part. The class sets no
 * defaults and links no field to another, so any value the service leaves unset reaches the reader
 * as null.
 */
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitReplyAssessmentEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private ProcedureAssessmentDataContract _currentProcedureAssessment;

        /// <summary>
        /// The reply identifier and the supplier name are independent strings; nothing here checks
        /// that they describe the same reply as CurrentReplyAnalysis.
        /// </summary>
        private string _replyUniqueIdentifier;

        private string _supplierName;

        private ReplyAnalysisDataContract _currentReplyAnalysis;

        private ReplyAssessmentDataContract _currentReplyAssessment;

        /// <summary>
        /// Both model keys are plain strings, and this type does not check that either refers to an
        /// existing model.
        /// </summary>
        private string _taskApprovalModelKey;

        /// <summary>
        /// The step metadata can be null independently of the key strings, since each is set on its
        /// own.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        private string _parentModelKey;

        /// <summary>
        /// Unknown members for IExtensibleDataObject round trips. The field is NonSerialized, and
        /// its property is not a body member.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public ProcedureAssessmentDataContract CurrentProcedureAssessment
        {
            get
            {
                return _currentProcedureAssessment;
            }
            set
            {
                _currentProcedureAssessment = value;
            }
        }

        [MessageBodyMember]
        public string ReplyUniqueIdentifier
        {
            get
            {
                return _replyUniqueIdentifier;
            }
            set
            {
                _replyUniqueIdentifier = value;
            }
        }

        [MessageBodyMember]
        public string SupplierName
        {
            get
            {
                return _supplierName;
            }
            set
            {
                _supplierName = value;
            }
        }

        [MessageBodyMember]
        public ReplyAnalysisDataContract CurrentReplyAnalysis
        {
            get
            {
                return _currentReplyAnalysis;
            }
            set
            {
                _currentReplyAnalysis = value;
            }
        }

        [MessageBodyMember]
        public ReplyAssessmentDataContract CurrentReplyAssessment
        {
            get
            {
                return _currentReplyAssessment;
            }
            set
            {
                _currentReplyAssessment = value;
            }
        }

        [MessageBodyMember]
        public string TaskApprovalModelKey
        {
            get
            {
                return _taskApprovalModelKey;
            }
            set
            {
                _taskApprovalModelKey = value;
            }
        }

        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            get
            {
                return _currentStep;
            }
            set
            {
                _currentStep = value;
            }
        }

        [MessageBodyMember]
        public string ParentModelKey
        {
            get
            {
                return _parentModelKey;
            }
            set
            {
                _parentModelKey = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
