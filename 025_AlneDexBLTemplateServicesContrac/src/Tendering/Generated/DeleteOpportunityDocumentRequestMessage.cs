using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;



using AlneDex.Services.Marketplace.Contracts.Tendering;


using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class DeleteOpportunityDocumentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Variables
		
		/// <summary>
		/// Both ids are Int64 value types, so a field the caller never sets travels as zero rather
		/// than being absent; zero cannot be told apart from an unset id here.
		/// </summary>
		private System.Int64 _documentId;
		/// <summary>
		/// Sent alongside the document id in the same body; nothing in this message says which of
		/// the two the handler acts on when both are set.
		/// </summary>
		private System.Int64 _documentGroupDetailId;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
      		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteOpportunityDocumentRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteOpportunityDocumentRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteOpportunityDocumentRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		
		/// <summary>
		/// <para>
		/// Internal id of the document to delete.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Int64 DocumentId
		{
			// Plain pass-through accessor with no range check; negative or zero ids reach the
			// service unchanged.
			get { return _documentId; }
			set { _documentId = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// Internal id of the group request to delete.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Int64 DocumentGroupDetailId
		{
			// No validation on the group detail id; the same zero-as-unset rule applies as for the
			// document id.
			get { return _documentGroupDetailId; }
			set { _documentGroupDetailId = value; }
		}
		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Holds members sent by a newer contract so they survive a round trip; the field is
			// marked NonSerialized, so only the data contract serializer carries it.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DeleteOpportunityDocumentRequestMessage : DeleteOpportunityDocumentRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteOpportunityDocumentRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteOpportunityDocumentRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteOpportunityDocumentRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
