/*
 * Holds, as a WCF message contract, the inputs of a request: document and request identifiers, a
 * document name, a nullable numeric Id, two three-state flags and a controller action name. Each
 * value sits in a private field behind a plain get/set property marked MessageBodyMember, so it is
 * sent as its own body element, with no validation or defaulting. Construction goes through
 * RequestMessageDataContract, which receives either an IRequestCaller or a RequestMessageInfo.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class InitBuyerWorkAreaModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _docUniqueIdentifier;
		private string _requestUniqueIdentifier;
		private Nullable<bool> _replyIsExternalProposal;
		private string _docUniqueName;
		private Nullable<bool> _ignoreMatchingStep;
		private string _docUniqueIdentifierRequestToCopy;
		/// <summary>
		/// Nullable long: null means no Id was given, while zero is stored as an actual value.
		/// </summary>
		private Nullable<long> _id;
		private string _controllerInitActionName;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so only the class hierarchy can create an instance without caller
		/// information; the two public constructors hand their argument unchanged to the base.
		/// </summary>
		protected InitBuyerWorkAreaModelRequestMessageGenerated() {}
		public InitBuyerWorkAreaModelRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
		public InitBuyerWorkAreaModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		[MessageBodyMember()]
		public string DocUniqueIdentifier
		{
			get
			{
				return this._docUniqueIdentifier;
			}
			set
			{
				this._docUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public string RequestUniqueIdentifier
		{
			get
			{
				return this._requestUniqueIdentifier;
			}
			set
			{
				this._requestUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<bool> ReplyIsExternalProposal
		{
			get
			{
				return this._replyIsExternalProposal;
			}
			set
			{
				this._replyIsExternalProposal = value;
			}
		}
		[MessageBodyMember()]
		public string DocUniqueName
		{
			get
			{
				return this._docUniqueName;
			}
			set
			{
				this._docUniqueName = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<bool> IgnoreMatchingStep
		{
			get
			{
				return this._ignoreMatchingStep;
			}
			set
			{
				this._ignoreMatchingStep = value;
			}
		}
		[MessageBodyMember()]
		public string DocUniqueIdentifierRequestToCopy
		{
			get
			{
				return this._docUniqueIdentifierRequestToCopy;
			}
			set
			{
				this._docUniqueIdentifierRequestToCopy = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<long> Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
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
		/// <summary>
		/// Not a body member; it exists for IExtensibleDataObject, and its backing field is kept
		/// out of formatter-based serialization.
		/// </summary>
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
