/*
 * Response body for the current categorization catalog: QueryResult carries one
 * CategorizationCatalogDataContract, and ExtensionData holds elements the DataContractSerializer
 * did not recognise so they can be written back. No constructor is declared, so the compiler
 * supplies a public parameterless one that calls ResponseMessageDataContract's parameterless
 * constructor.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class GetCurrentCategorizationCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		[MessageBodyMember]
		public CategorizationCatalogDataContract QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
		}
		#endregion
	
		#region IExtensibleDataObject implementation.
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	
		#region Private members.
		private CategorizationCatalogDataContract _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	}
}
