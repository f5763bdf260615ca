/*
 * Response body for adding categories to an invitation: the invitation categories that were added,
 * plus a category code and a categorization record both tied to the buyer dossier, each sent as a
 * WCF message body member.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddSelectedCategoriesToInvitationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Null until the service assigns a list.
		/// </summary>
		private CustomListDataContract<InvitationCategoryDataContract> _addedCategories;
		/// <summary>
		/// A plain string, reported next to the structured CategoryAddedToBuyerDossier record
		/// below.
		/// </summary>
		private string _addedCategoryToBuyerDossier;
		private CategorizationDataContract _categoryAddedToBuyerDossier;
		
		[MessageBodyMember()]
		public CustomListDataContract<InvitationCategoryDataContract> AddedCategories
		{
			get
			{
				return _addedCategories;
			}
			set
			{
				_addedCategories = value;
			}
		}
		
		[MessageBodyMember()]
		public string AddedCategoryToBuyerDossier
		{
			get
			{
				return _addedCategoryToBuyerDossier;
			}
			set
			{
				_addedCategoryToBuyerDossier = value;
			}
		}
		
		[MessageBodyMember()]
		public CategorizationDataContract CategoryAddedToBuyerDossier
		{
			get
			{
				return _categoryAddedToBuyerDossier;
			}
			set
			{
				_categoryAddedToBuyerDossier = value;
			}
		}
		
		/// <summary>
		/// No MessageBodyMember attribute, so this is not sent as a part of the message body.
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
