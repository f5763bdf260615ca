/*
 * Body of the dossier main-info change request: five string body members on top of
 * RequestMessageDataContract, namely the dossier's unique identifier and four text fields. Each
 * property only stores and returns its field. No trimming, null check or length limit is applied
 * here.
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
	public class ChangeOpportunityDossierMainInfoRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// All fields are strings with no defaults, so any field that the caller does not set stays
		/// null.
		/// </summary>
		private string _opportunityDossierUniqueIdentifier;
		private string _name;
		private string _reference;
		private string _description;
		private string _replyingAuthorityCompanyCode;

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, forcing callers through the caller or request-info constructors.
		/// </summary>
		protected ChangeOpportunityDossierMainInfoRequestMessageGenerated() : base()
		{
		}

		public ChangeOpportunityDossierMainInfoRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ChangeOpportunityDossierMainInfoRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public string OpportunityDossierUniqueIdentifier
		{
			get
			{
				return _opportunityDossierUniqueIdentifier;
			}
			set
			{
				_opportunityDossierUniqueIdentifier = value;
			}
		}

		[MessageBodyMember()]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		[MessageBodyMember()]
		public string Reference
		{
			get
			{
				return _reference;
			}
			set
			{
				_reference = value;
			}
		}

		[MessageBodyMember()]
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}

		/// <summary>
		/// Plain text with no format check in this class.
		/// </summary>
		[MessageBodyMember()]
		public string ReplyingAuthorityCompanyCode
		{
			get
			{
				return _replyingAuthorityCompanyCode;
			}
			set
			{
				_replyingAuthorityCompanyCode = value;
			}
		}

		/// <summary>
		/// Not marked as a body member, so it is not part of the message body.
		/// </summary>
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
