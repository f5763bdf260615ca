/*
 * Carries the single yes-or-no answer of a date-event configuration lookup as a WCF data contract,
 * returned inside the response message's QueryResult.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.FindItemByDateEventConfigurationParametersQueryResultSet datacontract generated Type.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class FindItemByDateEventConfigurationParametersQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// A bool defaults to false, so an instance whose FoundItem was never set reports not
		/// found; IsRequired only makes the element mandatory when deserializing.
		/// </summary>
		private bool _foundItem;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Public Properties

		/// <summary>
		/// Indicates if the day is found or not </summary>
		[DataMember(IsRequired = true)]
		public bool FoundItem
		{
			get { return _foundItem; }
			set
			{
				_foundItem = value;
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
