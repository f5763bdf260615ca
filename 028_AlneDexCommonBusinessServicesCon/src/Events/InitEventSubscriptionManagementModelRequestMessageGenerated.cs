/*
 * Builds the WCF request message for the event subscription management model. The outer class only
 * forwards the three constructors. InitEventSubscriptionManagementModelRequestMessageGenerated,
 * which derives from RequestMessageDataContract, holds InitialSearchParameters, four strings and
 * ExtensionData, each as a plain get/set. Its members match those of
 * InitEventSubscriptionManagementBulkActionModelRequestMessageGenerated one for one.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA.Tk;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	
	[MessageContract()]
	public partial class InitEventSubscriptionManagementModelRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementModelRequestMessageGenerated 
	{
		/// <summary>
		/// Constructors are not inherited, so the outer class declares all three again to pass an
		/// IRequestCaller or a RequestMessageInfo through to the base class.
		/// </summary>
		protected InitEventSubscriptionManagementModelRequestMessage() 
		{
		}

		public InitEventSubscriptionManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitEventSubscriptionManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}

}

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	[MessageContract()]
	public partial class InitEventSubscriptionManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// InitialSearchParameters is null until a caller assigns it. No default criteria are
		/// created.
		/// </summary>
		private EventSubscriptionIndexedSearchQueryParametersDataContract _initialSearchParameters;

		private string _perpectiveName;

		private string _loggedUserCode;

		private string _controllerScreenCode;

		private string _controllerInitActionName;

		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// The constructor is protected, so only derived types can create the message without an
		/// IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected InitEventSubscriptionManagementModelRequestMessageGenerated() {}
		
		public InitEventSubscriptionManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		
		public InitEventSubscriptionManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		
		[MessageBodyMember()]
		public EventSubscriptionIndexedSearchQueryParametersDataContract InitialSearchParameters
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

		/// <summary>
		/// PerpectiveName is stored as given. The setter neither trims nor validates the value, and
		/// null is allowed.
		/// </summary>
		[MessageBodyMember()]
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

		/// <summary>
		/// LoggedUserCode, ControllerScreenCode and ControllerInitActionName are plain strings with
		/// no checks.
		/// </summary>
		[MessageBodyMember()]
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

		[MessageBodyMember()]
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

		[MessageBodyMember()]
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
		/// ExtensionData keeps members the data contract serializer does not recognize. It is not a
		/// message body part.
		/// </summary>
		public ExtensionDataObject ExtensionData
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
