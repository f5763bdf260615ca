/*
 * Returns the result of saving an interested list to publish as four body members: the Sucess
 * flag, an error message, the saved list and the DorviFen step. It declares no constructor, so the
 * implicit public one chains to the base response type's parameterless constructor, and every
 * property is an unvalidated get/set over a private field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveProcedureInterestedListToPublishResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false; the wire element takes the property name Sucess, so clients must use
        /// that spelling.
        /// </summary>
        private bool _sucess;

        private string _errorMessage;

        /// <summary>
        /// Same contract type as CurrentInterestedListToPublish on the request; null unless set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInterestedListToPublishDataContract _savedList;

        /// <summary>
        /// Null unless the service assigns a step.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Sucess
        {
            get
            {
                return this._sucess;
            }
            set
            {
                this._sucess = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInterestedListToPublishDataContract SavedList
        {
            get
            {
                return this._savedList;
            }
            set
            {
                this._savedList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not sent as a body element.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
