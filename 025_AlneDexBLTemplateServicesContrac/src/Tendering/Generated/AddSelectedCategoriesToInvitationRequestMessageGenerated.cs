/*
 * Request body for adding selected categories to an invitation configuration. It names the target
 * configuration by id, lists the chosen category codes with their category type, and carries a
 * separate main category type for the buyer dossier; all four go as WCF message body members.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddSelectedCategoriesToInvitationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// A plain long, so an unset id arrives as 0 rather than null.
		/// </summary>
		private long _invitationConfigId;
		private string _buyerDossierMainCategoryTypeCode;
		/// <summary>
		/// Null until a list is assigned.
		/// </summary>
		private CustomListDataContract<string> _selectedCategoryCodes;
		/// <summary>
		/// Kept apart from BuyerDossierMainCategoryTypeCode; the two codes are set independently.
		/// </summary>
		private string _categoryTypeCode;
		
		/// <summary>
		/// Protected: outside code builds a request through the caller or message-info constructor.
		/// </summary>
		protected AddSelectedCategoriesToInvitationRequestMessageGenerated()
            : base()
        {
        }
		
		public AddSelectedCategoriesToInvitationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddSelectedCategoriesToInvitationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
		
		[MessageBodyMember()]
		public long InvitationConfigId
		{
			get
			{
				return _invitationConfigId;
			}
			set
			{
				_invitationConfigId = value;
			}
		}
		
		[MessageBodyMember()]
		public string BuyerDossierMainCategoryTypeCode
		{
			get
			{
				return _buyerDossierMainCategoryTypeCode;
			}
			set
			{
				_buyerDossierMainCategoryTypeCode = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<string> SelectedCategoryCodes
		{
			get
			{
				return _selectedCategoryCodes;
			}
			set
			{
				_selectedCategoryCodes = value;
			}
		}
		
		[MessageBodyMember()]
		public string CategoryTypeCode
		{
			get
			{
				return _categoryTypeCode;
			}
			set
			{
				_categoryTypeCode = value;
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
