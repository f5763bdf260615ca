using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: ValidateScheduleAmendmentResponseMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the response.
	/// </summary>
	[MessageContract]
	public class ValidateScheduleAmendmentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Defaults to false, so a response that is never filled in reads as not valid.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Left null when validation passes, so callers should test IsValid rather than the
		/// presence of text.
		/// </summary>
		private string _errorMessage;
		private RequestAmendmentDataContract _requestAmendment;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		#region Properties
		
		[MessageBodyMember]
		public bool IsValid
		{
			get { return _isValid; }
			set { _isValid = value; }
		}

		/// <param name="errorMessage">Set this value if there is a failed validation, otherwise you can leave this blank.</param>
		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		[MessageBodyMember]
		public RequestAmendmentDataContract RequestAmendment
		{
			get { return _requestAmendment; }
			set { _requestAmendment = value; }
		}

		/// <summary>
		/// Carries no body member attribute, so it is never written to the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
	#endregion //ValidateScheduleAmendmentResponseMessage

}
