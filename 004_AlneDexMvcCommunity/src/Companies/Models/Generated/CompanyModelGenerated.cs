/*
 * Holds a company's editable fields as value nodes, with one private field and one virtual
 * property per field. Most properties just store and return the node. Four setters also wire
 * events: the three collection nodes subscribe to AddedValueItem and RemovedValueItem, and the
 * contact node subscribes to TypedValueChanged. The handlers then write or clear the
 * back-reference id on child records. They read Id.Value at the moment an event fires, so the
 * company's Id should be set before children are added or swapped; a later Id change is not pushed
 * down to children that are already linked.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Common.Application;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Tendering.Models;

	public abstract partial class CompanyModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each field holds a form-bound value node, not a raw value. Code reads and writes through
		/// Node.Value, and the property setters are protected, so only derived models can replace a
		/// whole node. Most setters just store the node. GroupCompanies, Contact, ResizedLogoImages
		/// and CALVALIOMainCategory also keep the child records' owner id pointing at this company.
		/// </summary>
		private MembershipOptionValueNode _membershipOption;
		private StringValueNode _activationStateName;
		private StringValueNode _name;
		private StringValueNode _legalName;
		private StringValueNode _commercialName;
		private StringValueNode _paymentAccount;
		private Int64ValueNode _mainMarketId;
		private Int64ValueNode _skinId;
		private BooleanValueNode _isActive;
		private BooleanValueNode _isGroup;
		private GroupShareModelValueNodeCollectionValueNode _groupCompanies;
		private StringValueNode _mainCategorizationSystem;
		private StringValueNode _defaultLanguageCode;
		private StringValueNode _cultureCode;
		private ContactModelValueNode _contact;
		private StringValueNode _webAddress;
		private StringValueNode _vAT;
		private StringValueNode _logoImageKey;
		private StringValueNode _logoImageName;
		private ResizedImageModelValueNodeCollectionValueNode _resizedLogoImages;
		private StringValueNode _dUNS;
		private StringValueNode _facebookUrl;
		private StringValueNode _linkedinUrl;
		private StringValueNode _youTubeUrl;
		private StringValueNode _twitterUrl;
		private StringValueNode _notificationsEmailAddress;
		private StringValueNode _notificationsEmailAddressConfirmation;
		private Int64ValueNode _primaryContactId;
		private DateTimeValueNode _incorporation;
		private CalvalioObjectModelValueNodeCollectionValueNode _calvaLioMainCategory;
		private BooleanValueNode _belongsToEthnicGroup;
		private NARPTypeValueNode _nARP;
		private StringValueNode _indigenousPeople;
		private StringValueNode _rromPeople;
		private SpecialConditionsTypeValueNode _specialConditions;
		private BooleanValueNode _registeredInSGR;
		private StringValueNode _sGRPCICode;
		private BooleanValueNode _hasDisabilities;
		private DisabilitiesModelValueNode _disabilities;
		private StringValueNode _defaultCurrencyCode;
		/// <summary>
		/// Country of origin, tender country, tender country division and main category are each
		/// stored as three separate string nodes (code, version, norm), and nothing in this class
		/// keeps the three nodes of a set consistent with each other.
		/// </summary>
		private StringValueNode _countryOriginCode;
		private StringValueNode _countryOriginVersion;
		private StringValueNode _countryOriginNorm;
		private StringValueNode _countryTenderCode;
		private StringValueNode _countryTenderVersion;
		private StringValueNode _countryTenderNorm;
		private StringValueNode _countryDivisionTenderCode;
		private StringValueNode _countryDivisionTenderVersion;
		private StringValueNode _countryDivisionTenderNorm;
		private StringValueNode _mainCategoryCode;
		private StringValueNode _mainCategoryVersion;
		private StringValueNode _mainCategoryNorm;
		private StringValueNode _mainCategoryDefaultCategoryCode;
		private StringValueNode _timeZoneRefDataCode;
		private StringValueNode _code;

		
		public virtual MembershipOptionValueNode MembershipOption
		{
			get
			{
				return this._membershipOption;
			}
			
			// Setters are protected and do no checking, so a derived model may store null here,
			// and code that reads MembershipOption.Value must allow for that.
			protected set
			{
			    this._membershipOption = value;
			}
		}
			
		public virtual StringValueNode ActivationStateName
		{
			get
			{
				return this._activationStateName;
			}
			
			protected set
			{
			    this._activationStateName = value;
			}
		}
			
		public virtual StringValueNode Name
		{
			get
			{
				return this._name;
			}
			
			protected set
			{
			    this._name = value;
			}
		}
			
		public virtual StringValueNode LegalName
		{
			get
			{
				return this._legalName;
			}
			
			protected set
			{
			    this._legalName = value;
			}
		}
			
		public virtual StringValueNode CommercialName
		{
			get
			{
				return this._commercialName;
			}
			
			protected set
			{
			    this._commercialName = value;
			}
		}
			
		public virtual StringValueNode PaymentAccount
		{
			get
			{
				return this._paymentAccount;
			}
			
			protected set
			{
			    this._paymentAccount = value;
			}
		}
			
		public virtual Int64ValueNode MainMarketId
		{
			get
			{
				return this._mainMarketId;
			}
			
			protected set
			{
			    this._mainMarketId = value;
			}
		}
			
		public virtual Int64ValueNode SkinId
		{
			get
			{
				return this._skinId;
			}
			
			protected set
			{
			    this._skinId = value;
			}
		}
			
		public virtual BooleanValueNode IsActive
		{
			get
			{
				return this._isActive;
			}
			
			protected set
			{
			    this._isActive = value;
			}
		}
			
		public virtual BooleanValueNode IsGroup
		{
			get
			{
				return this._isGroup;
			}
			
			protected set
			{
			    this._isGroup = value;
			}
		}
			
		public virtual GroupShareModelValueNodeCollectionValueNode GroupCompanies
		{
			get
			{
				return this._groupCompanies;
			}
			
			protected set
			{
                // Assigning the same instance again does nothing, so the handlers are not removed
                // and re-added. With a different instance, the old one is unhooked before the
                // field changes, so it cannot keep writing this company's Id into its items.
                if (this._groupCompanies != value)
                {
			        if(this._groupCompanies != null)
			        {
			            this._groupCompanies.AddedValueItem -= GroupCompaniesOnAddedValueItem;
				        this._groupCompanies.RemovedValueItem -= GroupCompaniesOnRemovedValueItem;
				    }

                    this._groupCompanies = value;
					
			        if(this._groupCompanies != null)
			        {
			            // Only items added from now on are stamped. Entries already in the new
			            // collection keep whatever CompanyGroupCompaniesId they carried, so a
			            // preloaded collection must already hold the right id.
			            this._groupCompanies.AddedValueItem += GroupCompaniesOnAddedValueItem;
				        this._groupCompanies.RemovedValueItem += GroupCompaniesOnRemovedValueItem;
                    }
                }
			}
		}
        
		private void GroupCompaniesOnRemovedValueItem(GroupShareModelValueNode childNode)
		{
            // Clearing the id unlinks the share record from this group. An entry removed from the
            // list ends with CompanyGroupCompaniesId null, whichever company it pointed to before.
            childNode.Value.CompanyGroupCompaniesId.Value = null;
        }

		private void GroupCompaniesOnAddedValueItem(GroupShareModelValueNode childNode)
		{
            // Copies the current Id value rather than keeping a live link. For example, with Id 42
            // a newly added entry gets 42. On a company whose Id is still null the entry gets null
            // and stays null even after Id is set later.
            childNode.Value.CompanyGroupCompaniesId.Value = Id.Value;
        }
			
		public virtual StringValueNode MainCategorizationSystem
		{
			get
			{
				return this._mainCategorizationSystem;
			}
			
			protected set
			{
			    this._mainCategorizationSystem = value;
			}
		}
			
		public virtual StringValueNode DefaultLanguageCode
		{
			get
			{
				return this._defaultLanguageCode;
			}
			
			protected set
			{
			    this._defaultLanguageCode = value;
			}
		}
			
		public virtual StringValueNode CultureCode
		{
			get
			{
				return this._cultureCode;
			}
			
			protected set
			{
			    this._cultureCode = value;
			}
		}
			
		/// <summary>
		/// The company's own contact. Its CompanyContactId is kept in step through
		/// TypedValueChanged for changes made after the node is assigned (see the setter).
		/// </summary>
		public virtual ContactModelValueNode Contact
		{
			get
			{
				return this._contact;
			}
			
			protected set
			{
                // A contact node is hooked whenever it is assigned. If the node already carries a
                // ContactModel, that contact's CompanyContactId is not set here. The outgoing node
                // is always unhooked when it is replaced.
                if (this._contact != value)
                {
					if (this._contact != null)
                    {
                        this._contact.TypedValueChanged -= _contact_TypedValueChanged;
                    }

                    this._contact = value;
					
					if (this._contact != null)
                    {
                        this._contact.TypedValueChanged += _contact_TypedValueChanged;
                    }
                }
			}
		}
        
		void _contact_TypedValueChanged(ValueNodeValueChangedEventArguments<ContactModel, INode> args)
        {
            // Swapping contact A for contact B first sets A's CompanyContactId to null, then sets
            // B's to this company's Id. The two null checks let the contact be assigned from
            // nothing or cleared to nothing without touching a missing model.
            if (args.OldValue != null)
            {
                args.OldValue.CompanyContactId.Value = null;
            }
            if (args.NewValue != null)
            {
                args.NewValue.CompanyContactId.Value = this.Id.Value;
            }
        }
			
		public virtual StringValueNode WebAddress
		{
			get
			{
				return this._webAddress;
			}
			
			protected set
			{
			    this._webAddress = value;
			}
		}
			
		public virtual StringValueNode VAT
		{
			get
			{
				return this._vAT;
			}
			
			protected set
			{
			    this._vAT = value;
			}
		}
			
		public virtual StringValueNode LogoImageKey
		{
			get
			{
				return this._logoImageKey;
			}
			
			protected set
			{
			    this._logoImageKey = value;
			}
		}
			
		public virtual StringValueNode LogoImageName
		{
			get
			{
				return this._logoImageName;
			}
			
			protected set
			{
			    this._logoImageName = value;
			}
		}
			
		public virtual ResizedImageModelValueNodeCollectionValueNode ResizedLogoImages
		{
			get
			{
				return this._resizedLogoImages;
			}
			
			protected set
			{
                // Same hook swap as GroupCompanies: the old image collection is unhooked first, so
                // later adds and removes on it no longer change OwnerCompanyId.
                if (this._resizedLogoImages != value)
                {
			        if(this._resizedLogoImages != null)
			        {
			            this._resizedLogoImages.AddedValueItem -= ResizedLogoImagesOnAddedValueItem;
				        this._resizedLogoImages.RemovedValueItem -= ResizedLogoImagesOnRemovedValueItem;
				    }

                    this._resizedLogoImages = value;
					
			        if(this._resizedLogoImages != null)
			        {
			            this._resizedLogoImages.AddedValueItem += ResizedLogoImagesOnAddedValueItem;
				        this._resizedLogoImages.RemovedValueItem += ResizedLogoImagesOnRemovedValueItem;
                    }
                }
			}
		}
        
		private void ResizedLogoImagesOnRemovedValueItem(ResizedImageModelValueNode childNode)
		{
            // A resized logo taken out of the list loses its owner link, because its
            // OwnerCompanyId is set to null.
            childNode.Value.OwnerCompanyId.Value = null;
        }

		private void ResizedLogoImagesOnAddedValueItem(ResizedImageModelValueNode childNode)
		{
            // Stamps the company's current Id, for example 42, into OwnerCompanyId. With a null Id
            // the image ends up with no owner, and a later Id change does not reach it.
            childNode.Value.OwnerCompanyId.Value = Id.Value;
        }
			
		public virtual StringValueNode DUNS
		{
			get
			{
				return this._dUNS;
			}
			
			protected set
			{
			    this._dUNS = value;
			}
		}
			
		public virtual StringValueNode FacebookUrl
		{
			get
			{
				return this._facebookUrl;
			}
			
			protected set
			{
			    this._facebookUrl = value;
			}
		}
			
		public virtual StringValueNode LinkedinUrl
		{
			get
			{
				return this._linkedinUrl;
			}
			
			protected set
			{
			    this._linkedinUrl = value;
			}
		}
			
		public virtual StringValueNode YouTubeUrl
		{
			get
			{
				return this._youTubeUrl;
			}
			
			protected set
			{
			    this._youTubeUrl = value;
			}
		}
			
		public virtual StringValueNode TwitterUrl
		{
			get
			{
				return this._twitterUrl;
			}
			
			protected set
			{
			    this._twitterUrl = value;
			}
		}
			
		public virtual StringValueNode NotificationsEmailAddress
		{
			get
			{
				return this._notificationsEmailAddress;
			}
			
			protected set
			{
			    this._notificationsEmailAddress = value;
			}
		}
			
		public virtual StringValueNode NotificationsEmailAddressConfirmation
		{
			get
			{
				return this._notificationsEmailAddressConfirmation;
			}
			
			protected set
			{
			    this._notificationsEmailAddressConfirmation = value;
			}
		}
			
		/// <summary>
		/// Plain id node with no handler. The contact handler writes CompanyContactId on the
		/// contact record and never this field, so PrimaryContactId does not follow changes to
		/// Contact.
		/// </summary>
		public virtual Int64ValueNode PrimaryContactId
		{
			get
			{
				return this._primaryContactId;
			}
			
			protected set
			{
			    this._primaryContactId = value;
			}
		}
			
		public virtual DateTimeValueNode Incorporation
		{
			get
			{
				return this._incorporation;
			}
			
			protected set
			{
			    this._incorporation = value;
			}
		}
			
		/// <summary>
		/// Main categories. Each entry carries CompanyCALVALIOMainCategoryId back to this company,
		/// and removal clears it.
		/// </summary>
		public virtual CalvalioObjectModelValueNodeCollectionValueNode CALVALIOMainCategory
		{
			get
			{
				return this._calvaLioMainCategory;
			}
			
			protected set
			{
                // Assigning the same collection again does nothing. A different collection is
                // unhooked and replaced, and assigning null leaves the property with no
                // subscriptions.
                if (this._calvaLioMainCategory != value)
                {
			        if(this._calvaLioMainCategory != null)
			        {
			            this._calvaLioMainCategory.AddedValueItem -= CALVALIOMainCategoryOnAddedValueItem;
				        this._calvaLioMainCategory.RemovedValueItem -= CALVALIOMainCategoryOnRemovedValueItem;
				    }

                    this._calvaLioMainCategory = value;
					
			        if(this._calvaLioMainCategory != null)
			        {
			            // Entries already present in the new collection are not stamped. Only
			            // items added after this point get CompanyCALVALIOMainCategoryId from
			            // Id.Value.
			            this._calvaLioMainCategory.AddedValueItem += CALVALIOMainCategoryOnAddedValueItem;
				        this._calvaLioMainCategory.RemovedValueItem += CALVALIOMainCategoryOnRemovedValueItem;
                    }
                }
			}
		}
        
		/// <summary>
		/// A main-category entry taken out of the list is unlinked by clearing
		/// CompanyCALVALIOMainCategoryId.
		/// </summary>
		private void CALVALIOMainCategoryOnRemovedValueItem(CalvalioObjectModelValueNode childNode)
		{
            // Runs only for the collection the property currently holds, because the setter
            // detaches this handler from any collection it replaces.
            childNode.Value.CompanyCALVALIOMainCategoryId.Value = null;
        }
	}
}
