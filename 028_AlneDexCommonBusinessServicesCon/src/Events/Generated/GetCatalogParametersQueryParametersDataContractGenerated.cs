/*
 * Carries the one input for a catalog parameters request, CatalogUID, as a WCF data contract
 * placed in the request message's QueryParameters body part.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.GetCatalogParametersQueryParameters datacontract generated Type.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class GetCatalogParametersQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// The setter accepts null or empty strings; deserialization enforces only that the element
		/// is present, not that it holds a value.
		/// </summary>
		private string _catalogUID;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Public Properties

		/// <summary>
		/// CatalogUID </summary>
		[DataMember(IsRequired = true)]
		public string CatalogUID
		{
			get { return _catalogUID; }
			set
			{
				_catalogUID = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
