/*
 * Declares the WCF response message that holds a list of questionnaire document items. The item
 * type comes from the shared documents contracts namespace rather than the tendering one.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetQuestionnaireDocumentsByReplyDataIDResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Null until assigned. The getter returns the same list reference the setter stored, so
        /// changes made to that list after assignment appear in the message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemDataContract> _questionnaireDocuments;
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemDataContract> QuestionnaireDocuments
        {
            get
            {
                return this._questionnaireDocuments;
            }
            set
            {
                this._questionnaireDocuments = value;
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
