/*
 * Defines a WCF request body with two search-parameter objects, one for process instances and one
 * for user tasks, plus an action name string. Both search objects travel in the same message,
 * matching the process-instance and user-task result-set lists in the response. Construction goes
 * through a caller or request info, and InitTenderingManagementModelRequestMessage derives from it
 * without changes.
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
	/// The body is unwrapped and no member sets an Order, so the three members are written as
	/// sibling elements sorted by property name.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitTenderingManagementModelRequestMessageGenerated
		: RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Protected, so outside code must pass caller context through one of the other
		/// constructors.
		/// </summary>
		protected InitTenderingManagementModelRequestMessageGenerated()
		{

		}

		public InitTenderingManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitTenderingManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
 
		 #region Properties

		/// <summary>
		/// Either search object may be null independently, and nothing here requires both to be
		/// set.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcessInstanceSearchQueryParametersDataContract _processSearchParameters;
 	
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcessInstanceSearchQueryParametersDataContract ProcessSearchParameters
		{
			get
			{
				return _processSearchParameters;
			}
			set
			{
				_processSearchParameters = value;
			}
		}

		private AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskSearchQueryParametersDataContract _taskSearchParameters;
 	
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskSearchQueryParametersDataContract TaskSearchParameters
		{
			get
			{
				return _taskSearchParameters;
			}
			set
			{
				_taskSearchParameters = value;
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
		/// not sent.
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
