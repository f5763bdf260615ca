/*
 * Defines the request message for publishing a bidders list as a WCF message contract. Its body
 * carries the list itself as a ProcedureBiddersRepliesListToPublishDataContract, a
 * RequestUniqueIdentifier string, an IsPublic flag and a PhaseId. Each property passes its value
 * straight to its field. Requests are built from a request caller or request info handed to the
 * base RequestMessageDataContract.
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
	public  class PublishBiddersListRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		/// <summary>
		/// Null unless assigned; this class does not require it to be set before the message is
		/// sent.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract _biddersList;
		private string _requestUniqueIdentifier;
		/// <summary>
		/// Plain bool, so leaving it unset sends false.
		/// </summary>
		private bool _isPublic;
		/// <summary>
		/// Defaults to 0 when not assigned; nothing here rejects zero or negative values.
		/// </summary>
		private long _phaseId;

		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
        #region ctor
		protected PublishBiddersListRequestMessageGenerated() : base () 
		{
		}

		public PublishBiddersListRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishBiddersListRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

        #endregion ctor
		#region Properties

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract BiddersList 
		{ 
			get{ return _biddersList; }
			set { _biddersList = value; }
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
