/*
 * Defines a WCF request body with a 64-bit RequestId and three strings, all plain field-backed
 * properties. Callers construct it with a caller or request info, which is passed to the base
 * request type, and then set the properties. InitSupplierFeedbackQuickPreviewModelRequestMessage
 * derives from it without adding members.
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
	/// The body is unwrapped, so the four members sit directly under the SOAP body, sorted by name
	/// because no Order is given.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitSupplierFeedbackQuickPreviewModelRequestMessageGenerated
		: RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Protected, so outside code must use one of the public constructors that hand context to
		/// the base.
		/// </summary>
		protected InitSupplierFeedbackQuickPreviewModelRequestMessageGenerated()
		{

		}

		public InitSupplierFeedbackQuickPreviewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitSupplierFeedbackQuickPreviewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
 
		 #region Properties

		/// <summary>
		/// RequestId is a non-nullable Int64, so an unset value is sent as 0. A reader cannot tell
		/// it apart from an explicit 0.
		/// </summary>
		private System.Int64 _requestId;
 	
		[MessageBodyMember]
		public System.Int64 RequestId
		{
			get
			{
				return _requestId;
			}
			set
			{
				_requestId = value;
			}
		}

		/// <summary>
		/// The string is stored without validation and may be null.
		/// </summary>
		private System.String _pPI;
 	
		[MessageBodyMember]
		public System.String PPI
		{
			get
			{
				return _pPI;
			}
			set
			{
				_pPI = value;
			}
		}

		private System.String _companyCode;
 	
		[MessageBodyMember]
		public System.String CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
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
		/// The field is NonSerialized and ExtensionData is not a body member, so extension data is
		/// not part of the message body.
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
