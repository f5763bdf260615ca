using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyContractIsExpiringRequestMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.VerifyContractIsExpiring() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class VerifyContractIsExpiringRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// A free-form string with no format enforced here, and it may arrive as null.
		/// </summary>
		private string _additionalInfo;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region Constructors
		/// <summary>
		/// Protected so the serializer can create it while callers must supply caller or request
		/// info.
		/// </summary>
		protected VerifyContractIsExpiringRequestMessageGenerated() : base() { }

		public VerifyContractIsExpiringRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public VerifyContractIsExpiringRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
		#region Properties
		[MessageBodyMember]
		public string AdditionalInfo
		{
			get { return _additionalInfo; }
			set { _additionalInfo = value; }
		}
		
		/// <summary>
		/// Not part of the message body; only keeps unknown data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
	#endregion //VerifyContractIsExpiringRequestMessage

}
