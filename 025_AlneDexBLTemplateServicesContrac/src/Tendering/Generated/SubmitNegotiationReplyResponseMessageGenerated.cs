/*
 * Carries the reply to a negotiation-reply submission as four body parts: a success flag, step
 * metadata, a redirect flag and an error text. On a response made with the public parameterless
 * constructor, Success reads false and ErrorMessage null until the service sets them.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// DorviFen matters only together with NeedsRedirectToDorviFen; both stay at default values
	/// unless set.
	/// </summary>
	[MessageContract]
	public class SubmitNegotiationReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Success and NeedsRedirectToDorviFen are separate flags, and nothing in this class
		/// derives one from the other.
		/// </summary>
		private bool _success ;
		private StepMetaDataDataContract _dorviFen ;
		private bool _needsRedirectToDorviFen ;
		private string _errorMessage ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
			set { _dorviFen = value; }
		}

		[MessageBodyMember]
		public bool NeedsRedirectToDorviFen
		{
			get { return _needsRedirectToDorviFen; }
			set { _needsRedirectToDorviFen = value; }
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// Not a body member, so it is left out of the message body, and formatter serialization
		/// skips its [NonSerialized] field.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public SubmitNegotiationReplyResponseMessageGenerated()
		{
		}

	}
}
