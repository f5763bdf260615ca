/*
 * Defines the reply to a contract-modification date-events request as a WCF message contract whose
 * body has a Success flag and an ErrorMessage string. Success is a plain bool and reads false
 * until something sets it. ErrorMessage stays null unless assigned. The only constructor takes no
 * arguments and defers to ResponseMessageDataContract.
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
	public  class ProcessContractModificationDateEventsResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private bool _success;
		private string _errorMessage;

		/// <summary>
		/// Members unknown to this contract version are kept here between deserializing and
		/// serializing again.
		/// </summary>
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

		public ProcessContractModificationDateEventsResponseMessageGenerated() : base()
		{
		}
	}
}
