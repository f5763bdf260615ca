/*
 * Carries the input for building the evaluation team management model. It has the same shape as
 * the relative evaluation scale management request, but its search filter is typed to
 * EvaluationTeamSearchQueryParametersDataContract. The filter and four strings are each a message
 * body member behind a private field. The public constructors pass an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract, and all body values start as null.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated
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
	public partial class InitEvaluationTeamManagementModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Starting search filter for the team model. It stays null unless the sender sets it.
		/// </summary>
		private EvaluationTeamSearchQueryParametersDataContract _initialSearchParameters;
		
		/// <summary>
		/// The spelling is kept as it stands. The property name is also the default wire element
		/// name, so correcting it would change the contract.
		/// </summary>
		private string _perpectiveName;
		
		private string _loggedUserCode;
		
		private string _controllerScreenCode;
		
		private string _controllerInitActionName;

		/// <summary>
		/// Kept out of field-based runtime serialization. ExtensionData is not a body member, so it
		/// is not sent.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so InitEvaluationTeamManagementModelRequestMessage can chain to it. Other
		/// code must go through a public constructor.
		/// </summary>
		protected InitEvaluationTeamManagementModelRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Forwards the caller to the base. No body value is set here.
		/// </summary>
		public InitEvaluationTeamManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitEvaluationTeamManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Without Order, body parts are sorted alphabetically: ControllerInitActionName,
		/// ControllerScreenCode, InitialSearchParameters, LoggedUserCode, PerpectiveName.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public EvaluationTeamSearchQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return this._initialSearchParameters;
			}
			set
			{
				this._initialSearchParameters = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string PerpectiveName
		{
			get
			{
				return this._perpectiveName;
			}
			set
			{
				this._perpectiveName = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string LoggedUserCode
		{
			get
			{
				return this._loggedUserCode;
			}
			set
			{
				this._loggedUserCode = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ControllerScreenCode
		{
			get
			{
				return this._controllerScreenCode;
			}
			set
			{
				this._controllerScreenCode = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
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
