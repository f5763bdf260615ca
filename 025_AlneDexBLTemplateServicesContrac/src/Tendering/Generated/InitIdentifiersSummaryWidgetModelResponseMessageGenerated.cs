/*
 * Carries the response body for the identifiers-summary widget model: the current document, a
 * contract notice, three nullable display flags, a unique identifier and a serial number as
 * strings, the current step metadata, and a list of external identifier results. The generated
 * class holds one private field per member behind plain get/set properties. The
 * Tendering-namespace class adds only a public parameterless constructor. All members start null.
 * The flags travel beside the data they name, so nothing here hides SerialNumber when
 * ShowSerialNumber is false or empties ExternalIntegrations when ShowExternalIdsTable is false;
 * the consumer must apply them.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /////////////////////////////////////////////////////////////////
    /// USAGE WARNING
    /// <br></br><br></br>This code is generated automatically, it is not advised to modify it.
    /// If you want to add custom methods to a generated class, you should do it in the nonGenerated partner class
    /// You do not need to change anything on this class specifically.    
    /// </summary>
    [MessageContract()]
    public class InitIdentifiersSummaryWidgetModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Holds whatever document object the setter was given; no code here derives it from
        /// UniqueIdentifier or checks that they match.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.IProcedureDocumentDataContract _currentDocument;
        
        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract _contractNotice;
        
        /// <summary>
        /// ContractNoticeView is carried alongside ContractNotice, and nothing here requires a
        /// notice to be present when the flag is true.
        /// </summary>
        private System.Nullable<bool> _contractNoticeView;
        
        private System.Nullable<bool> _showSerialNumber;
        
        private System.Nullable<bool> _showExternalIdsTable;
        
        /// <summary>
        /// UniqueIdentifier and SerialNumber are plain strings, neither checked for null or empty
        /// nor derived from CurrentDocument.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _serialNumber;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        /// <summary>
        /// External identifier results as a list; null when unassigned, as no code here creates an
        /// empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract> _externalIntegrations;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Written as its own body part; the getter and setter only read and store the field.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.IProcedureDocumentDataContract CurrentDocument
        {
            get
            {
                return this._currentDocument;
            }
            set
            {
                this._currentDocument = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract ContractNotice
        {
            get
            {
                return this._contractNotice;
            }
            set
            {
                this._contractNotice = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ContractNoticeView
        {
            get
            {
                return this._contractNoticeView;
            }
            set
            {
                this._contractNoticeView = value;
            }
        }
        
        /// <summary>
        /// A null ShowSerialNumber is distinct from false; reading Value without checking HasValue
        /// throws.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ShowSerialNumber
        {
            get
            {
                return this._showSerialNumber;
            }
            set
            {
                this._showSerialNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowExternalIdsTable
        {
            get
            {
                return this._showExternalIdsTable;
            }
            set
            {
                this._showExternalIdsTable = value;
            }
        }
        
        [MessageBodyMember()]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
            }
        }
        
        /// <summary>
        /// Step metadata is passed through as given, with no link to CurrentDocument checked.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetDataContract> ExternalIntegrations
        {
            get
            {
                return this._externalIntegrations;
            }
            set
            {
                this._externalIntegrations = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so its contents are not sent as part of the message body.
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Adds no members; it inherits every body part and supplies the public parameterless
    /// constructor.
    /// </summary>
    [MessageContract()]
    public class InitIdentifiersSummaryWidgetModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitIdentifiersSummaryWidgetModelResponseMessageGenerated
    {
        public InitIdentifiersSummaryWidgetModelResponseMessage()
        {
        }
    }
}
