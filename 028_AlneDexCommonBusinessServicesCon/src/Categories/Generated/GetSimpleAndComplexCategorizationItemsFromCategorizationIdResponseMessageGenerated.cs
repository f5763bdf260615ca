/*
 * Response body returning categorization items as a CustomListDataContract of
 * CategorizationItemSimpleViewDataContract in QueryResult. ExtensionData carries unrecognised
 * elements for round-tripping, and the implicit public parameterless constructor chains to
 * ResponseMessageDataContract's.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		/// <summary>
		/// Null until assigned, because the backing field has no initializer.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<CategorizationItemSimpleViewDataContract> QueryResult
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
		private CustomListDataContract<CategorizationItemSimpleViewDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	}
}
