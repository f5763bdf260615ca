/*
 * Carries starting account search parameters and four identifying strings (perspective name,
 * logged user code, controller screen code and controller init action name) as MessageBodyMember
 * parts, with ExtensionData kept outside the body. Its members match those of the bulk action
 * request, but it is a separate type. The protected parameterless constructor limits outside code
 * to the IRequestCaller and RequestMessageInfo constructors, and each of these passes its argument
 * straight to the RequestMessageDataContract base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[MessageContract]
	public partial class InitAccountManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Starts null, since no constructor here sets it; a reader must allow for a request sent
		/// without search parameters.
		/// </summary>
		private AccountSearchQueryParametersDataContract _initialSearchParameters;
		/// <summary>
		/// No check is made on these strings, so null, empty and any other text all pass through.
		/// </summary>
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;



		[MessageBodyMember]
		public AccountSearchQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return _initialSearchParameters;
			}
			set
			{
				// Keeps the assigned object as it is, with no copy or validation.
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
		protected InitAccountManagementModelRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqCaller">Message caller</param>
		public InitAccountManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public InitAccountManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
