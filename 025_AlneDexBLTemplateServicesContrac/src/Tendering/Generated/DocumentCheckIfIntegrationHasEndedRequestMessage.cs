using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;

using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class DocumentCheckIfIntegrationHasEndedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Variables
		
		/// <summary>
		/// An external identifier kept as a string, so no numeric parsing or length rule applies
		/// here.
		/// </summary>
		private System.String _documentUniqueIdentifier;
				
		/// <summary>
		/// State sent as a string rather than an enum, so unknown values reach the service
		/// unchanged and casing matters to whatever compares it.
		/// </summary>
		private System.String _documentState;
				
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
		protected DocumentCheckIfIntegrationHasEndedRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DocumentCheckIfIntegrationHasEndedRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DocumentCheckIfIntegrationHasEndedRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		
		/// <summary>
		/// <para>
		/// The external unique identifier from the document.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.String DocumentUniqueIdentifier
		{
			// Null or empty is not rejected by the contract.
			get { return _documentUniqueIdentifier; }
			set { _documentUniqueIdentifier = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// The document state type
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.String DocumentState
		{
			// Plain accessor; the allowed state names are not listed in this message.
			get { return _documentState; }
			set { _documentState = value; }
		}
		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Round-trip store for members from newer contract versions.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DocumentCheckIfIntegrationHasEndedRequestMessage : DocumentCheckIfIntegrationHasEndedRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DocumentCheckIfIntegrationHasEndedRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DocumentCheckIfIntegrationHasEndedRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DocumentCheckIfIntegrationHasEndedRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
