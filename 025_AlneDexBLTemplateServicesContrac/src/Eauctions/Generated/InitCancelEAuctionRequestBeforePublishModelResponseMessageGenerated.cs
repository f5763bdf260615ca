/*
 * Carries the reply for the cancel-before-publish model as a WCF message contract with three body
 * parts. These are the current step metadata, the current procedure request and a terms-of-use
 * text for the cancellation. Each is set on its own and any of them may be null independently. An
 * ExtensionData slot keeps unrecognised content.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    /// <summary>
    /// Response message provided as the output of the InitCancelEAuctionRequestBeforePublishModelService operation.
    /// </summary>
    [MessageContract]
    public class InitCancelEauctionRequestBeforePublishModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Message Parts Definitions
        /// <summary>
        /// Null until assigned. It holds the step metadata object from the procedure profile
        /// contracts as given.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        /// <summary>
        /// Independent of the step, and nothing here checks that the two belong together.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentRequest;
        /// <summary>
        /// Text passed through unchanged, with no length or content check.
        /// </summary>
        private string _eauctionRequestCancelTermsOfUseBeforePublish;

        /// <summary>
        /// CurrentStep
        /// </summary>
		[MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        /// <summary>
        /// CurrentRequest
        /// </summary>
		[MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequest
        {
            get { return _currentRequest; }
            set { _currentRequest = value; }
        }

        /// <summary>
        /// EauctionRequestCancelTermsOfUseBeforePublish
        /// </summary>
		[MessageBodyMember]
        public string EauctionRequestCancelTermsOfUseBeforePublish
        {
            get { return _eauctionRequestCancelTermsOfUseBeforePublish; }
            set { _eauctionRequestCancelTermsOfUseBeforePublish = value; }
        }
        #endregion
        #region IExtensibleDataObject
        /// <summary>
        /// NonSerialized keeps this out of formatter serialization, and ExtensionData is its
        /// accessor.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A DataContractSerializer can park unrecognised elements here so that they are written
        /// back out on a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
    }
}
