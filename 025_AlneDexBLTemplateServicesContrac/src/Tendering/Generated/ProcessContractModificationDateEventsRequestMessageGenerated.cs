/*
 * Defines the request message for processing contract-modification date events as a WCF message
 * contract. Its body carries three members: free-text AdditionalInfo, a nullable isModification
 * flag and a PeriodicityDataContract. Each property reads and writes its field directly, with no
 * checks or defaults. Instances are built from a request caller or from request info, which goes
 * to the base RequestMessageDataContract.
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
	public  class ProcessContractModificationDateEventsRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private string _additionalInfo;
		/// <summary>
		/// Nullable, so the flag can also be left unset; a caller that never assigns it sends null
		/// rather than false.
		/// </summary>
		private bool? _isModification;
		private AlneDex.Services.Marketplace.Contracts.Events.PeriodicityDataContract _periodicity;

		/// <summary>
		/// Holds members from a newer contract version that this type does not declare, so they
		/// survive a round trip. The attribute keeps the field out of formatter-based
		/// serialization.
		/// </summary>
		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
        #region ctor
		/// <summary>
		/// Protected, so only derived messages can create an instance without a caller or request
		/// info.
		/// </summary>
		protected ProcessContractModificationDateEventsRequestMessageGenerated() : base () 
		{
		}

		public ProcessContractModificationDateEventsRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public ProcessContractModificationDateEventsRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

        #endregion ctor
		#region Properties

		[MessageBodyMember()]
		public string AdditionalInfo 
		{ 
			get{ return _additionalInfo; }
			set { _additionalInfo = value; }
		}

		[MessageBodyMember()]
		public bool? isModification 
		{ 
			get{ return _isModification; }
			set { _isModification = value; }
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Events.PeriodicityDataContract Periodicity 
		{ 
			get{ return _periodicity; }
			set { _periodicity = value; }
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
