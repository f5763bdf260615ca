/*
 * Carries a response body holding a single list of procedure replies as a message body member. On
 * the response side there is only the implicit public parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureReplyByUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{
		/// <summary>
		/// Null unless assigned, so a consumer must tell a missing list apart from an empty one.
		/// </summary>
		private CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> _replysResult;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute]
        public CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> ReplysResult 
        {
        	get {return _replysResult;}
        	set {_replysResult = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
