/*
 * Carries the Notice and ControllerInitActionName strings of the
 * InitNegotiationRoundNoticeViewModel request as a WCF message contract, with each
 * MessageBodyMember property becoming a body element. A constructor passes its caller or request
 * info to the RequestMessageDataContract base. Through IExtensibleDataObject, incoming members
 * this type does not know are kept in ExtensionData.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	/// <summary>
	/// Generated request message for InitNegotiationRoundNoticeViewModel request
	/// </summary>
	[MessageContract]
	public class InitNegotiationRoundNoticeViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private string _notice;
		
		private string _controllerInitActionName;
		
		/// <summary>
		/// Kept out of runtime serialization; it only holds members the data contract serializer
		/// did not recognize.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so only derived classes, such as the non-generated request message, can build
		/// it without a caller or request info.
		/// </summary>
		protected InitNegotiationRoundNoticeViewModelRequestMessageGenerated() : base()
		{	
			
		}
		public InitNegotiationRoundNoticeViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{	
			
		}	

		public InitNegotiationRoundNoticeViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{	
			
		}	
		
		/// <summary>
		/// Gets or sets the value of Notice.
		/// </summary>
		[MessageBodyMember()]
		public string Notice
		{
			get
			{
				return this._notice;
			}
			
			set
			{
				this._notice = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of ControllerInitActionName.
		/// </summary>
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
