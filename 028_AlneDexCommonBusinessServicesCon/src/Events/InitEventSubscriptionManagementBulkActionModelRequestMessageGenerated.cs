/*
 * Builds the WCF request message for the event subscription management bulk-action model.
 * InitEventSubscriptionManagementBulkActionModelRequestMessage only restates the three
 * constructors of InitEventSubscriptionManagementBulkActionModelRequestMessageGenerated, which
 * derives from RequestMessageDataContract. That base class holds five settable body members plus
 * ExtensionData. A caller creates the message from an IRequestCaller or a RequestMessageInfo, then
 * sets the members it needs.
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
	public partial class InitEventSubscriptionManagementBulkActionModelRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementBulkActionModelRequestMessageGenerated 
	{
		/// <summary>
		/// C# does not inherit constructors, so each base constructor is declared again here and
		/// forwarded. Without these, the public type could not be built from an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected InitEventSubscriptionManagementBulkActionModelRequestMessage() 
		{
		}

		public InitEventSubscriptionManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitEventSubscriptionManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}

}

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	[MessageContract()]
	public partial class InitEventSubscriptionManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// InitialSearchParameters stays null unless a caller sets it. Nothing in this class
		/// supplies default search values.
		/// </summary>
		private EventSubscriptionIndexedSearchQueryParametersDataContract _initialSearchParameters;

		private string _perpectiveName;

		private string _loggedUserCode;

		private string _controllerScreenCode;

		private string _controllerInitActionName;

		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// The constructor is protected, so outside code cannot create the message without an
		/// IRequestCaller or a RequestMessageInfo. Subclasses such as
		/// InitEventSubscriptionManagementBulkActionModelRequestMessage can still use it.
		/// </summary>
		protected InitEventSubscriptionManagementBulkActionModelRequestMessageGenerated() {}
		
		/// <summary>
		/// Both public constructors pass their argument straight to the RequestMessageDataContract
		/// constructor and set no members of their own.
		/// </summary>
		public InitEventSubscriptionManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		
		public InitEventSubscriptionManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		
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
		/// PerpectiveName and the three strings after it are stored exactly as given. The setters
		/// neither trim nor validate, and null is accepted.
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
		/// ExtensionData lets the data contract serializer keep unrecognized members. It is not
		/// marked MessageBodyMember, so it is not sent as a body part.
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
