/*
 * Defines a WCF request body with the same five members as the bulk-action request: an
 * indexed-search parameters object and four strings, with no logic behind any of them. The caller
 * builds it through one of the two public constructors, which pass a caller or request info to the
 * base request type, and then assigns the properties.
 * InitSupplierEvaluationQuestManagementModelRequestMessage derives from it and adds no members.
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
	/// The body is unwrapped, so the five members appear as sibling elements directly in the SOAP
	/// body, ordered by name because no Order is given.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitSupplierEvaluationQuestManagementModelRequestMessageGenerated
		: RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Protected, so outside code cannot create a request without caller context. A subclass's
		/// parameterless constructor can still reach it.
		/// </summary>
		protected InitSupplierEvaluationQuestManagementModelRequestMessageGenerated()
		{

		}

		public InitSupplierEvaluationQuestManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitSupplierEvaluationQuestManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
 
		 #region Properties

		/// <summary>
		/// Null is accepted, and nothing here supplies default search parameters.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract _initialSearchParameters;
 	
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

		/// <summary>
		/// The strings are stored as given, so null, empty and whitespace values all pass through
		/// unchanged.
		/// </summary>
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
		/// The field is NonSerialized and ExtensionData is not a body member, so any extension data
		/// held here stays local to this object.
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
