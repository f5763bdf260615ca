/*
 * Defines the request body for the opportunity-work-area invitation lookup. It holds two string
 * identifiers and an int result count, each in a backing field exposed as a message body member,
 * over RequestMessageDataContract. The parameterless constructor is protected, so callers build
 * the message from an IRequestCaller or a RequestMessageInfo, which are only passed on to the
 * base.
 */
using System.Xml.Schema;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
	[MessageContract]
	public class GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside code cannot create an instance without a caller or message info.
		/// </summary>
		protected GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessageGenerated() : base()
		{
		}

		public GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}

        public GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
        {
        }



		/// <summary>
		/// Null until it is set; no check on its format or presence is made here.
		/// </summary>
		private string _opportunityDossierUniqueIdentifier;
		
		[MessageBodyMember]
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
		


		private string _contractNoticeUniqueIdentifier;
		
		[MessageBodyMember]
		public string ContractNoticeUniqueIdentifier
		{
			get
			{
				return _contractNoticeUniqueIdentifier;
			}
			set
			{
				_contractNoticeUniqueIdentifier = value;
			}
		}
		


		/// <summary>
		/// An int, so a count that is never set is sent as 0; the setter accepts any int, negative
		/// values included.
		/// </summary>
		private int _numberOfResultsToShow;
		
		[MessageBodyMember]
		public int NumberOfResultsToShow
		{
			get
			{
				return _numberOfResultsToShow;
			}
			set
			{
				_numberOfResultsToShow = value;
			}
		}
		

		
		/// <summary>
		/// Extension data for IExtensibleDataObject; NonSerialized excludes it, and it is not
		/// declared as a body member.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
