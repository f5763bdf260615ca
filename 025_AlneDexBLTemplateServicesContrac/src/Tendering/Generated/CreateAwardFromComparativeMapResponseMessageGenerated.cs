/*
 * Generated body of the response to award creation from a comparative map. It returns a DorviFen
 * step, a flag saying whether a redirect to it is needed, an error message and the created award's
 * unique identifier, all as message body members. No constructor is declared, so the compiler
 * supplies a public parameterless one.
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
				public class CreateAwardFromComparativeMapResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region backing fields
				/// <summary>
				/// Null unless set; nothing here ties its presence to NeedsRedirectToDorviFen.
				/// </summary>
				private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Defaults to false, so a response that never sets it signals that no redirect is needed.
		/// </summary>
		private bool _needsRedirectToDorviFen;
		/// <summary>
		/// Null by default; the class does not stop an error message and a created identifier from
		/// both being set.
		/// </summary>
		private string _errorMessage;
		/// <summary>
		/// A string identifier, set independently of the other members.
		/// </summary>
		private string _createdAwardUniqueIdentifier;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
									set { _dorviFen = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public bool NeedsRedirectToDorviFen
		{
			get { return _needsRedirectToDorviFen; }
									set { _needsRedirectToDorviFen = value; }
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
