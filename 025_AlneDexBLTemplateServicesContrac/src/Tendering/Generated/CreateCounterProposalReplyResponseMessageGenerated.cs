/*
 * Response message contract for the result of creating a counter-proposal reply: the reply's
 * identifier, a success flag and two error texts travel as SOAP body members. ExtensionData keeps
 * unknown incoming members so they can go back out on a round trip. Each property only reads or
 * writes its backing field with no checks, so any mix of values, nulls included, can be sent.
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
	/// Data Contract for service CreateCounterProposalReplyResponseMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateCounterProposalReplyResponseMessageGenerated:ResponseMessageDataContract,  IExtensibleDataObject
	{
		#region Private Members
		private string _createdReplyUniqueIdentifier;
		/// <summary>
		/// Defaults to false, so a response whose flag is never set reads as unsuccessful; the
		/// property name Sucess is also its element name on the wire, since no Name is given.
		/// </summary>
		private bool _sucess;
		private string _errorMessage;
		private string _defaultErrorMessage;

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

		[MessageBodyMember]
		public bool Sucess
		{
			get
			{
			    return _sucess;
			}
			set
			{
                _sucess = value;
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
		public string DefaultErrorMessage
		{
			get
			{
			    return _defaultErrorMessage;
			}
			set
			{
                _defaultErrorMessage = value;
			}
		}
		#endregion

        /// <summary>
        /// Backs IExtensibleDataObject; the field behind it is marked NonSerialized so formatters
        /// that honour that attribute skip it.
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
	}
}
