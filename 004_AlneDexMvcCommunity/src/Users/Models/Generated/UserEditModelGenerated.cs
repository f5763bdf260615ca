/*
 * Holds the state of a user edit screen as a tree of value nodes under one abstract root model.
 * The constructor stores the initial action and perspective, names the root node, creates every
 * child node and attaches each to the root, then sets a validator. The child nodes cover the
 * edited user and access record, lookup lists such as titles, genders, time zones and locations,
 * and single values such as the password fields and the selected place names. The virtual
 * properties expose those nodes, IsDirty combines the dirty flags of the base and of every child,
 * and three helper methods build new reference-data lists from shared caches.
 * FillRequiredModelAttributes marks a fixed set of user, contact and access fields as required,
 * but only where the tree already holds a value, so it has to run after those values are loaded.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Abstract, so only a subclass can be created. Subclasses can override any of the virtual node
    /// properties and can swap node instances through the protected setters. Marked Serializable,
    /// so runtime serialization writes the private fields below, including the child nodes they
    /// hold.
    /// </summary>
    [Serializable]
    public abstract class UserEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Nullable, so that no perspective can be told apart from an explicit one. The
        /// CurrentPerspective getter maps null to Default without storing it.
        /// </summary>
        private UserEditPerspectiveEnum? _enumCurrentPerspective = default(UserEditPerspectiveEnum?);
        /// <summary>
        /// Stays null until a value is given. The InitAction getter replaces null with Create the
        /// first time it is read.
        /// </summary>
        private UserEditInitActionEnum? _initAction;
        /// <summary>
        /// Both arguments may be null, and then the getters fall back to Create and Default. The
        /// base constructor runs before this body, so none of the child nodes exist while it runs.
        /// </summary>
        public UserEditModelGenerated(UserEditInitActionEnum? initAction, UserEditPerspectiveEnum? initPerspective):base()
        {
            _initAction = initAction;
			
            _enumCurrentPerspective = initPerspective;

            // Gives the root node a fixed name and makes this instance its owner. The name is the
            // same for every instance, so it marks the kind of model, not a particular one.
            this.NodeId = new NodeIdentifier()
            {
                Name = "UserEditModel",
                Owner = this,
            };

            // Each node is created and handed to AddChildNode at once, in the same order in which
            // IsDirty later reads them. Once the constructor finishes, every backing field is
            // non-null, and IsDirty relies on that.
            TypeOfDocumentsList = new TypeOfDocumentItemModelValueNodeCollectionValueNode();
            this.AddChildNode(TypeOfDocumentsList);
            Timezones = new TimeZoneRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(Timezones);
            SelectableLanguages = new GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SelectableLanguages);
            OwnerCompanies = new CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(OwnerCompanies);
            OwnerMemberships = new MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(OwnerMemberships);
            MembershipsUpdated = new MembershipModelValueNodeCollectionValueNode();
            this.AddChildNode(MembershipsUpdated);
            SelectedCompanies = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedCompanies);
            ShowFields = new BooleanValueNode();
            this.AddChildNode(ShowFields);
            // CurrentUser and CurrentUserAccess start as empty nodes. FillRequiredModelAttributes
            // skips them until their HasValue is true.
            CurrentUser = new UserModelValueNode();
            this.AddChildNode(CurrentUser);
            UserTitleList = new TitlesValueNodeCollection();
            this.AddChildNode(UserTitleList);
            RelyingPartyList = new RelyingPartyModelValueNodeCollectionValueNode();
            this.AddChildNode(RelyingPartyList);
            UserGender = new GendersValueNodeCollection();
            this.AddChildNode(UserGender);
            CurrentUserAccess = new UserAccessModelValueNode();
            this.AddChildNode(CurrentUserAccess);
            PasswordConfirmation = new StringValueNode();
            this.AddChildNode(PasswordConfirmation);
            Password = new StringValueNode();
            this.AddChildNode(Password);
            NumberExample = new StringValueNode();
            this.AddChildNode(NumberExample);
            DateTimeExample = new StringValueNode();
            this.AddChildNode(DateTimeExample);
            MarketplaceConfigurationList = new MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(MarketplaceConfigurationList);
            // LocationsList and FoundLocations share a type but are two separate instances, each
            // attached on its own, so filling one leaves the other unchanged.
            LocationsList = new LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(LocationsList);
            EducationalLevelList = new EducationalLevelTypeValueNodeCollection();
            this.AddChildNode(EducationalLevelList);
            SocialStratumList = new SocialStratumTypeValueNodeCollection();
            this.AddChildNode(SocialStratumList);
            FoundLocations = new LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundLocations);
            CurrentLocation = new LocationModelValueNode();
            this.AddChildNode(CurrentLocation);
            SelectedCountryName = new StringValueNode();
            this.AddChildNode(SelectedCountryName);
            SelectedProvinceName = new StringValueNode();
            this.AddChildNode(SelectedProvinceName);
            SelectedCityName = new StringValueNode();
            this.AddChildNode(SelectedCityName);
            DisplayYoungGroupInfo = new BooleanValueNode();
            this.AddChildNode(DisplayYoungGroupInfo);

            // A new validator is created for each model instance and is set only after every child
            // node exists.
            this.Validator = new UserEditModelValidator();
        }

        /// <summary>
        /// Reading this property writes the field. A null action becomes Create and stays stored,
        /// so later reads return Create even when no action was given. Example: constructed with
        /// null, the first read stores Create and returns it.
        /// </summary>
        public UserEditInitActionEnum InitAction
        {
            get
            {
                if (_initAction == null)
                {
                    _initAction = UserEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a null perspective is reported as Default without being stored. The
        /// field stays null, so every later read takes this branch again until the setter stores a
        /// non-null value.
        /// </summary>
        public UserEditPerspectiveEnum CurrentPerspective
        {
            get 
            {
                if (_enumCurrentPerspective == null)
                {
                    return UserEditPerspectiveEnum.Default;
                }
                else 
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set 
            {
                _enumCurrentPerspective = value;
            }
        }

        private TypeOfDocumentItemModelValueNodeCollectionValueNode _typeOfDocumentsList;
        /// <summary>
        /// Every node property follows this pattern: a public virtual getter over a private field,
        /// with a protected setter. A node set through the setter is not passed to AddChildNode
        /// here. IsDirty reads the fields, not the properties, so an overridden getter does not
        /// change what IsDirty sees.
        /// </summary>
        public virtual TypeOfDocumentItemModelValueNodeCollectionValueNode TypeOfDocumentsList
        {
            get
            {
                return _typeOfDocumentsList;
            }
            protected set
            {
                _typeOfDocumentsList = value;
            }
        }

        private TimeZoneRefDataModelValueNodeCollectionValueNode _timezones;
        public virtual TimeZoneRefDataModelValueNodeCollectionValueNode Timezones
        {
            get
            {
                return _timezones;
            }
            protected set
            {
                _timezones = value;
            }
        }

        private GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode _selectableLanguages;
        public virtual GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode SelectableLanguages
        {
            get
            {
                return _selectableLanguages;
            }
            protected set
            {
                _selectableLanguages = value;
            }
        }

        private CompanyModelValueNodeCollectionValueNode _ownerCompanies;
        public virtual CompanyModelValueNodeCollectionValueNode OwnerCompanies
        {
            get
            {
                return _ownerCompanies;
            }
            protected set
            {
                _ownerCompanies = value;
            }
        }

        private MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNode _ownerMemberships;
        public virtual MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNode OwnerMemberships
        {
            get
            {
                return _ownerMemberships;
            }
            protected set
            {
                _ownerMemberships = value;
            }
        }

        private MembershipModelValueNodeCollectionValueNode _membershipsUpdated;
        public virtual MembershipModelValueNodeCollectionValueNode MembershipsUpdated
        {
            get
            {
                return _membershipsUpdated;
            }
            protected set
            {
                _membershipsUpdated = value;
            }
        }

        /// <summary>
        /// A collection of 64-bit values. Nothing in this class ties its entries to OwnerCompanies
        /// or to any other node.
        /// </summary>
        private Int64ValueNodeCollection _selectedCompanies;
        public virtual Int64ValueNodeCollection SelectedCompanies
        {
            get
            {
                return _selectedCompanies;
            }
            protected set
            {
                _selectedCompanies = value;
            }
        }

        private BooleanValueNode _showFields;
        public virtual BooleanValueNode ShowFields
        {
            get
            {
                return _showFields;
            }
            protected set
            {
                _showFields = value;
            }
        }

        private UserModelValueNode _currentUser;
        public virtual UserModelValueNode CurrentUser
        {
            get
            {
                return _currentUser;
            }
            protected set
            {
                _currentUser = value;
            }
        }

        private TitlesValueNodeCollection _userTitleList;
        public virtual TitlesValueNodeCollection UserTitleList
        {
            get
            {
                return _userTitleList;
            }
            protected set
            {
                _userTitleList = value;
            }
        }

        private RelyingPartyModelValueNodeCollectionValueNode _relyingPartyList;
        public virtual RelyingPartyModelValueNodeCollectionValueNode RelyingPartyList
        {
            get
            {
                return _relyingPartyList;
            }
            protected set
            {
                _relyingPartyList = value;
            }
        }

        private GendersValueNodeCollection _userGender;
        public virtual GendersValueNodeCollection UserGender
        {
            get
            {
                return _userGender;
            }
            protected set
            {
                _userGender = value;
            }
        }

        private UserAccessModelValueNode _currentUserAccess;
        public virtual UserAccessModelValueNode CurrentUserAccess
        {
            get
            {
                return _currentUserAccess;
            }
            protected set
            {
                _currentUserAccess = value;
            }
        }

        private StringValueNode _passwordConfirmation;
        public virtual StringValueNode PasswordConfirmation
        {
            get
            {
                return _passwordConfirmation;
            }
            protected set
            {
                _passwordConfirmation = value;
            }
        }

        private StringValueNode _password;
        public virtual StringValueNode Password
        {
            get
            {
                return _password;
            }
            protected set
            {
                _password = value;
            }
        }

        private StringValueNode _numberExample;
        public virtual StringValueNode NumberExample
        {
            get
            {
                return _numberExample;
            }
            protected set
            {
                _numberExample = value;
            }
        }

        private StringValueNode _dateTimeExample;
        public virtual StringValueNode DateTimeExample
        {
            get
            {
                return _dateTimeExample;
            }
            protected set
            {
                _dateTimeExample = value;
            }
        }

        private MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaceConfigurationList;
        public virtual MarketplaceConfigurationModelValueNodeCollectionValueNode MarketplaceConfigurationList
        {
            get
            {
                return _marketplaceConfigurationList;
            }
            protected set
            {
                _marketplaceConfigurationList = value;
            }
        }

        private LocationRefDataModelValueNodeCollectionValueNode _locationsList;
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing or reading this list, so after an XML round
        /// trip it has to be filled again. The attribute has no effect on runtime serialization
        /// through Serializable.
        /// </summary>
        [XmlIgnore]
        public virtual LocationRefDataModelValueNodeCollectionValueNode LocationsList
        {
            get
            {
                return _locationsList;
            }
            protected set
            {
                _locationsList = value;
            }
        }

        private EducationalLevelTypeValueNodeCollection _educationalLevelList;
        /// <summary>
        /// Excluded from XML serialization in the same way as LocationsList.
        /// </summary>
        [XmlIgnore]
        public virtual EducationalLevelTypeValueNodeCollection EducationalLevelList
        {
            get
            {
                return _educationalLevelList;
            }
            protected set
            {
                _educationalLevelList = value;
            }
        }

        private SocialStratumTypeValueNodeCollection _socialStratumList;
        /// <summary>
        /// Also excluded from XML serialization, like the two lists above.
        /// </summary>
        [XmlIgnore]
        public virtual SocialStratumTypeValueNodeCollection SocialStratumList
        {
            get
            {
                return _socialStratumList;
            }
            protected set
            {
                _socialStratumList = value;
            }
        }

        private LocationRefDataModelValueNodeCollectionValueNode _foundLocations;
        public virtual LocationRefDataModelValueNodeCollectionValueNode FoundLocations
        {
            get
            {
                return _foundLocations;
            }
            protected set
            {
                _foundLocations = value;
            }
        }

        private LocationModelValueNode _currentLocation;
        public virtual LocationModelValueNode CurrentLocation
        {
            get
            {
                return _currentLocation;
            }
            protected set
            {
                _currentLocation = value;
            }
        }

        private StringValueNode _selectedCountryName;
        public virtual StringValueNode SelectedCountryName
        {
            get
            {
                return _selectedCountryName;
            }
            protected set
            {
                _selectedCountryName = value;
            }
        }

        private StringValueNode _selectedProvinceName;
        public virtual StringValueNode SelectedProvinceName
        {
            get
            {
                return _selectedProvinceName;
            }
            protected set
            {
                _selectedProvinceName = value;
            }
        }

        private StringValueNode _selectedCityName;
        public virtual StringValueNode SelectedCityName
        {
            get
            {
                return _selectedCityName;
            }
            protected set
            {
                _selectedCityName = value;
            }
        }

        private BooleanValueNode _displayYoungGroupInfo;
        public virtual BooleanValueNode DisplayYoungGroupInfo
        {
            get
            {
                return _displayYoungGroupInfo;
            }
            protected set
            {
                _displayYoungGroupInfo = value;
            }
        }

        /// <summary>
        /// True when the base reports a change or when any of the twenty-seven child nodes does.
        /// The XmlIgnore lists are included, so a change to them still counts.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || operator stops at the first true, so later nodes are not read once one is
                // dirty. The fields are read directly, so a field set to null through a protected
                // setter would throw here. A child node added to the class must also be added to
                // this chain, or its changes are never seen.
                return base.IsDirty || _typeOfDocumentsList.IsDirty || _timezones.IsDirty || _selectableLanguages.IsDirty || _ownerCompanies.IsDirty || _ownerMemberships.IsDirty || _membershipsUpdated.IsDirty || _selectedCompanies.IsDirty || _showFields.IsDirty || _currentUser.IsDirty || _userTitleList.IsDirty || _relyingPartyList.IsDirty || _userGender.IsDirty || _currentUserAccess.IsDirty || _passwordConfirmation.IsDirty || _password.IsDirty || _numberExample.IsDirty || _dateTimeExample.IsDirty || _marketplaceConfigurationList.IsDirty || _locationsList.IsDirty || _educationalLevelList.IsDirty || _socialStratumList.IsDirty || _foundLocations.IsDirty || _currentLocation.IsDirty || _selectedCountryName.IsDirty || _selectedProvinceName.IsDirty || _selectedCityName.IsDirty || _displayYoungGroupInfo.IsDirty;
            }
        }

        /// <summary>
        /// Builds a new collection node on each call and fills it with the result of the location
        /// cache's GetAllCountries. The result is neither attached to the tree nor stored in
        /// LocationsList, so the caller decides where it goes. Two calls give two separate nodes.
        /// </summary>
        public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()  {
            LocationRefDataModelValueNodeCollectionValueNode listLocations = new LocationRefDataModelValueNodeCollectionValueNode();
            listLocations.Value = LocationRefDataCache.Instance.GetAllCountries();

            return listLocations;
        }

        /// <summary>
        /// Same pattern for time zones: a new node holding the cache's GetAllActiveAsNodeList
        /// result. It does not replace the Timezones child, so that node stays as it is unless the
        /// caller assigns the result.
        /// </summary>
        public virtual TimeZoneRefDataModelValueNodeCollectionValueNode GetTimeZonesRefDataList()
        {
            TimeZoneRefDataModelValueNodeCollectionValueNode listTimeZones = new TimeZoneRefDataModelValueNodeCollectionValueNode();
            listTimeZones.Value = TimeZoneRefDataCache.Instance.GetAllActiveAsNodeList();

            return listTimeZones;
        }

        /// <summary>
        /// Returns a culture list, a type that no child property of this model has. The result
        /// lives only where the caller keeps it.
        /// </summary>
        public virtual CultureRefDataModelValueNodeCollectionValueNode GetCultureRefDataList()
        {
            CultureRefDataModelValueNodeCollectionValueNode cultureRefNodeList = new CultureRefDataModelValueNodeCollectionValueNode();
            cultureRefNodeList.Value = CultureRefDataCache.Instance.GetAllAsNodeList();

            return cultureRefNodeList;
        }

		
		/// <summary>
		/// Marks fields of the loaded user data as required by giving each field an
		/// IsRequiredAttribute wrapper. Every block first checks HasValue, so parts that are not
		/// loaded are skipped instead of failing. Call it after CurrentUser and CurrentUserAccess
		/// are filled, and again if their values are replaced, because the wrappers sit on the
		/// values present at the time of the call.
		/// </summary>
		public override void FillRequiredModelAttributes()
        {
            // The access record's user name has its own check and does not depend on CurrentUser.
            if (CurrentUserAccess.HasValue)
            {
                // The delegate always returns true, so the field counts as required every time it
                // is evaluated. Each call to this method installs a new wrapper in place of the
                // previous one.
                CurrentUserAccess.Value.UserName.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            // This block and the six after it repeat the same CurrentUser check and each mark one
            // personal field: complete name, surname, birth date, gender, disabilities,
            // educational level and default marketplace configuration.
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.CompleteName.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.Surname.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.BirthDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.Gender.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.HasDisabilities.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.EducationalLevel.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.DefaultMarketplaceConfiguration.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            // Contact fields need a second check, because CurrentUser can hold a value while its
            // Contact node is empty. In that case country code, province, email, email validation,
            // mobile phone and SMS number are all left unmarked.
            if (CurrentUser.HasValue && CurrentUser.Value.Contact.HasValue)
            {
                CurrentUser.Value.Contact.Value.CountryCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue && CurrentUser.Value.Contact.HasValue)
            {
                CurrentUser.Value.Contact.Value.Province.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue && CurrentUser.Value.Contact.HasValue)
            {
                CurrentUser.Value.Contact.Value.EmailAddress.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue && CurrentUser.Value.Contact.HasValue)
            {
                CurrentUser.Value.Contact.Value.EmailAddressValidation.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue && CurrentUser.Value.Contact.HasValue)
            {
                CurrentUser.Value.Contact.Value.MobilePhone.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            if (CurrentUser.HasValue && CurrentUser.Value.Contact.HasValue)
            {
                CurrentUser.Value.Contact.Value.SecuritySMSNumber.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
            // SocialStratum goes back to the single CurrentUser check, since it sits on the user
            // and not on the contact. Example: a user with no contact gets eight fields marked,
            // the seven personal fields plus this one, and none of the six contact fields.
            if (CurrentUser.HasValue)
            {
                CurrentUser.Value.SocialStratum.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return true;
                    }
               );
            }
		}
	}
}
