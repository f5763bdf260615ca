/*
 * Carries starting account search parameters plus four strings: perspective name, logged user
 * code, controller screen code and controller init action name. Each value is a plain field behind
 * a property marked MessageBodyMember, and ExtensionData stays outside the body. The parameterless
 * constructor is protected, so code outside the type hierarchy must build the message from an
 * IRequestCaller or a RequestMessageInfo, and each of these goes straight to the
 * RequestMessageDataContract base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[MessageContract]
	public partial class InitAccountManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private AccountSearchQueryParametersDataContract _initialSearchParameters;
		/// <summary>
		/// The four strings get no length or format check here; null and empty values pass through
		/// unchanged.
		/// </summary>
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;



		/// <summary>
		/// The part name comes from the property name, because no Name is given.
		/// </summary>
		[MessageBodyMember]
		public AccountSearchQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return _initialSearchParameters;
			}
			set
			{
				// Stores the parameters object as given, without copying or validating it.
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
		protected InitAccountManagementBulkActionModelRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqCaller">Message caller</param>
		public InitAccountManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public InitAccountManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
