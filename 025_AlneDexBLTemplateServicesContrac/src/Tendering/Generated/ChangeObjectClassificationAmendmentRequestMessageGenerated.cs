/*
 * Body of the object-classification amendment request: seven plain get/set properties on top of
 * RequestMessageDataContract, each backed by one private field and each marked as a message body
 * member. Nothing is validated or derived. The three constructors pass a caller or request info to
 * the base, and the property values are filled in afterwards.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Message;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeObjectClassificationAmendmentRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _amendmentUniqueIdentifier;
		/// <summary>
		/// Nullable, so null can mean that no duration was given, which is distinct from a duration
		/// of 0.
		/// </summary>
		private System.Nullable<int> _duration;
		private string _durationType;
		private string _typeOfContractCode;
		/// <summary>
		/// Nullable, so the end date can be left unset instead of defaulting to DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _contractEndDate;
		private string _justificationTypeOfContractCode;
		private string _justificationTypeOfContractFreeText;

		/// <summary>
		/// Excluded from field-based runtime serialization. ExtensionData is also not a body
		/// member, so it is not written into the message body.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected: outside code must use the caller or request-info constructor.
		/// </summary>
		protected ChangeObjectClassificationAmendmentRequestMessageGenerated() : base()
		{
		}

		public ChangeObjectClassificationAmendmentRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ChangeObjectClassificationAmendmentRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public string AmendmentUniqueIdentifier
		{
			get
			{
				return _amendmentUniqueIdentifier;
			}
			set
			{
				_amendmentUniqueIdentifier = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<int> Duration
		{
			get
			{
				return _duration;
			}
			set
			{
				_duration = value;
			}
		}

		[MessageBodyMember()]
		public string DurationType
		{
			get
			{
				return _durationType;
			}
			set
			{
				_durationType = value;
			}
		}

		[MessageBodyMember()]
		public string TypeOfContractCode
		{
			get
			{
				return _typeOfContractCode;
			}
			set
			{
				_typeOfContractCode = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<System.DateTime> ContractEndDate
		{
			get
			{
				return _contractEndDate;
			}
			set
			{
				_contractEndDate = value;
			}
		}

		[MessageBodyMember()]
		public string JustificationTypeOfContractCode
		{
			get
			{
				return _justificationTypeOfContractCode;
			}
			set
			{
				_justificationTypeOfContractCode = value;
			}
		}

		[MessageBodyMember()]
		public string JustificationTypeOfContractFreeText
		{
			get
			{
				return _justificationTypeOfContractFreeText;
			}
			set
			{
				_justificationTypeOfContractFreeText = value;
			}
		}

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
	}
}
