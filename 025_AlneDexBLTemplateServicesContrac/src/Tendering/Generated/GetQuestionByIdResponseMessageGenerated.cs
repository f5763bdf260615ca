/*
 * Declares the WCF response message that returns a single question in its body, typed as the
 * IQuestionDataContract interface.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetQuestionByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Typed as an interface, so any implementation can be assigned here. It stays null until
        /// set, and readers must handle a missing question.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract _question;
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract Question
        {
            get
            {
                return this._question;
            }
            set
            {
                this._question = value;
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
    }
}
