/*
 * Carries, as a WCF request message contract, the inputs for setting up channel management:
 * initial ChannelSearchQueryParametersDataContract criteria and four strings giving a perspective,
 * a user code, a screen code and an init action. The properties are plain pass-throughs over
 * private fields. Outside code must construct an instance through a base-class constructor taking
 * either an IRequestCaller or a RequestMessageInfo.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitChannelManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
		private ChannelSearchQueryParametersDataContract _initialSearchParameters;
		
		/// <summary>
		/// The name stays as spelled, PerpectiveName, because the body element takes the property
		/// name, and renaming it would change the element the receiving side expects.
		/// </summary>
		private string _perpectiveName;
		
		private string _loggedUserCode;
		
		private string _controllerScreenCode;
		
		private string _controllerInitActionName;

        #region IExtensibleData Members

		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

        #endregion

		/// <summary>
		/// Protected, so only subclasses such as InitChannelManagementModelRequestMessage can
		/// create an instance without caller information; outside code has to use a public
		/// overload.
		/// </summary>
		protected InitChannelManagementModelRequestMessageGenerated(): base()
		{
		}

		public InitChannelManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitChannelManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public ChannelSearchQueryParametersDataContract InitialSearchParameters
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
		
		[System.ServiceModel.MessageBodyMember()]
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
		
		[System.ServiceModel.MessageBodyMember()]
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
		
		[System.ServiceModel.MessageBodyMember()]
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
		
		[System.ServiceModel.MessageBodyMember()]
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
	}
}
