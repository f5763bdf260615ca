/*
 * Reports the outcome of saving an evaluation scale. It holds a success flag, an error message and
 * the scale itself, each as a message body member backed by a private field. Nothing in the class
 * relates the three values to each other; the sender decides which are filled. It gets the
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
	public partial class SaveEvaluationScaleResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Kept out of field-based runtime serialization. ExtensionData is not sent as a body part.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// A plain bool, not nullable. A response whose flag was never set reads as false, so a
		/// reader cannot tell a failed save from an unset flag.
		/// </summary>
		private bool _success;
		
		/// <summary>
		/// Not tied to Success by any check here. A caller can receive Success true with a message,
		/// or false with null.
		/// </summary>
		private string _errorMessage;
		
		/// <summary>
		/// Same type as the scale in the request. Whether this is the stored version or the one
		/// sent in is decided by the code that fills it.
		/// </summary>
		private RelativeEvaluationScaleDataContract _evaluationScale;

		/// <summary>
		/// Without Order, WCF sorts body parts alphabetically. Comparing "Err" with "Eva", 'r'
		/// comes before 'v', so the order is ErrorMessage, EvaluationScale, Success.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public bool Success
		{
			get
			{
				return this._success;
			}
			set
			{
				this._success = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public RelativeEvaluationScaleDataContract  EvaluationScale
		{
			get
			{
				return this._evaluationScale;
			}
			set
			{
				this._evaluationScale = value;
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
