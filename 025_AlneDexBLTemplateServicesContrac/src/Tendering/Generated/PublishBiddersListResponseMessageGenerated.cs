/*
 * Defines the reply to a bidders-list publish request as a WCF message contract with Success,
 * ErrorMessage, PublishDate and PublishByUserCode in the body. All four properties pass values
 * straight through to their fields and are set by the responding side. The class keeps no rule
 * linking them, such as a PublishDate appearing only on success.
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
	public  class PublishBiddersListResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private bool _success;
		private string _errorMessage;
		/// <summary>
		/// Nullable, so a reply can leave the date empty instead of sending DateTime.MinValue.
		/// </summary>
		private DateTime? _publishDate;
		private string _publishByUserCode;

		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
		#region Properties

		[MessageBodyMember()]
		public bool Success 
		{ 
			get{ return _success; }
			set { _success = value; }
		}

		[MessageBodyMember()]
		public string ErrorMessage 
		{ 
			get{ return _errorMessage; }
			set { _errorMessage = value; }
		}

		[MessageBodyMember()]
		public DateTime? PublishDate 
		{ 
			get{ return _publishDate; }
			set { _publishDate = value; }
		}

		[MessageBodyMember()]
		public string PublishByUserCode 
		{ 
			get{ return _publishByUserCode; }
			set { _publishByUserCode = value; }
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

		/// <summary>
		/// Sole constructor; it defers to ResponseMessageDataContract.
		/// </summary>
		public PublishBiddersListResponseMessageGenerated() : base()
		{
		}
	}
}
