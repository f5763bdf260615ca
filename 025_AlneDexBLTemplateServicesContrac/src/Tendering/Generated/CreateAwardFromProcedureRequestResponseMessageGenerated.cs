/*
 * Generated body of the procedure-request award response: a DorviFen step, an error message and
 * the created award's unique identifier, each a message body member. Unlike the comparative-map
 * response it has no redirect flag. No constructor is declared, so the compiler provides a public
 * parameterless one.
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
				public class CreateAwardFromProcedureRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region backing fields
				/// <summary>
				/// Null unless set; the class assigns no value itself.
				/// </summary>
				private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Checked by callers before using DorviFen or the created identifier.
		/// </summary>
		private string _errorMessage;
		/// <summary>
		/// Starts as null and is set independently of ErrorMessage.
		/// </summary>
		private string _createdAwardUniqueIdentifier;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				/// <summary>
				/// Each MessageBodyMember property becomes its own body part, named after the
				/// property.
				/// </summary>
				[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
									set { _dorviFen = value; }
					}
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
