/*
 * Carries a supplier's approval decision for the reply named by ReplyUniqueIdentifier. The
 * decision is a nullable Boolean, so the message can say yes, no or nothing. Both values are
 * independent body parts with no checks, and either can arrive unset.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System; 
	using System.ServiceModel;  
	using System.Runtime.Serialization;  
	using Fenlalio.CommonLibrary.SOA;  
	using Fenlalio.CommonLibrary.Common;  
	using Fenlalio.CommonLibrary.Services.Contracts.Audit;  
	using AlneDex.BLTemplate.Services.Contracts;   
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// Class <c>SupplierNegotiationApprovalRequestMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SupplierNegotiationApprovalRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private Nullable<Boolean> _approved;
		private String _replyUniqueIdentifier;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

        //For deserialization only
        protected SupplierNegotiationApprovalRequestMessageGenerated() : base() { }

		/// <summary>
		/// Method <c>SupplierNegotiationApprovalRequestMessageGenerated</c> ...
		/// </summary>
		public SupplierNegotiationApprovalRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SupplierNegotiationApprovalRequestMessageGenerated</c> ...
		/// </summary>
		public SupplierNegotiationApprovalRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		/// <summary>
		/// Approved has three states: true, false, or null when the caller never sets it. Code that
		/// reads it must handle null. For example, Approved.Value throws InvalidOperationException
		/// when it is null, while Approved == true simply yields false.
		/// </summary>
		[MessageBodyMember]
		public Nullable<Boolean> Approved
		{
			get { return _approved; }
			set { _approved = value; }
		}

		/// <summary>
		/// The reply is identified by string, and an unset identifier is sent as null.
		/// </summary>
		[MessageBodyMember]
		public String ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			set { _replyUniqueIdentifier = value; }
		}

		/// <summary>
		/// ExtensionData is not a body member and only implements IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SupplierNegotiationApprovalRequestMessageGenerated
} // End of namespace
