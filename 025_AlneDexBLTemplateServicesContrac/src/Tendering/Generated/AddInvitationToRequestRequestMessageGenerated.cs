/*
 * Generated request contract carrying a long InvitationConfigId, an invitation scope, the PPI and
 * RequestUniqueIdentifier strings, two tri-state flags and a list of company visibility key/value
 * pairs, each a MessageBodyMember. Every property is a plain field wrapper, so nothing here
 * rejects a missing or out-of-range value. Construction goes through the IRequestCaller or
 * RequestMessageInfo constructors, which forward to RequestMessageDataContract.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class AddInvitationToRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// A plain long: if never set it holds 0, which the receiver cannot tell apart from a
		/// deliberate 0.
		/// </summary>
		private long _invitationConfigId;

		private AlneDex.Services.Marketplace.Contracts.Tendering.InvitationScopeTypeDataContract _invitationScope;

		private string _pPI;

		private string _requestUniqueIdentifier;

		/// <summary>
		/// Boolean? rather than bool, so each of the two flags stays null when unset instead of
		/// defaulting to false.
		/// </summary>
		private Boolean? _choosedByCategoryMatching;

		private Boolean? _addedByFilters;

		/// <summary>
		/// Null until assigned; the setter stores the caller's list reference as is, so later
		/// changes to that list show through this property.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _selectedCompaniesVisibility;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		protected AddInvitationToRequestRequestMessageGenerated() : base()
		{
		}
		
		public AddInvitationToRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddInvitationToRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public long InvitationConfigId
		{
			get { return _invitationConfigId; }
			set { _invitationConfigId = value; }
		}
	
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.InvitationScopeTypeDataContract InvitationScope
		{
			get { return _invitationScope; }
			set { _invitationScope = value; }
		}
	
		[MessageBodyMember()]
		public string PPI
		{
			get { return _pPI; }
			set { _pPI = value; }
		}
	
		[MessageBodyMember()]
		public string RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
			set { _requestUniqueIdentifier = value; }
		}
	
		[MessageBodyMember()]
		public Boolean? ChoosedByCategoryMatching
		{
			get { return _choosedByCategoryMatching; }
			set { _choosedByCategoryMatching = value; }
		}
	
		[MessageBodyMember()]
		public Boolean? AddedByFilters
		{
			get { return _addedByFilters; }
			set { _addedByFilters = value; }
		}
	
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> SelectedCompaniesVisibility
		{
			get { return _selectedCompaniesVisibility; }
			set { _selectedCompaniesVisibility = value; }
		}

		/// <summary>
		/// Has no MessageBodyMember attribute, so WCF does not write it as a body part of this
		/// message contract.
		/// </summary>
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
