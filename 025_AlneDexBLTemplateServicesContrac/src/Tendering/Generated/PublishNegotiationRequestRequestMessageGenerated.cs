/*
 * Defines the request message for publishing a negotiation request as a WCF message contract. Its
 * two body members are the NegotiationRequestUniqueIdentifier string and CurrentStep, a
 * StepMetaDataDataContract. Properties store and return their fields unchanged. The public
 * constructors pass a request caller or request info on to RequestMessageDataContract, while the
 * protected parameterless one is left for derived types such as
 * PublishNegotiationRequestRequestMessage.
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
	public  class PublishNegotiationRequestRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private string _negotiationRequestUniqueIdentifier;
		/// <summary>
		/// Null unless the sender sets it; this class does not check that a step is supplied.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

		/// <summary>
		/// Round-trip store for members that this contract version does not declare.
		/// </summary>
		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
        #region ctor
		protected PublishNegotiationRequestRequestMessageGenerated() : base () 
		{
		}

		public PublishNegotiationRequestRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishNegotiationRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

        #endregion ctor
		#region Properties

		[MessageBodyMember()]
		public string NegotiationRequestUniqueIdentifier 
		{ 
			get{ return _negotiationRequestUniqueIdentifier; }
			set { _negotiationRequestUniqueIdentifier = value; }
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep 
		{ 
			get{ return _currentStep; }
			set { _currentStep = value; }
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
