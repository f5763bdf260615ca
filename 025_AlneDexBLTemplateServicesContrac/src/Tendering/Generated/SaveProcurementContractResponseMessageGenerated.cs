/*
 * Returns the outcome of a save-procurement-contract call as a WCF message contract. The body
 * carries the saved contract and financial dossier, an error text, a state label, and a step value
 * with a bool tied to it. Every property simply stores and returns its field, so unset members
 * stay null or false.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Each property name becomes its body element name and, with no Order values, also fixes its
    /// alphabetical position, so a rename changes the response that clients receive.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveProcurementContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _savedContract;
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _savedDossier;
        private string _stateLabel;


        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization, and it is not a body
        /// member, so it never appears in the SOAP body.
        /// </summary>
        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get { return _dorviFen; }
            set { _dorviFen = value; }
        }

        /// <summary>
        /// This is a plain bool, so it reads false unless the service sets it. DorviFen is assigned
        /// independently, so DorviFen can be non-null while this flag is false.
        /// </summary>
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract SavedContract
        {
            get { return _savedContract; }
            set { _savedContract = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract SavedDossier
        {
            get { return _savedDossier; }
            set { _savedDossier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string StateLabel
        {
            get { return _stateLabel; }
            set { _stateLabel = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        /// <summary>
        /// Unlike the request classes, this constructor passes no caller or RequestMessageInfo to
        /// the base, and every member starts null or false.
        /// </summary>
        public SaveProcurementContractResponseMessageGenerated()
        {
        }
    }
}
