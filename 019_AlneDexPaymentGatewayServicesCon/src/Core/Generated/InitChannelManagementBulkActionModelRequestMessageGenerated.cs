/*
 * Carries starting channel search parameters, typed as ChannelSearchQueryParametersDataContract
 * where the account requests use an account type, plus four strings: perspective name, logged user
 * code, controller screen code and controller init action name. Each is a MessageBodyMember part
 * backed by a private field, and ExtensionData is kept outside the body. Outside code must build
 * the message through the IRequestCaller or RequestMessageInfo constructors, because the
 * parameterless one is protected. Each of those constructors passes its argument straight to the
 * RequestMessageDataContract base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[MessageContract]
	public partial class InitChannelManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private ChannelSearchQueryParametersDataContract _initialSearchParameters;
		/// <summary>
		/// None of the strings is checked, so null and empty values are carried unchanged.
		/// </summary>
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;



		/// <summary>
		/// The body part name comes from the property name, because no Name is set.
		/// </summary>
		[MessageBodyMember]
		public ChannelSearchQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return _initialSearchParameters;
			}
			set
			{
				// Stores the parameters object as given, with no copy or validation.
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
		/// Get/Set the additional data contained in this data contract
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
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitChannelManagementBulkActionModelRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqCaller">Message caller</param>
		public InitChannelManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public InitChannelManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
