/*
 * Response message contract for the modification request. It returns step metadata with a redirect
 * flag, a success flag, and three error strings. Both flags default to false and the strings to
 * null, so a reader sees only what the service explicitly set.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA.CustomMethod;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
	public  partial class SendProcurementContratModificationToSupplierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		private StepMetaDataDataContract _dorviFen;
		
		private bool _needsRedirectToDorviFen;
		
		private string _errorMessage;
		
		/// <summary>
		/// Kept separate from the message text, so a code may be sent with or without text and the
		/// two are not checked for agreement.
		/// </summary>
		private string _errorMessageCode;
		
		/// <summary>
		/// Independent of the error members: nothing here stops Success being true while an error
		/// text is also set.
		/// </summary>
		private bool _success;
		
		/// <summary>
		/// A third error string beside ErrorMessage; both are plain text passed through unchanged.
		/// </summary>
		private string _internalErrorMessage;
		
		[MessageBodyMember]
		public StepMetaDataDataContract DorviFen
		{
			get
			{
				return _dorviFen;
			}
			set
			{
				 _dorviFen = value;
			}
		}

		[MessageBodyMember]
		public bool NeedsRedirectToDorviFen
		{
			get
			{
				return _needsRedirectToDorviFen;
			}
			set
			{
				 _needsRedirectToDorviFen = value;
			}
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				 _errorMessage = value;
			}
		}

		[MessageBodyMember]
		public string ErrorMessageCode
		{
			get
			{
				return _errorMessageCode;
			}
			set
			{
				 _errorMessageCode = value;
			}
		}

		[MessageBodyMember]
		public bool Success
		{
			get
			{
				return _success;
			}
			set
			{
				 _success = value;
			}
		}

		[MessageBodyMember]
		public string InternalErrorMessage
		{
			get
			{
				return _internalErrorMessage;
			}
			set
			{
				 _internalErrorMessage = value;
			}
		}

		[NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
