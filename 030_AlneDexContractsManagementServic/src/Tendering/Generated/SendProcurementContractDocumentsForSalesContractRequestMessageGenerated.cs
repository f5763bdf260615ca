/*
 * Request message contract for moving documents between two companies for one contract. It carries
 * company and target company codes, a document type, the contract identifier, and three document
 * lists for removal, addition and update. The lists are independent body members over plain
 * fields.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA.CustomMethod;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
	public  partial class SendProcurementContractDocumentsForSalesContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

		private string _companyCode;
		
		private string _targetCompanyCode;
		
		/// <summary>
		/// Stored as given; a null value is passed through without a default being chosen here.
		/// </summary>
		private ContractDocumentTypeDataContract _contractDocumentType;
		
		private string _contractUniqueIdentifier;
		
		/// <summary>
		/// The three lists are separate. This type does not stop a document from appearing in more
		/// than one, and a null list stays distinct from an empty one on the wire.
		/// </summary>
		private CustomListDataContract<DocumentDataContract> _removeDocumentList;
		
		private CustomListDataContract<DocumentDataContract> _addDocumentList;
		
		private CustomListDataContract<DocumentDataContract> _updateDocumentList;
		
		protected SendProcurementContractDocumentsForSalesContractRequestMessageGenerated() : base () { }

		public SendProcurementContractDocumentsForSalesContractRequestMessageGenerated(IRequestCaller reqCaller)
		  	: base(reqCaller)
		{
		}

		public SendProcurementContractDocumentsForSalesContractRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		/// <summary>
		/// Company codes are opaque strings here; nothing checks that source and target differ.
		/// </summary>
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
		public ContractDocumentTypeDataContract ContractDocumentType
		{
			get
			{
				return _contractDocumentType;
			}
			set
			{
				 _contractDocumentType = value;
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
		public CustomListDataContract<DocumentDataContract> UpdateDocumentList
		{
			get
			{
				return _updateDocumentList;
			}
			set
			{
				 _updateDocumentList = value;
			}
		}

		/// <summary>
		/// Preserves unknown elements for round-tripping under IExtensibleDataObject.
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
