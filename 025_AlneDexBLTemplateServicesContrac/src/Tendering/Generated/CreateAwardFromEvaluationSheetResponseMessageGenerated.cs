/*
 * Generated body of the evaluation-sheet award response: an error message and the created award's
 * unique identifier, both sent as message body members. Unlike the comparative-map response it has
 * no DorviFen step or redirect flag.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
				public class CreateAwardFromEvaluationSheetResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region backing fields
				/// <summary>
				/// Null unless set; the class does not make it exclusive with the created
				/// identifier.
				/// </summary>
				private string _errorMessage;
		/// <summary>
		/// Both members are plain strings that start as null and are set independently.
		/// </summary>
		private string _createdAwardUniqueIdentifier;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
									set { _errorMessage = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string CreatedAwardUniqueIdentifier
		{
			get { return _createdAwardUniqueIdentifier; }
									set { _createdAwardUniqueIdentifier = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
