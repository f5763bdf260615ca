/*
 * Defines the request message for processing date events as a WCF message contract. Its two body
 * members, AdditionalInfo text and a PeriodicityDataContract, are each read and written straight
 * through a field. Unlike the contract-modification request, it has no isModification flag.
 * Instances come from a request caller or request info passed to RequestMessageDataContract, and
 * the parameterless constructor is protected for derived types.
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
	public  class ProcessDateEventsRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private string _additionalInfo;
		private AlneDex.Services.Marketplace.Contracts.Events.PeriodicityDataContract _periodicity;

		/// <summary>
		/// Stores extension data for round trips; the attribute excludes it from formatter-based
		/// serialization.
		/// </summary>
		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
        #region ctor
		protected ProcessDateEventsRequestMessageGenerated() : base () 
		{
		}

		public ProcessDateEventsRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public ProcessDateEventsRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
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
