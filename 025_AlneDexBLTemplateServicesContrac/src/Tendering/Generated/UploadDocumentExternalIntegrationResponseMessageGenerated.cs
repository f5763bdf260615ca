/*
 * Defines the response body for the UploadDocumentExternalIntegration operation. It holds a
 * document unique identifier, a Success flag, a stack trace text, an optional error code and two
 * lists of error messages. Each is a separate message body part backed by an explicit field. The
 * derived response class adds no members, so this is its whole body.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Runtime.AppCaches;
using Fenlalio.CommonLibrary.Runtime.Services.Management;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Class that represents the UploadDocumentExternalIntegrationResponseMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UploadDocumentExternalIntegrationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until assigned. Nothing here ties it to Success, so a reader has to check both.
		/// </summary>
		private string _documentUniqueIdentifier;

		/// <summary>
		/// False until set, so a response left unassigned reads as a failed upload.
		/// </summary>
		private bool _success;

		private string _stackTrace;

		/// <summary>
		/// Nullable, so null means no error code was supplied, which stays distinct from every
		/// value of ExternalIntegrationErrorCodesDataContract.
		/// </summary>
		private ExternalIntegrationErrorCodesDataContract?  _errorCode;

		/// <summary>
		/// Both lists start as null rather than empty. Readers of ErrorMessages and
		/// ErrorMessagesAdditional must handle null before iterating.
		/// </summary>
		private CustomListDataContract<string> _errorMessages;

		private CustomListDataContract<string> _errorMessagesAdditional;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// DocumentUniqueIdentifier
		/// </summary>
		[MessageBodyMember()]
		public string DocumentUniqueIdentifier
		{
			get
			{
				return _documentUniqueIdentifier;
			}

			set
			{
				_documentUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Success
		/// </summary>
		[MessageBodyMember()]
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

		/// <summary>
		/// StackTrace
		/// </summary>
		[MessageBodyMember()]
		public string StackTrace
		{
			get
			{
				return _stackTrace;
			}

			set
			{
				_stackTrace = value;
			}
		}

		/// <summary>
		/// ErrorCode
		/// </summary>
		[MessageBodyMember()]
		public ExternalIntegrationErrorCodesDataContract?  ErrorCode
		{
			get
			{
				return _errorCode;
			}

			set
			{
				_errorCode = value;
			}
		}

		/// <summary>
		/// ErrorMessages
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<string> ErrorMessages
		{
			get
			{
				return _errorMessages;
			}

			set
			{
				_errorMessages = value;
			}
		}

		/// <summary>
		/// ErrorMessagesAdditional
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<string> ErrorMessagesAdditional
		{
			get
			{
				return _errorMessagesAdditional;
			}

			set
			{
				_errorMessagesAdditional = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}

			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
