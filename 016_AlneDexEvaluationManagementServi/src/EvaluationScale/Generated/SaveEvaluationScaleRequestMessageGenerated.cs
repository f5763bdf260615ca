/*
 * Carries one evaluation scale to be saved. The scale is held in a single body member of type
 * RelativeEvaluationScaleDataContract. The public constructors pass an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract and leave the scale null until the sender sets
 * it.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Tenant;
	using Fenlalio.ReferenceData.Services.Contracts.Common;
	using Fenlalio.ReferenceData.Services.Contracts.Language;
	using Fenlalio.ReferenceData.Services.Contracts.Localization;
	using Fenlalio.ReferenceData.Services.Contracts.User;
	using AlneDex.Services.Common.Contracts.Geonames;
	using AlneDex.Services.Common.Contracts.InventorySupport;
	using AlneDex.Services.Common.Contracts.Location;
	using AlneDex.Services.Common.Contracts.ProductSupport;
	using AlneDex.Services.Common.Contracts.ServiceSupport;
	using AlneDex.Services.Common.Contracts.StockManagementSupport;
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

	[MessageContractAttribute()]
	public partial class SaveEvaluationScaleRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// The only body value. Nothing here checks whether it is null or complete before the
		/// message is sent.
		/// </summary>
		private RelativeEvaluationScaleDataContract _evaluationScale;

		/// <summary>
		/// Kept out of field-based runtime serialization. ExtensionData is not a body member, so it
		/// is not sent as a body part.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so SaveEvaluationScaleRequestMessage can chain to it. Other callers must pass
		/// caller details through a public constructor.
		/// </summary>
		protected SaveEvaluationScaleRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Forwards the caller to the base and assigns nothing else.
		/// </summary>
		public SaveEvaluationScaleRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Same as the IRequestCaller constructor, except that caller details arrive as a
		/// RequestMessageInfo.
		/// </summary>
		public SaveEvaluationScaleRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// The element name defaults to EvaluationScale. Renaming the property changes the wire
		/// contract.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public RelativeEvaluationScaleDataContract EvaluationScale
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
		/// Required by IExtensibleDataObject, holding data the serializer did not map.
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
