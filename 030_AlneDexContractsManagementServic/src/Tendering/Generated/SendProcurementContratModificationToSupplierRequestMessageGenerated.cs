/*
 * Request message contract for a contract modification. It carries the modification object, the
 * current step metadata, a list of related contract identifiers, and a reply envelope. Caller
 * context comes through the public constructors from the base type, and the four members are then
 * set independently.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA.CustomMethod;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
	public  partial class SendProcurementContratModificationToSupplierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

		private ProcurementContractModificationDataContract _contractModification;
		
		private StepMetaDataDataContract _currentStep;
		
		/// <summary>
		/// A list of plain strings; nothing here checks for duplicates, empties or nulls among the
		/// identifiers.
		/// </summary>
		private CustomListDataContract<string> _selectedRelatedProcurementContractUniqueIdentifiers;
		
		/// <summary>
		/// Stored by reference and passed through unchanged; null is allowed.
		/// </summary>
		private ReplyEnvelopeDataContract _currentEnvelope;
		
		/// <summary>
		/// Protected, so callers outside the hierarchy must provide a caller or request info.
		/// </summary>
		protected SendProcurementContratModificationToSupplierRequestMessageGenerated() : base () { }

		public SendProcurementContratModificationToSupplierRequestMessageGenerated(IRequestCaller reqCaller)
		  	: base(reqCaller)
		{
		}

		public SendProcurementContratModificationToSupplierRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember]
		public ProcurementContractModificationDataContract ContractModification
		{
			get
			{
				return _contractModification;
			}
			set
			{
				 _contractModification = value;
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
		public CustomListDataContract<string> SelectedRelatedProcurementContractUniqueIdentifiers
		{
			get
			{
				return _selectedRelatedProcurementContractUniqueIdentifiers;
			}
			set
			{
				 _selectedRelatedProcurementContractUniqueIdentifiers = value;
			}
		}

		[MessageBodyMember]
		public ReplyEnvelopeDataContract CurrentEnvelope
		{
			get
			{
				return _currentEnvelope;
			}
			set
			{
				 _currentEnvelope = value;
			}
		}

		/// <summary>
		/// Holds elements the serializer could not map, so they can be written back.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
