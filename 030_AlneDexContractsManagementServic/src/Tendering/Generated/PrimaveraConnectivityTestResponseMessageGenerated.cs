/*
 * Defines the reply to the connectivity test as a WCF message contract. Its one body member,
 * HasConnectivity, reports the result on top of the shared ResponseMessageDataContract base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.PublicProcurementProcedureSettings;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.LogEntries;
	using Fenlalio.CommonLibrary.Services.Contracts.ApplicationRoles;
	using Fenlalio.CommonLibrary.Services.Contracts.Items;
	using Fenlalio.CommonLibrary.Services.Contracts.Inbox;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Community.Contracts.Suppliers;
	using AlneDex.Services.Community.Contracts.Companies;
	using Fenlalio.CommonLibrary.Services.Contracts.Users;
	using AlneDex.Services.Marketplace.Contracts.Tendering.ReportsFilters;
	using System.Xml.Serialization;
	
	
	[MessageContract()]
	public partial class PrimaveraConnectivityTestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// A plain bool, so a reply built without setting it reads as no connectivity (false).
		/// </summary>
		private bool _hasConnectivity;

		/// <summary>
		/// NonSerialized keeps field-based serializers that honour this attribute from writing the
		/// extension holder.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// The body member is named after the property because no Name is given, so renaming
		/// HasConnectivity changes the wire element.
		/// </summary>
		[MessageBodyMember()]
		public bool HasConnectivity
		{
			get
			{
				return _hasConnectivity;
			}
			set
			{
				_hasConnectivity = value;
			}
		}

		/// <summary>
		/// IExtensibleDataObject holder. It is not a body member and simply stores what it is
		/// given.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
