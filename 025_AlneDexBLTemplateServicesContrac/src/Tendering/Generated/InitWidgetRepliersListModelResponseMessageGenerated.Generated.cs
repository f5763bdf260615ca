/*
 * Defines the WCF response message contract for the repliers list widget. It returns the contract
 * notice identifier, the current bidders replies list and a three-state membership flag. Members
 * are unvalidated get/set wrappers, each serialised as a separate body element.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetRepliersListModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _contractNoticeUniqueIdentifier;

		/// <summary>
		/// The replies list is one data contract object held by reference, not a
		/// CustomListDataContract like the other responses.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract _currentBiddersRepliesList;

		/// <summary>
		/// Null means membership was not determined or not sent; it is distinct from false.
		/// </summary>
		private bool? _isInBiddersRepliesList;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
    
		#region Public properties
		
		[MessageBodyMember()]
		public string ContractNoticeUniqueIdentifier { get => _contractNoticeUniqueIdentifier; set => _contractNoticeUniqueIdentifier = value; }

		[MessageBodyMember()]
		public AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract CurrentBiddersRepliesList { get => _currentBiddersRepliesList; set => _currentBiddersRepliesList = value; }

		[MessageBodyMember()]
		public bool? IsInBiddersRepliesList { get => _isInBiddersRepliesList; set => _isInBiddersRepliesList = value; }

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get => _extensionDataField;

			set => _extensionDataField = value;
		}
		#endregion
	}
}
