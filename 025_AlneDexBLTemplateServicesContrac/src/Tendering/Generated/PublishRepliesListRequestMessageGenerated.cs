/*
 * Defines the request message for publishing a replies list as a WCF message contract. The
 * bidders-list request sends the list object, but this message identifies the list by the long
 * ProcedureBiddersRepliesListToPublishId. It also adds DocumentReprintFileIds, a dictionary from
 * string keys to DataSheetDocumentInformationDataContract entries. RequestUniqueIdentifier,
 * IsPublic and PhaseId complete the body. Properties pass values straight through, and
 * construction goes through a request caller or request info on RequestMessageDataContract.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public  class PublishRepliesListRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		/// <summary>
		/// Defaults to 0 when not assigned; the class accepts any long value.
		/// </summary>
		private long _procedureBiddersRepliesListToPublishId;
		private string _requestUniqueIdentifier;
		private bool _isPublic;
		/// <summary>
		/// Starts null and is never created here, so code that adds entries must first assign a
		/// dictionary. The getter returns that same instance, so changes made through it show up in
		/// the message.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentInformationDataContract> _documentReprintFileIds;
		private long _phaseId;

		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
        #region ctor
		protected PublishRepliesListRequestMessageGenerated() : base () 
		{
		}

		public PublishRepliesListRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishRepliesListRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

        #endregion ctor
		#region Properties

		[MessageBodyMember()]
		public long ProcedureBiddersRepliesListToPublishId 
		{ 
			get{ return _procedureBiddersRepliesListToPublishId; }
			set { _procedureBiddersRepliesListToPublishId = value; }
		}

		[MessageBodyMember()]
		public string RequestUniqueIdentifier 
		{ 
			get{ return _requestUniqueIdentifier; }
			set { _requestUniqueIdentifier = value; }
		}

		[MessageBodyMember()]
		public bool IsPublic 
		{ 
			get{ return _isPublic; }
			set { _isPublic = value; }
		}

		[MessageBodyMember()]
		public System.Collections.Generic.Dictionary<string, AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentInformationDataContract> DocumentReprintFileIds 
		{ 
			get{ return _documentReprintFileIds; }
			set { _documentReprintFileIds = value; }
		}

		[MessageBodyMember()]
		public long PhaseId 
		{ 
			get{ return _phaseId; }
			set { _phaseId = value; }
		}

		/// <summary>
        ///Gets/Sets the extension data assigned to this entity.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
				return _extensionDataField;
            }
            set
            {
				_extensionDataField = value;
            }
        }


		#endregion Properties

		#region Public Methods

		#endregion 
	}
}
