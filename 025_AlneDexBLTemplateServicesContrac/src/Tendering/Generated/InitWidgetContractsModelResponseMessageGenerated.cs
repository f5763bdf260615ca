/*
 * Holds the WCF response body for initialising the contracts widget model. It returns two
 * independent lists of sales contract query results, together with the current contract notice,
 * dossier and procedure profile instance. Each property is an unchecked get/set over its private
 * field, and ExtensionData supports IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Each MessageBodyMember property is written as a separate element of the message body.
	/// </summary>
	[MessageContract]
	public class InitWidgetContractsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region "Private members"
        /// <summary>
        /// SalesContracts and SalesContractsGrid share one element type but are separate fields;
        /// filling one does not fill the other.
        /// </summary>
        private CustomListDataContract<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract> _salesContracts;
        private CustomListDataContract<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract> _salesContractsGrid;
        /// <summary>
        /// These current-context references are independent and may each be null if the service
        /// does not set them.
        /// </summary>
        private ContractNoticeRefDataContract _currentContractNotice;
        private OpportunityDossierDataContract _currentDossier;
        private ProcedureProfileInstanceDataContract _currentPPI;
        #endregion

        #region "Public members"
        
        [MessageBodyMember]
        public CustomListDataContract<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract> SalesContracts
        {
            get { return this._salesContracts; }
            set { this._salesContracts = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract> SalesContractsGrid
        {
            get { return this._salesContractsGrid; }
            set { this._salesContractsGrid = value; }
        }
        
        [MessageBodyMember]
        public ContractNoticeRefDataContract CurrentContractNotice
        {
            get { return this._currentContractNotice; }
            set { this._currentContractNotice = value; }
        }
        
        [MessageBodyMember]
        public OpportunityDossierDataContract CurrentDossier
        {
            get { return this._currentDossier; }
            set { this._currentDossier = value; }
        }
        
        [MessageBodyMember]
        public ProcedureProfileInstanceDataContract CurrentPPI
        {
            get { return this._currentPPI; }
            set { this._currentPPI = value; }
        }
        
        
        /// <summary>
        /// Excluded from formatter-based runtime serialization; it only backs ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Keeps unrecognised elements for DataContractSerializer so they can be written back; it
        /// is not a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
