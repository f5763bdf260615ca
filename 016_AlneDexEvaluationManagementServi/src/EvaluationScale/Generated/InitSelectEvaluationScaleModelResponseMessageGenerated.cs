/*
 * Returns the data for selecting an evaluation scale. It carries a list of found scales in the
 * same row type the management response uses, one fully loaded scale, and a criteria string. Each
 * value is a private field behind a property marked as a message body member. The class gets the
 * implicit public parameterless constructor over ResponseMessageDataContract.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated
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
	public partial class InitSelectEvaluationScaleModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Kept out of field-based runtime serialization. ExtensionData has no body member
		/// attribute, so it is not sent.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Search hits in the RelativeEvaluationScaleSearchQueryResultSetDataContract row shape,
		/// not full scales. Full detail is carried by SelectedScale.
		/// </summary>
		private CustomListDataContract<RelativeEvaluationScaleSearchQueryResultSetDataContract> _foundScales;
		
		/// <summary>
		/// Same type as the scale sent in
		/// SaveEvaluationScaleRequestMessageGenerated.EvaluationScale and returned by the save
		/// response. A change to RelativeEvaluationScaleDataContract affects all three messages.
		/// </summary>
		private RelativeEvaluationScaleDataContract _selectedScale;

		/// <summary>
		/// A plain string with no parsing here. Its format is set by whoever fills the message.
		/// </summary>
		private string _criteria;

		/// <summary>
		/// Without Order, WCF sorts body parts alphabetically: Criteria, FoundScales,
		/// SelectedScale.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<RelativeEvaluationScaleSearchQueryResultSetDataContract>  FoundScales
		{
			get
			{
				return this._foundScales;
			}
			set
			{
				this._foundScales = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public RelativeEvaluationScaleDataContract  SelectedScale
		{
			get
			{
				return this._selectedScale;
			}
			set
			{
				this._selectedScale = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string Criteria
		{
			get
			{
				return this._criteria;
			}
			set
			{
				this._criteria = value;
			}
		}

		/// <summary>
		/// Backs IExtensibleDataObject so unmapped data can be kept with the object.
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
