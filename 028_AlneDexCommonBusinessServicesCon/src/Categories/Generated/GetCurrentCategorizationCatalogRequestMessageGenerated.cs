/*
 * Request body for fetching the current categorization catalog. It carries a meta-model name and
 * an optional audit-fields flag, and ExtensionData keeps elements the DataContractSerializer did
 * not recognise. Outside callers must build it from an IRequestCaller or a RequestMessageInfo, and
 * each is handed straight to RequestMessageDataContract. The parameterless constructor is
 * protected and serves derived types.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class GetCurrentCategorizationCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		[MessageBodyMember]
		public string MetaModelUniqueName
		{
			get { return _metaModelUniqueName; }
			set { _metaModelUniqueName = value; }
		}
		/// <summary>
		/// Nullable, so the body can leave the flag out rather than send false.
		/// </summary>
		[MessageBodyMember]
		public bool? GetAuditFields
		{
			get { return _getAuditFields; }
			set { _getAuditFields = value; }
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
		private string _metaModelUniqueName;
		private bool? _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		#region Constructors.
		protected GetCurrentCategorizationCatalogRequestMessageGenerated()
		{
		}
		public GetCurrentCategorizationCatalogRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public GetCurrentCategorizationCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
	}
}
