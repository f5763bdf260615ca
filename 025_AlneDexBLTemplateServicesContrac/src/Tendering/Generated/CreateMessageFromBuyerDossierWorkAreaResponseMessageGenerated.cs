/*
 * Response message contract for creating a message from a buyer dossier work area: a numeric
 * message identifier, an error text and an error code travel as SOAP body members. Each property
 * only stores or returns its field, so the sender decides which combination is filled.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateMessageFromBuyerDossierWorkAreaResponseMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateMessageFromBuyerDossierWorkAreaResponseMessageGenerated:ResponseMessageDataContract,  IExtensibleDataObject
	{
		#region Private Members
		/// <summary>
		/// A long that defaults to 0, so an unset identifier arrives as 0 rather than null.
		/// </summary>
		private long _messageId;
		private string _errorMessage;
		/// <summary>
		/// Separate from ErrorMessage; nothing here keeps the code and the text consistent.
		/// </summary>
		private string _errorMessageCode;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public long MessageId
		{
			get
			{
			    return _messageId;
			}
			set
			{
                _messageId = value;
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
		#endregion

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
	}
}
