/*
 * Defines the reply to a negotiation-request publish as a WCF message contract whose body carries
 * Success, DorviFen, NeedsRedirectToDorviFen and ErrorMessage. Every property passes its value
 * straight through, and the class sets no values itself. Both bools therefore read false and both
 * references read null until the service assigns them.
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
	public  class PublishNegotiationRequestResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private bool _success;
		/// <summary>
		/// May be null; read it together with NeedsRedirectToDorviFen.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Reads false on a reply that never sets it, even when DorviFen has a value; the class
		/// does not keep the two in step.
		/// </summary>
		private bool _needsRedirectToDorviFen;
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
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen 
		{ 
			get{ return _dorviFen; }
			set { _dorviFen = value; }
		}

		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen 
		{ 
			get{ return _needsRedirectToDorviFen; }
			set { _needsRedirectToDorviFen = value; }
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
		/// Public parameterless constructor that defers to ResponseMessageDataContract.
		/// </summary>
		public PublishNegotiationRequestResponseMessageGenerated() : base()
		{
		}
	}
}
