/*
 * Carries eight settable values as separate body parts of a WCF message contract, plus a slot for
 * extension data. It has no logic of its own: every property only stores and returns its backing
 * field. The protected parameterless constructor lets serializers and subclasses create an
 * instance. The two public constructors hand a caller or request info to the
 * RequestMessageDataContract base.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// This object represents the properties and methods of a InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class InitBuyerWorkAreaSpecificAreaGridsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or request info, while subclasses can
		/// still chain to it.
		/// </summary>
		protected InitBuyerWorkAreaSpecificAreaGridsModelRequestMessageGenerated()
		{
		}
		
		public InitBuyerWorkAreaSpecificAreaGridsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBuyerWorkAreaSpecificAreaGridsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo ) : base(reqInfo)
		{
		}
		
		private string _docUniqueIdentifier;
		
		
		/// <summary>
		/// MessageBodyMember puts each property in its own element of the SOAP body rather than in
		/// a header.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string DocUniqueIdentifier
		{
			get
			{
				return _docUniqueIdentifier;
			}
            set
            {
                _docUniqueIdentifier = value;
            } 
		}
		
		private string _requestUniqueIdentifier;
		
		
		[System.ServiceModel.MessageBodyMember()]
		public string RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}
            set
            {
                _requestUniqueIdentifier = value;
            } 
		}
		
		/// <summary>
		/// Nullable, so a null value stays apart from an explicit false; the same holds for
		/// IgnoreMatchingStep.
		/// </summary>
		private System.Nullable<bool> _replyIsExternalProposal;
		
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> ReplyIsExternalProposal
		{
			get
			{
				return _replyIsExternalProposal;
			}
            set
            {
                _replyIsExternalProposal = value;
            } 
		}
		
		private string _docUniqueName;
		
		
		[System.ServiceModel.MessageBodyMember()]
		public string DocUniqueName
		{
			get
			{
				return _docUniqueName;
			}
            set
            {
                _docUniqueName = value;
            } 
		}
		
		private System.Nullable<bool> _ignoreMatchingStep;
		
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> IgnoreMatchingStep
		{
			get
			{
				return _ignoreMatchingStep;
			}
            set
            {
                _ignoreMatchingStep = value;
            } 
		}
		
		private string _docUniqueIdentifierRequestToCopy;
		
		
		[System.ServiceModel.MessageBodyMember()]
		public string DocUniqueIdentifierRequestToCopy
		{
			get
			{
				return _docUniqueIdentifierRequestToCopy;
			}
            set
            {
                _docUniqueIdentifierRequestToCopy = value;
            } 
		}
		
		/// <summary>
		/// Nullable long, so a missing value is null and not confused with 0.
		/// </summary>
		private System.Nullable<long> _id;
		
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<long> Id
		{
			get
			{
				return _id;
			}
            set
            {
                _id = value;
            } 
		}
		
		private string _controllerInitActionName;
		
		
		[System.ServiceModel.MessageBodyMember()]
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
		/// Holds incoming members that match no declared property, so IExtensibleDataObject can
		/// write them back out on reserialization. NonSerialized keeps this field out of
		/// field-based serializers.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
