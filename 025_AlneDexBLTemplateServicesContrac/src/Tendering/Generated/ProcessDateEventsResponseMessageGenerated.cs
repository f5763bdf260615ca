/*
 * Defines the reply to a date-events request as a WCF message contract with Success and
 * ErrorMessage in the body. Both properties pass values straight through, so a new instance
 * reports Success as false and ErrorMessage as null until the service fills them.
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
	public  class ProcessDateEventsResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private bool _success;
		private string _errorMessage;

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

		/// <summary>
		/// Public and parameterless, so the responding side can create the reply and then set its
		/// properties.
		/// </summary>
		public ProcessDateEventsResponseMessageGenerated() : base()
		{
		}
	}
}
