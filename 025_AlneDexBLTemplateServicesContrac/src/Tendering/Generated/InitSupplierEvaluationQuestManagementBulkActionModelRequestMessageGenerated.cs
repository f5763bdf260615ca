/*
 * Defines the body of a WCF request: one indexed-search parameters object and four strings, each a
 * plain field-backed property marked as a body member. Callers build it with either a caller or
 * request info, which is passed to the base request type, and then assign the properties.
 * InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage derives from it and adds no
 * members, so every value sent is exactly what the caller assigned.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.ExternalInterfacesServices.ERP;
using AlneDex.Services.Marketplace.Contracts.Contract;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.MarketplaceController;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// IsWrapped=false writes each body member directly under the SOAP body, with no wrapper
	/// element named after the class, so the property names themselves form the wire contract.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitSupplierEvaluationQuestManagementBulkActionModelRequestMessageGenerated
		: RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Protected, so code outside the hierarchy must supply a caller or request info. The
		/// subclass's own protected parameterless constructor still chains here implicitly.
		/// </summary>
		protected InitSupplierEvaluationQuestManagementBulkActionModelRequestMessageGenerated()
		{

		}

		public InitSupplierEvaluationQuestManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitSupplierEvaluationQuestManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
 
		 #region Properties

		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract _initialSearchParameters;
 	
		/// <summary>
		/// No body member sets an Order, so WCF sorts them by name. Renaming a property changes
		/// both its element name and its position in the message.
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return _initialSearchParameters;
			}
			set
			{
				_initialSearchParameters = value;
			}
		}

		private System.String _perpectiveName;
 	
		[MessageBodyMember]
		public System.String PerpectiveName
		{
			get
			{
				return _perpectiveName;
			}
			set
			{
				_perpectiveName = value;
			}
		}

		private System.String _loggedUserCode;
 	
		[MessageBodyMember]
		public System.String LoggedUserCode
		{
			get
			{
				return _loggedUserCode;
			}
			set
			{
				_loggedUserCode = value;
			}
		}

		private System.String _controllerScreenCode;
 	
		[MessageBodyMember]
		public System.String ControllerScreenCode
		{
			get
			{
				return _controllerScreenCode;
			}
			set
			{
				_controllerScreenCode = value;
			}
		}

		private System.String _controllerInitActionName;
 	
		[MessageBodyMember]
		public System.String ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		#endregion //Properties

		#region Extensibility

		/// <summary>
		/// The field is marked NonSerialized, and ExtensionData has no MessageBodyMember attribute,
		/// so this slot does not travel as a body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}

		#endregion 
	}
}
