/*
 * Defines the request message for moving a procurement contract to a not-editable state, as a WCF
 * message contract. Its body has three members: AwardUniqueidentifier, the NeedsToChangeState flag
 * and PPI. Properties pass values straight to their fields without checks. Outside code must
 * supply a request caller or request info for the base RequestMessageDataContract; only derived
 * types may use the protected parameterless constructor.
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
	public  class ProcurementContractChangeStateNotEditableRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		/// <summary>
		/// The identifier is sent exactly as given; this class does not check it for null or
		/// format.
		/// </summary>
		private string _awardUniqueidentifier;
		/// <summary>
		/// Non-nullable, so an unset flag is sent as false and cannot be told apart from an
		/// explicit false.
		/// </summary>
		private bool _needsToChangeState;
		private string _pPI;

		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
        #region ctor
		protected ProcurementContractChangeStateNotEditableRequestMessageGenerated() : base () 
		{
		}

		public ProcurementContractChangeStateNotEditableRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public ProcurementContractChangeStateNotEditableRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

        #endregion ctor
		#region Properties

		[MessageBodyMember()]
		public string AwardUniqueidentifier 
		{ 
			get{ return _awardUniqueidentifier; }
			set { _awardUniqueidentifier = value; }
		}

		[MessageBodyMember()]
		public bool NeedsToChangeState 
		{ 
			get{ return _needsToChangeState; }
			set { _needsToChangeState = value; }
		}

		[MessageBodyMember()]
		public string PPI 
		{ 
			get{ return _pPI; }
			set { _pPI = value; }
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
