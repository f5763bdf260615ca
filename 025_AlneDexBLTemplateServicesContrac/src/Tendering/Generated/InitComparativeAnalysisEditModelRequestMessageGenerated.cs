/*
 * Holds the request-side fields of the InitComparativeAnalysisEditModel exchange as a WCF message
 * contract, where each public property marked MessageBodyMember becomes a body part of the
 * message. The class only stores values: every property reads and writes its own backing field
 * with no check, default or conversion, so whatever the caller assigns is exactly what gets
 * serialized. Construction goes through RequestMessageDataContract with either an IRequestCaller
 * or a RequestMessageInfo. Incoming elements with no matching member are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[System.ServiceModel.MessageContractAttribute]
	public class InitComparativeAnalysisEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// String fields start as null and nothing in this class fills them, so any property the
		/// caller leaves unset is serialized as null.
		/// </summary>
		private string _pPI ;
		private string _docUniqueName ;
		private string _requestUniqueName ;
		private string _docUniqueIdentifier ;
		private string _budgetUniqueIdentifier ;
		private string _profileName ;
		private string _profileVersion ;
		/// <summary>
		/// Nullable, so a missing Id stays distinct from an Id of zero.
		/// </summary>
		private Nullable<long> _id ;
		/// <summary>
		/// Plain bool, unlike _isFromAwardView: an unset value reads as false, so a value that was
		/// never supplied cannot be told apart from an explicit false.
		/// </summary>
		private bool _fenlalioConnectServiceIsActive ;
		private Nullable<bool> _isFromAwardView ;
		private string _aWUID ;
		private string _controllerInitActionName ;
		/// <summary>
		/// Marked NonSerialized so serializers that honor that attribute skip the raw field; the
		/// data is reached only through the ExtensionData property.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo; the
		/// derived request message's own protected constructor chains here implicitly.
		/// </summary>
		protected InitComparativeAnalysisEditModelRequestMessageGenerated()
		{			
		}
		public InitComparativeAnalysisEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitComparativeAnalysisEditModelRequestMessageGenerated (RequestMessageInfo reqInfo):base(reqInfo)
		{}
		
		/// <summary>
		/// No Order is set on any body member, so WCF writes the body parts in alphabetical order
		/// rather than in the order they are declared here.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string PPI
		{
			get {return _pPI;}
			set {_pPI=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string DocUniqueName
		{
			get {return _docUniqueName;}
			set {_docUniqueName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string RequestUniqueName
		{
			get {return _requestUniqueName;}
			set {_requestUniqueName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string DocUniqueIdentifier
		{
			get {return _docUniqueIdentifier;}
			set {_docUniqueIdentifier=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string BudgetUniqueIdentifier
		{
			get {return _budgetUniqueIdentifier;}
			set {_budgetUniqueIdentifier=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ProfileName
		{
			get {return _profileName;}
			set {_profileName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ProfileVersion
		{
			get {return _profileVersion;}
			set {_profileVersion=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<long> Id
		{
			get {return _id;}
			set {_id=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public bool FenlalioConnectServiceIsActive
		{
			get {return _fenlalioConnectServiceIsActive;}
			set {_fenlalioConnectServiceIsActive=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> IsFromAwardView
		{
			get {return _isFromAwardView;}
			set {_isFromAwardView=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string AWUID
		{
			get {return _aWUID;}
			set {_aWUID=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ControllerInitActionName
		{
			get {return _controllerInitActionName;}
			set {_controllerInitActionName=value;}
		}
		/// <summary>
		/// Implements IExtensibleDataObject: the data contract serializer keeps elements it has no
		/// member for here, so they survive a read-then-write round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
