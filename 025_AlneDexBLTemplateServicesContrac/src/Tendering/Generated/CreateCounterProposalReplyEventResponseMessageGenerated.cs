using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the output parameter(s) of the CreateCounterProposalReplyEvent action
    /// 
    /// Description: 
    /// </summary>
	[MessageContract]
	public class CreateCounterProposalReplyEventResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
		#region Members

		/// <summary>
		/// CreatedReplyUniqueIdentifier offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _createdReplyUniqueIdentifier;
		/// <summary>
		/// Sucess offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool _sucess;
		/// <summary>
		/// ErrorMessage offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _errorMessage;
		/// <summary>
		/// DefaultErrorMessage offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _defaultErrorMessage;
		/// <summary>
		/// Holds the pdv for the instance variable '_extensionDataField'.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Members

		#region Properties

		/// <summary>
		/// CreatedReplyUniqueIdentifier property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string CreatedReplyUniqueIdentifier
		{
			// Null when no reply was created.
			get { return _createdReplyUniqueIdentifier; }
			set { _createdReplyUniqueIdentifier = value; }
		}
		/// <summary>
		/// Sucess property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool Sucess
		{
			// The misspelled name is the serialized member name; renaming it breaks existing
			// clients.
			get { return _sucess; }
			set { _sucess = value; }
		}
		/// <summary>
		/// ErrorMessage property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ErrorMessage
		{
			// Error for the failure; a caller may fall back to DefaultErrorMessage when this is
			// null.
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		/// <summary>
		/// DefaultErrorMessage property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string DefaultErrorMessage
		{
			// Separate from ErrorMessage; both may be sent together.
			get { return _defaultErrorMessage; }
			set { _defaultErrorMessage = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
		
		#region Constructors

		/// <summary>
		/// Public so the service can fill the response after building it.
		/// </summary>
		public CreateCounterProposalReplyEventResponseMessageGenerated() : base() {}

		#endregion Constructors
	}

}
