/*
 * Returns the result of saving a procurement contract modification as a WCF message contract. The
 * body carries the saved modification, a success flag, an error text, and a step value with its
 * own flag. Properties only store and return their fields, so a fresh instance starts with nulls
 * and both bools false.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public class SaveProcurementContratModificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _savedContractModification;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        /// <summary>
        /// Success defaults to false, so a response whose producer never sets it reads as
        /// unsuccessful even when ErrorMessage is null.
        /// </summary>
        private bool _success;


        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization, and it is not a body member
        /// either.
        /// </summary>
        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract SavedContractModification
        {
            get { return _savedContractModification; }
            set { _savedContractModification = value; }
        }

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

        [System.ServiceModel.MessageBodyMember()]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        /// <summary>
        /// No caller or RequestMessageInfo is passed to the base, and every member starts at its
        /// default.
        /// </summary>
        public SaveProcurementContratModificationResponseMessageGenerated()
        {
        }
    }
}
