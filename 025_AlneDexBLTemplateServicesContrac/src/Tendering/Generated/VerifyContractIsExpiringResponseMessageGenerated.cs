using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyContractIsExpiringResponseMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the response.
	/// </summary>
	[MessageContract]
	public class VerifyContractIsExpiringResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Defaults to false, so an unset reply reports failure.
		/// </summary>
		private bool _success;
		/// <summary>
		/// May be null even when Success is false; nothing here requires it to be set.
		/// </summary>
		private string _errorMessage;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		#region Properties
		
		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// Never written to the body because it lacks a body member attribute.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
	#endregion //VerifyContractIsExpiringResponseMessage

}
