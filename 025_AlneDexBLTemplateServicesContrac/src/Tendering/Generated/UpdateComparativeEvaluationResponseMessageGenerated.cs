/*
 * Returns the evaluation object produced by a comparative evaluation update as the single body
 * member of a WCF message contract, plus extension data for the serializer.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateComparativeEvaluationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null unless the service assigns it, so a client should handle a response that has no
        /// evaluation.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationDataContract _updatedEvaluation;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationDataContract UpdatedEvaluation
        {
            get
            {
                return this._updatedEvaluation;
            }
            set
            {
                this._updatedEvaluation = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }

        /// <summary>
        /// Public, since a response needs no caller or request info to be built.
        /// </summary>
        public UpdateComparativeEvaluationResponseMessageGenerated() : base() {}
    }
}
