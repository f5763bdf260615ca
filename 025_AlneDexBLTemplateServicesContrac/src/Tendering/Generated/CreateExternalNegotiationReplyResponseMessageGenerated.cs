/*
 * Response message contract returning the identifier of a created negotiation reply as its only
 * SOAP body member, plus ExtensionData for unknown members. Unlike the counter-proposal response
 * in this namespace, it declares no success flag or error text of its own.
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
	/// Data Contract for service CreateExternalNegotiationReplyResponseMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateExternalNegotiationReplyResponseMessageGenerated:ResponseMessageDataContract,  IExtensibleDataObject
	{
		#region Private Members
		/// <summary>
		/// Null until the sender assigns it; renaming the property changes its element name on the
		/// wire.
		/// </summary>
		private string _createdReplyUniqueIdentifier;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public string CreatedReplyUniqueIdentifier
		{
			get
			{
			    return _createdReplyUniqueIdentifier;
			}
			set
			{
                _createdReplyUniqueIdentifier = value;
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
