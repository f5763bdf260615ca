/*
 * Returns the edit model for one evaluation team. Its single body member is an
 * EvaluationTeamDataContract, backed by a private field with no logic in between. It gets the
 * implicit public parameterless constructor over ResponseMessageDataContract.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.CommonLibrary.Dao;
	using Fenlalio.ReferenceData.Services.Contracts.Language;
	using Fenlalio.ReferenceData.Services.Contracts.Localization;
	using Fenlalio.ReferenceData.Services.Contracts.User;
	using Fenlalio.CommonLibrary.Tenant;
	using Fenlalio.ReferenceData.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.AssetManagementSupport;
	using AlneDex.Services.Marketplace.Contracts.BiddingSupport;
	using AlneDex.Services.Marketplace.Contracts.EntityClassificationSupport;
	using AlneDex.Services.Marketplace.Contracts.EntityRegistrationSupport;
	using AlneDex.Services.Marketplace.Contracts.EvaluationSupport;
	using AlneDex.Services.Marketplace.Contracts.ReferenceDataSupport;
	using AlneDex.Services.Marketplace.Contracts.ReportTreeSupport;
	using AlneDex.Services.Marketplace.Contracts.TaxonomyComponentSupport;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.UserSupport;
	using AlneDex.Services.Common.Contracts.Geonames;
	using AlneDex.Services.Common.Contracts.InventorySupport;
	using AlneDex.Services.Common.Contracts.Location;
	using AlneDex.Services.Common.Contracts.ProductSupport;
	using AlneDex.Services.Common.Contracts.ServiceSupport;
	using AlneDex.Services.Common.Contracts.StockManagementSupport;

	[MessageContractAttribute()]
	public partial class InitEvaluationTeamEditModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Kept out of field-based runtime serialization. ExtensionData has no body member
		/// attribute, so it is not sent.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Null unless the sender fills it in. Nothing here marks whether a missing team means "not
		/// found" or "not loaded".
		/// </summary>
		private EvaluationTeamDataContract _evalTeam;

		/// <summary>
		/// The wire element name defaults to EvalTeam. Renaming the property changes the contract.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public EvaluationTeamDataContract EvalTeam
		{
			get
			{
				return this._evalTeam;
			}
			set
			{
				this._evalTeam = value;
			}
		}

		/// <summary>
		/// Backs IExtensibleDataObject for unmapped data.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
