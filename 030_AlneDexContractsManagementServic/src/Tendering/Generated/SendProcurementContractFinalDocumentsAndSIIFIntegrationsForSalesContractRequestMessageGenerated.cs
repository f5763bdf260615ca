/*
 * Request message contract that pairs document changes for a contract with two integration
 * objects. It carries company, target company and contract codes, removal and addition lists, a
 * list of final documents, and the SIIF and SIIF commitment integration objects. Every member is a
 * separate body member with pass-through accessors, so any of them may arrive null.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA.CustomMethod;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
	public  partial class SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

		private string _companyCode;
		
		private string _targetCompanyCode;
		
		private string _contractUniqueIdentifier;
		
		private CustomListDataContract<DocumentDataContract> _removeDocumentList;
		
		private CustomListDataContract<DocumentDataContract> _addDocumentList;
		
		/// <summary>
		/// A third list kept apart from the add and remove lists; nothing here relates or
		/// de-duplicates their entries.
		/// </summary>
		private CustomListDataContract<DocumentDataContract> _contractFinalDocuments;
		
		/// <summary>
		/// The two integration objects are independent members, so either can be sent without the
		/// other.
		/// </summary>
		private SIIFIntegrationDataContract _sIIFIntegration;
		
		private SIIFCommitmentIntegrationDataContract _sIIFCommitmentIntegration;
		
		/// <summary>
		/// Protected, so outside code must supply caller context through a public constructor.
		/// </summary>
		protected SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessageGenerated() : base () { }

		public SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessageGenerated(IRequestCaller reqCaller)
		  	: base(reqCaller)
		{
		}

		public SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				 _companyCode = value;
			}
		}

		[MessageBodyMember]
		public string TargetCompanyCode
		{
			get
			{
				return _targetCompanyCode;
			}
			set
			{
				 _targetCompanyCode = value;
			}
		}

		[MessageBodyMember]
		public string ContractUniqueIdentifier
		{
			get
			{
				return _contractUniqueIdentifier;
			}
			set
			{
				 _contractUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// The getter returns the list instance itself, so edits to it after assignment change what
		/// this message carries.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> RemoveDocumentList
		{
			get
			{
				return _removeDocumentList;
			}
			set
			{
				 _removeDocumentList = value;
			}
		}

		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> AddDocumentList
		{
			get
			{
				return _addDocumentList;
			}
			set
			{
				 _addDocumentList = value;
			}
		}

		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> ContractFinalDocuments
		{
			get
			{
				return _contractFinalDocuments;
			}
			set
			{
				 _contractFinalDocuments = value;
			}
		}

		[MessageBodyMember]
		public SIIFIntegrationDataContract SIIFIntegration
		{
			get
			{
				return _sIIFIntegration;
			}
			set
			{
				 _sIIFIntegration = value;
			}
		}

		[MessageBodyMember]
		public SIIFCommitmentIntegrationDataContract SIIFCommitmentIntegration
		{
			get
			{
				return _sIIFCommitmentIntegration;
			}
			set
			{
				 _sIIFCommitmentIntegration = value;
			}
		}

		/// <summary>
		/// Retains unmapped incoming elements so they can be re-emitted.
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
