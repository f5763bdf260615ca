/*
 * Holds the request data for setting up a bulk action over procedure replies: one set of indexed
 * search parameters plus four strings naming a perspective, the logged user, a controller screen
 * and an init action. Each body property is a plain get/set over its own field. Construction goes
 * through the base request type with either a caller or a request info object.
 */
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security.Claims;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using System.Runtime.ExceptionServices;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class InitProcedureReplyManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private ProcedureReplyIndexedSearchQueryParametersDataContract _initialSearchParameters;
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;

		[global::System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The parameterless constructor is protected. Outside the class hierarchy, an instance can
		/// only be made through one of the two public constructors, each of which forwards its
		/// argument to the base request type.
		/// </summary>
		protected InitProcedureReplyManagementBulkActionModelRequestMessageGenerated()
		{
		}
		
		public InitProcedureReplyManagementBulkActionModelRequestMessageGenerated( IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitProcedureReplyManagementBulkActionModelRequestMessageGenerated( RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public ProcedureReplyIndexedSearchQueryParametersDataContract InitialSearchParameters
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
		
		[MessageBodyMember]
		public string PerpectiveName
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
		
		[MessageBodyMember]
		public string LoggedUserCode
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
		
		[MessageBodyMember]
		public string ControllerScreenCode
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
		
		[MessageBodyMember]
		public string ControllerInitActionName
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
		
		/// <summary>
		/// This property carries no MessageBodyMember attribute. It exists to meet
		/// IExtensibleDataObject and holds unknown data kept for round-tripping.
		/// </summary>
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
	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class InitProcedureReplyManagementBulkActionModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyManagementBulkActionModelRequestMessageGenerated
	{
		/// <summary>
		/// C# does not inherit constructors, so this subclass redeclares all three with the same
		/// access and forwards each to the matching constructor above.
		/// </summary>
		protected InitProcedureReplyManagementBulkActionModelRequestMessage()
		{
		}
		
		public InitProcedureReplyManagementBulkActionModelRequestMessage( IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitProcedureReplyManagementBulkActionModelRequestMessage( RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
