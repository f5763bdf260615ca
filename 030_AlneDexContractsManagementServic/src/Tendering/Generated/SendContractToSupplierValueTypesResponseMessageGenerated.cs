/*
 * Response message contract that returns a step metadata object with a redirect flag, an error
 * text, and the contract and financial dossier objects. Each value is its own body member over a
 * plain backing field. Members left unset travel as null, or as false for the flag.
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
	public  partial class SendContractToSupplierValueTypesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		private StepMetaDataDataContract _dorviFen;
		
		/// <summary>
		/// Defaults to false when never set, so a reader cannot tell an unset flag from an explicit
		/// false.
		/// </summary>
		private bool _needsRedirectToDorviFen;
		
		/// <summary>
		/// Free text with no accompanying code; null and empty both pass through unchanged.
		/// </summary>
		private string _errorMessage;
		
		private ProcurementContractDataContract _sentContract;
		
		private FinancialDossierDataContract _sentDossier;
		
		[MessageBodyMember]
		public StepMetaDataDataContract DorviFen
		{
			get
			{
				return _dorviFen;
			}
			set
			{
				 _dorviFen = value;
			}
		}

		[MessageBodyMember]
		public bool NeedsRedirectToDorviFen
		{
			get
			{
				return _needsRedirectToDorviFen;
			}
			set
			{
				 _needsRedirectToDorviFen = value;
			}
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				 _errorMessage = value;
			}
		}

		/// <summary>
		/// The getter returns the stored reference rather than a copy, so changes made through it
		/// affect this message.
		/// </summary>
		[MessageBodyMember]
		public ProcurementContractDataContract SentContract
		{
			get
			{
				return _sentContract;
			}
			set
			{
				 _sentContract = value;
			}
		}

		[MessageBodyMember]
		public FinancialDossierDataContract SentDossier
		{
			get
			{
				return _sentDossier;
			}
			set
			{
				 _sentDossier = value;
			}
		}

		/// <summary>
		/// Receives unknown elements during deserialization so they survive a round trip through
		/// this type.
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
