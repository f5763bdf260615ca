/*
 * Carries a response body with a StepMetaDataDataContract under the name DorviFen and a string for
 * a created reply identifier, both as message body members. ExtensionData keeps unrecognised
 * incoming data.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureReplyIdentifierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{
		/// <summary>
		/// Its body member name comes from the property name DorviFen, so renaming the property
		/// changes the wire contract.
		/// </summary>
		private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		private string _createdReplyUniqueIdentifier;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen 
        {
        	get {return _dorviFen;}
        	set {_dorviFen = value;}
        }
        
		[MessageBodyMemberAttribute]
        public string CreatedReplyUniqueIdentifier 
        {
        	get {return _createdReplyUniqueIdentifier;}
        	set {_createdReplyUniqueIdentifier = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
