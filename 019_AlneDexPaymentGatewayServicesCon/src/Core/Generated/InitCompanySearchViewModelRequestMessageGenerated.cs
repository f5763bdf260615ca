/*
 * Carries, as a WCF request message contract, a single string body member,
 * ControllerInitActionName, alongside whatever the base RequestMessageDataContract holds.
 * Instances are built through the IRequestCaller or RequestMessageInfo overloads.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitCompanySearchViewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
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
		/// Protected, so only derived classes can construct an instance without a caller or request
		/// info. The public overloads pass their argument straight to the base.
		/// </summary>
		protected InitCompanySearchViewModelRequestMessageGenerated(): base()
		{
		}

		public InitCompanySearchViewModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitCompanySearchViewModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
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
