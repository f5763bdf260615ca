/*
 * Models a user registration form as a tree of value nodes, most of them plain, list or nested
 * model nodes for user, access, certificate, company, security question and reference data. The
 * constructor creates a fresh node for every node field, registers each one as a child of this
 * model, and then attaches a validator. Two nullable enums hold the initial action and the view
 * perspective, and their getters supply defaults when nothing was set. IsDirty combines the base
 * state with every child's IsDirty. FillRequiredModelAttributes then marks selected nested fields
 * as required, and GetLocationRefDataList builds a separate country list from a shared cache.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated {
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    
    /// <summary>
    /// The class is Serializable and no field is marked NonSerialized, so formatter-based
    /// serialization covers every backing field, including those whose properties carry XmlIgnore.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class UserRegisterModelGenerated : MVCInstanceModelBase {
        
        
        #region GeneratedMembers
        
        /// <summary>
        /// A null value means no initial action was given. The InitAction getter replaces null with
        /// Index on its first read and stores it, so afterwards this field is never null.
        /// </summary>
        private Nullable<global::AlneDex.Mvc.Community.Users.Models.UserRegisterInitActionEnum> _initAction;
        
        /// <summary>
        /// This is a composite node. FillRequiredModelAttributes reaches into its Value and its
        /// Value.Contact, and does so only when each of them reports HasValue.
        /// </summary>
        private global::AlneDex.Mvc.Community.Users.Models.UserModelValueNode _userToRegister;
        
        /// <summary>
        /// This nested access model is checked on its own by FillRequiredModelAttributes, apart
        /// from _userToRegister. Its UserName is the only field of it that the method marks
        /// required.
        /// </summary>
        private global::AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNode _userAccess;
        
        private BooleanValueNode _generalRegistrationConditions;
        
        private BooleanValueNode _acceptTermsOfUse;
        
        private BooleanValueNode _addQualifiedCertificate;
        
        private BooleanValueNode _addAuthenticationCertificateLater;
        
        /// <summary>
        /// This is the only binary node in the model. IsDirty checks it like every other child.
        /// </summary>
        private BinaryValueNode _qualifiedCertificateData;
        
        private StringValueNode _certificateQualification;
        
        private StringValueNode _requestCertificateData;
        
        private BooleanValueNode _requestCertificate;
        
        private StringValueNode _certificateRequestDirectory;
        
        private StringValueNode _password;
        
        private StringValueNode _repeatPassword;
        
        private global::AlneDex.Mvc.Community.Users.Models.TitlesValueNodeCollection _userTitles;
        
        private global::AlneDex.Mvc.Community.Users.Models.GendersValueNodeCollection _userGender;
        
        private StringValueNode _userName;
        
        private StringValueNode _userJobTitles;
        
        private global::AlneDex.Mvc.Community.Users.Models.IDCardTypeValueNodeCollection _userIDCardType;
        
        private StringValueNode _code;
        
        private StringValueNode _codeConfirmation;
        
        private Int32ValueNode _companyIndex;
        
        private StringValueNode _anotherCompany;
        
        /// <summary>
        /// This list node is separate from _companyIds and _companyIndex. The constructor only
        /// creates it empty; no code here fills it.
        /// </summary>
        private global::AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode _companiesList;
        
        private Int64ValueNodeCollection _companyIds;
        
        private StringValueNode _companyName;
        
        private StringValueNode _companyCode;
        
        private global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _searchParams;
        
        private StringValueNode _searchParamsVAT;
        
        private StringValueNode _certificateRequestPassword;
        
        private StringValueNode _certificateRequestPasswordConfirmation;
        
        private StringValueNode _currentLanguage;
        
        private Int64ValueNode _activeTermsOfUseVersion;
        
        private BooleanValueNode _canDoRegistration;
        
        /// <summary>
        /// This is one of three reference-data lists whose properties carry XmlIgnore. It still
        /// takes part in IsDirty and child registration like the rest.
        /// </summary>
        private global::Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode _timeZoneList;
        
        private global::AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNodeCollectionValueNode _suggestedUsernames;
        
        private Int32ValueNode _selectedSecurityQuestion;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNodeCollection _securityQuestionList;
        
        private Int64ValueNode _newUserId;
        
        private StringValueNode _titleImageUploader;
        
        private StringValueNode _addPhotoToolTip;
        
        /// <summary>
        /// This is the child node for locations. GetLocationRefDataList does not write into it and
        /// returns a different instance.
        /// </summary>
        private global::Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _locationsList;
        
        private global::AlneDex.Mvc.Community.Users.Models.EducationalLevelTypeValueNodeCollection _educationalLevelList;
        
        /// <summary>
        /// This has the same collection type as _userGender but is a distinct node, created and
        /// registered separately. Each of the two has its own dirty state.
        /// </summary>
        private global::AlneDex.Mvc.Community.Users.Models.GendersValueNodeCollection _genderList;
        
        private BooleanValueNode _displayYoungGroupInfo;

        /// <summary>
        /// Unlike _initAction, a null here is never replaced. The CurrentPerspective getter returns
        /// Default without storing it, so the field stays null until the setter or the constructor
        /// assigns a value.
        /// </summary>
        private Nullable<global::AlneDex.Mvc.Community.Users.Models.UserRegisterPerspectiveEnum> _enumCurrentPerspective;
        
        #endregion
        
        /// <summary>
        /// Either argument may be null, and the defaults then come from the getters. Every node is
        /// assigned through its virtual property and read back through it for AddChildNode, so an
        /// override in a derived type runs before that type's own constructor body. Every node
        /// field gets an instance here, which IsDirty depends on because it dereferences each field
        /// without a null check.
        /// </summary>
        public UserRegisterModelGenerated(Nullable<global::AlneDex.Mvc.Community.Users.Models.UserRegisterInitActionEnum> initAction, Nullable<global::AlneDex.Mvc.Community.Users.Models.UserRegisterPerspectiveEnum> initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier is set before any child is added, naming this model
            // "UserRegisterModel" and pointing Owner back at this instance.
            this.NodeId = new NodeIdentifier() {
                    Name = "UserRegisterModel",
                    Owner = this
                };
            // Each node uses the same two-step pattern: assign a new instance, then pass the
            // property's current value to AddChildNode. A node added to the class needs both
            // steps, plus a term in IsDirty, to take part in dirty tracking.
            this.UserToRegister = new global::AlneDex.Mvc.Community.Users.Models.UserModelValueNode();
            this.AddChildNode(this.UserToRegister);
            this.UserAccess = new global::AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNode();
            this.AddChildNode(this.UserAccess);
            this.GeneralRegistrationConditions = new BooleanValueNode();
            this.AddChildNode(this.GeneralRegistrationConditions);
            this.AcceptTermsOfUse = new BooleanValueNode();
            this.AddChildNode(this.AcceptTermsOfUse);
            this.AddQualifiedCertificate = new BooleanValueNode();
            this.AddChildNode(this.AddQualifiedCertificate);
            this.AddAuthenticationCertificateLater = new BooleanValueNode();
            this.AddChildNode(this.AddAuthenticationCertificateLater);
            this.QualifiedCertificateData = new BinaryValueNode();
            this.AddChildNode(this.QualifiedCertificateData);
            this.CertificateQualification = new StringValueNode();
            this.AddChildNode(this.CertificateQualification);
            this.RequestCertificateData = new StringValueNode();
            this.AddChildNode(this.RequestCertificateData);
            this.RequestCertificate = new BooleanValueNode();
            this.AddChildNode(this.RequestCertificate);
            this.CertificateRequestDirectory = new StringValueNode();
            this.AddChildNode(this.CertificateRequestDirectory);
            this.Password = new StringValueNode();
            this.AddChildNode(this.Password);
            this.RepeatPassword = new StringValueNode();
            this.AddChildNode(this.RepeatPassword);
            this.UserTitles = new global::AlneDex.Mvc.Community.Users.Models.TitlesValueNodeCollection();
            this.AddChildNode(this.UserTitles);
            this.UserGender = new global::AlneDex.Mvc.Community.Users.Models.GendersValueNodeCollection();
            this.AddChildNode(this.UserGender);
            this.UserName = new StringValueNode();
            this.AddChildNode(this.UserName);
            this.UserJobTitles = new StringValueNode();
            this.AddChildNode(this.UserJobTitles);
            this.UserIDCardType = new global::AlneDex.Mvc.Community.Users.Models.IDCardTypeValueNodeCollection();
            this.AddChildNode(this.UserIDCardType);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.CodeConfirmation = new StringValueNode();
            this.AddChildNode(this.CodeConfirmation);
            this.CompanyIndex = new Int32ValueNode();
            this.AddChildNode(this.CompanyIndex);
            this.AnotherCompany = new StringValueNode();
            this.AddChildNode(this.AnotherCompany);
            this.CompaniesList = new global::AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesList);
            this.CompanyIds = new Int64ValueNodeCollection();
            this.AddChildNode(this.CompanyIds);
            this.CompanyName = new StringValueNode();
            this.AddChildNode(this.CompanyName);
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.SearchParams = new global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SearchParams);
            this.SearchParamsVAT = new StringValueNode();
            this.AddChildNode(this.SearchParamsVAT);
            this.CertificateRequestPassword = new StringValueNode();
            this.AddChildNode(this.CertificateRequestPassword);
            this.CertificateRequestPasswordConfirmation = new StringValueNode();
            this.AddChildNode(this.CertificateRequestPasswordConfirmation);
            this.CurrentLanguage = new StringValueNode();
            this.AddChildNode(this.CurrentLanguage);
            this.ActiveTermsOfUseVersion = new Int64ValueNode();
            this.AddChildNode(this.ActiveTermsOfUseVersion);
            this.CanDoRegistration = new BooleanValueNode();
            this.AddChildNode(this.CanDoRegistration);
            this.TimeZoneList = new global::Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(this.TimeZoneList);
            this.SuggestedUsernames = new global::AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuggestedUsernames);
            this.SelectedSecurityQuestion = new Int32ValueNode();
            this.AddChildNode(this.SelectedSecurityQuestion);
            this.SecurityQuestionList = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNodeCollection();
            this.AddChildNode(this.SecurityQuestionList);
            this.NewUserId = new Int64ValueNode();
            this.AddChildNode(this.NewUserId);
            this.TitleImageUploader = new StringValueNode();
            this.AddChildNode(this.TitleImageUploader);
            this.AddPhotoToolTip = new StringValueNode();
            this.AddChildNode(this.AddPhotoToolTip);
            this.LocationsList = new global::Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(this.LocationsList);
            this.EducationalLevelList = new global::AlneDex.Mvc.Community.Users.Models.EducationalLevelTypeValueNodeCollection();
            this.AddChildNode(this.EducationalLevelList);
            this.GenderList = new global::AlneDex.Mvc.Community.Users.Models.GendersValueNodeCollection();
            this.AddChildNode(this.GenderList);
            this.DisplayYoungGroupInfo = new BooleanValueNode();
            this.AddChildNode(this.DisplayYoungGroupInfo);
            // The validator is assigned last, after all children exist, through an explicit cast
            // to INodeValidator. A new instance is created for each model.
            this.Validator = (INodeValidator)new UserRegisterModelValidator();
        }
        
        /// <summary>
        /// The getter writes as well as reads. For example, a model built with a null initAction
        /// returns Index on its first read, and from then on _initAction holds Index. The setter
        /// always stores a non-null value.
        /// </summary>
        public global::AlneDex.Mvc.Community.Users.Models.UserRegisterInitActionEnum InitAction {
            get {
                if ((!this._initAction.HasValue)) {
                    this._initAction = global::AlneDex.Mvc.Community.Users.Models.UserRegisterInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Reading this property never changes state. For example, a model built with a null
        /// initPerspective returns Default on every read, while _enumCurrentPerspective stays null.
        /// </summary>
        public global::AlneDex.Mvc.Community.Users.Models.UserRegisterPerspectiveEnum CurrentPerspective {
            get {
                if ((!this._enumCurrentPerspective.HasValue)) {
                    return global::AlneDex.Mvc.Community.Users.Models.UserRegisterPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// All node properties below follow this shape. The setter only assigns the backing field
        /// and makes no AddChildNode call, so a node assigned after construction is not registered
        /// as a child by this code. IsDirty reads the fields directly, so a derived override that
        /// returns some other node does not change what IsDirty checks.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Users.Models.UserModelValueNode UserToRegister {
            get {
                return this._userToRegister;
            }

            protected set {
                this._userToRegister = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNode UserAccess {
            get {
                return this._userAccess;
            }

            protected set {
                this._userAccess = value;
            }
        }
        
        public virtual BooleanValueNode GeneralRegistrationConditions {
            get {
                return this._generalRegistrationConditions;
            }

            protected set {
                this._generalRegistrationConditions = value;
            }
        }
        
        public virtual BooleanValueNode AcceptTermsOfUse {
            get {
                return this._acceptTermsOfUse;
            }

            protected set {
                this._acceptTermsOfUse = value;
            }
        }
        
        public virtual BooleanValueNode AddQualifiedCertificate {
            get {
                return this._addQualifiedCertificate;
            }

            protected set {
                this._addQualifiedCertificate = value;
            }
        }
        
        public virtual BooleanValueNode AddAuthenticationCertificateLater {
            get {
                return this._addAuthenticationCertificateLater;
            }

            protected set {
                this._addAuthenticationCertificateLater = value;
            }
        }
        
        /// <summary>
        /// The binary certificate payload sits next to the boolean flags for adding a certificate.
        /// This class sets no link between them.
        /// </summary>
        public virtual BinaryValueNode QualifiedCertificateData {
            get {
                return this._qualifiedCertificateData;
            }

            protected set {
                this._qualifiedCertificateData = value;
            }
        }
        
        public virtual StringValueNode CertificateQualification {
            get {
                return this._certificateQualification;
            }

            protected set {
                this._certificateQualification = value;
            }
        }
        
        public virtual StringValueNode RequestCertificateData {
            get {
                return this._requestCertificateData;
            }

            protected set {
                this._requestCertificateData = value;
            }
        }
        
        public virtual BooleanValueNode RequestCertificate {
            get {
                return this._requestCertificate;
            }

            protected set {
                this._requestCertificate = value;
            }
        }
        
        public virtual StringValueNode CertificateRequestDirectory {
            get {
                return this._certificateRequestDirectory;
            }

            protected set {
                this._certificateRequestDirectory = value;
            }
        }
        
        /// <summary>
        /// Password and RepeatPassword are independent string nodes. Any comparison between them is
        /// left to the validator, not done here.
        /// </summary>
        public virtual StringValueNode Password {
            get {
                return this._password;
            }

            protected set {
                this._password = value;
            }
        }
        
        public virtual StringValueNode RepeatPassword {
            get {
                return this._repeatPassword;
            }

            protected set {
                this._repeatPassword = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Users.Models.TitlesValueNodeCollection UserTitles {
            get {
                return this._userTitles;
            }

            protected set {
                this._userTitles = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Users.Models.GendersValueNodeCollection UserGender {
            get {
                return this._userGender;
            }

            protected set {
                this._userGender = value;
            }
        }
        
        public virtual StringValueNode UserName {
            get {
                return this._userName;
            }

            protected set {
                this._userName = value;
            }
        }
        
        public virtual StringValueNode UserJobTitles {
            get {
                return this._userJobTitles;
            }

            protected set {
                this._userJobTitles = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Users.Models.IDCardTypeValueNodeCollection UserIDCardType {
            get {
                return this._userIDCardType;
            }

            protected set {
                this._userIDCardType = value;
            }
        }
        
        /// <summary>
        /// Code and CodeConfirmation form another paired set of independent string nodes, each
        /// tracked for dirtiness separately.
        /// </summary>
        public virtual StringValueNode Code {
            get {
                return this._code;
            }

            protected set {
                this._code = value;
            }
        }
        
        public virtual StringValueNode CodeConfirmation {
            get {
                return this._codeConfirmation;
            }

            protected set {
                this._codeConfirmation = value;
            }
        }
        
        public virtual Int32ValueNode CompanyIndex {
            get {
                return this._companyIndex;
            }

            protected set {
                this._companyIndex = value;
            }
        }
        
        public virtual StringValueNode AnotherCompany {
            get {
                return this._anotherCompany;
            }

            protected set {
                this._anotherCompany = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode CompaniesList {
            get {
                return this._companiesList;
            }

            protected set {
                this._companiesList = value;
            }
        }
        
        /// <summary>
        /// This holds a collection of Int64 values, unlike the single-value nodes around it. It is
        /// registered and dirty-checked the same way.
        /// </summary>
        public virtual Int64ValueNodeCollection CompanyIds {
            get {
                return this._companyIds;
            }

            protected set {
                this._companyIds = value;
            }
        }
        
        public virtual StringValueNode CompanyName {
            get {
                return this._companyName;
            }

            protected set {
                this._companyName = value;
            }
        }
        
        public virtual StringValueNode CompanyCode {
            get {
                return this._companyCode;
            }

            protected set {
                this._companyCode = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode SearchParams {
            get {
                return this._searchParams;
            }

            protected set {
                this._searchParams = value;
            }
        }
        
        public virtual StringValueNode SearchParamsVAT {
            get {
                return this._searchParamsVAT;
            }

            protected set {
                this._searchParamsVAT = value;
            }
        }
        
        public virtual StringValueNode CertificateRequestPassword {
            get {
                return this._certificateRequestPassword;
            }

            protected set {
                this._certificateRequestPassword = value;
            }
        }
        
        public virtual StringValueNode CertificateRequestPasswordConfirmation {
            get {
                return this._certificateRequestPasswordConfirmation;
            }

            protected set {
                this._certificateRequestPasswordConfirmation = value;
            }
        }
        
        public virtual StringValueNode CurrentLanguage {
            get {
                return this._currentLanguage;
            }

            protected set {
                this._currentLanguage = value;
            }
        }
        
        /// <summary>
        /// This Int64 node and CanDoRegistration below are ordinary children. Nothing in this class
        /// sets their values beyond creating empty nodes.
        /// </summary>
        public virtual Int64ValueNode ActiveTermsOfUseVersion {
            get {
                return this._activeTermsOfUseVersion;
            }

            protected set {
                this._activeTermsOfUseVersion = value;
            }
        }
        
        public virtual BooleanValueNode CanDoRegistration {
            get {
                return this._canDoRegistration;
            }

            protected set {
                this._canDoRegistration = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this property. The Serializable attribute still
        /// covers its backing field for formatter-based serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual global::Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode TimeZoneList {
            get {
                return this._timeZoneList;
            }

            protected set {
                this._timeZoneList = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNodeCollectionValueNode SuggestedUsernames {
            get {
                return this._suggestedUsernames;
            }

            protected set {
                this._suggestedUsernames = value;
            }
        }
        
        public virtual Int32ValueNode SelectedSecurityQuestion {
            get {
                return this._selectedSecurityQuestion;
            }

            protected set {
                this._selectedSecurityQuestion = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNodeCollection SecurityQuestionList {
            get {
                return this._securityQuestionList;
            }

            protected set {
                this._securityQuestionList = value;
            }
        }
        
        /// <summary>
        /// This Int64 node starts empty like the rest. This class never assigns its value.
        /// </summary>
        public virtual Int64ValueNode NewUserId {
            get {
                return this._newUserId;
            }

            protected set {
                this._newUserId = value;
            }
        }
        
        public virtual StringValueNode TitleImageUploader {
            get {
                return this._titleImageUploader;
            }

            protected set {
                this._titleImageUploader = value;
            }
        }
        
        public virtual StringValueNode AddPhotoToolTip {
            get {
                return this._addPhotoToolTip;
            }

            protected set {
                this._addPhotoToolTip = value;
            }
        }
        
        /// <summary>
        /// This property is also skipped by XmlSerializer. GetLocationRefDataList returns a
        /// separate node of the same type rather than filling this one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual global::Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode LocationsList {
            get {
                return this._locationsList;
            }

            protected set {
                this._locationsList = value;
            }
        }
        
        /// <summary>
        /// This is the third XmlIgnore reference list. Like the others, it is still created in the
        /// constructor and included in IsDirty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual global::AlneDex.Mvc.Community.Users.Models.EducationalLevelTypeValueNodeCollection EducationalLevelList {
            get {
                return this._educationalLevelList;
            }

            protected set {
                this._educationalLevelList = value;
            }
        }
        
        /// <summary>
        /// GenderList and UserGender share a collection type but are separate nodes. Their contents
        /// can differ.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Users.Models.GendersValueNodeCollection GenderList {
            get {
                return this._genderList;
            }

            protected set {
                this._genderList = value;
            }
        }
        
        public virtual BooleanValueNode DisplayYoungGroupInfo {
            get {
                return this._displayYoungGroupInfo;
            }

            protected set {
                this._displayYoungGroupInfo = value;
            }
        }
        
        /// <summary>
        /// base.IsDirty is evaluated first, and the || chain short-circuits: the first dirty node
        /// ends evaluation, and the later children are not read. Every field is dereferenced with
        /// no null check, so a field left null would throw here, which is why the constructor
        /// creates every node.
        /// </summary>
        public override bool IsDirty {
            get {
                // A node field added to the class must be appended to this chain. Otherwise
                // changes to it are not reported as dirty.
                return ((((((((((((((((((((((((((((((((((((((((((((base.IsDirty || this._userToRegister.IsDirty) || this._userAccess.IsDirty) || this._generalRegistrationConditions.IsDirty) || this._acceptTermsOfUse.IsDirty) || this._addQualifiedCertificate.IsDirty) || this._addAuthenticationCertificateLater.IsDirty) || this._qualifiedCertificateData.IsDirty) || this._certificateQualification.IsDirty) || this._requestCertificateData.IsDirty) || this._requestCertificate.IsDirty) || this._certificateRequestDirectory.IsDirty) || this._password.IsDirty) || this._repeatPassword.IsDirty) || this._userTitles.IsDirty) || this._userGender.IsDirty) || this._userName.IsDirty) || this._userJobTitles.IsDirty) || this._userIDCardType.IsDirty) || this._code.IsDirty) || this._codeConfirmation.IsDirty) || this._companyIndex.IsDirty) || this._anotherCompany.IsDirty) || this._companiesList.IsDirty) || this._companyIds.IsDirty) || this._companyName.IsDirty) || this._companyCode.IsDirty) || this._searchParams.IsDirty) || this._searchParamsVAT.IsDirty) || this._certificateRequestPassword.IsDirty) || this._certificateRequestPasswordConfirmation.IsDirty) || this._currentLanguage.IsDirty) || this._activeTermsOfUseVersion.IsDirty) || this._canDoRegistration.IsDirty) || this._timeZoneList.IsDirty) || this._suggestedUsernames.IsDirty) || this._selectedSecurityQuestion.IsDirty) || this._securityQuestionList.IsDirty) || this._newUserId.IsDirty) || this._titleImageUploader.IsDirty) || this._addPhotoToolTip.IsDirty) || this._locationsList.IsDirty) || this._educationalLevelList.IsDirty) || this._genderList.IsDirty) || this._displayYoungGroupInfo.IsDirty);
            }
        }
        
        #region GeneratedMethods

        /// <summary>
        /// Each call creates a new node and sets its Value from the shared LocationRefDataCache
        /// singleton's GetAllCountries. The result is not assigned to LocationsList or added as a
        /// child, so the caller decides where it goes. Being virtual, the method can be replaced by
        /// a derived type.
        /// </summary>
        public virtual global::Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList() {
            global::Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _responseResult = new global::Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            _responseResult.Value = global::AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries();
            return _responseResult;
        }

        /// <summary>
        /// Each required flag is a DelegateValueWrapper around a lambda that always returns true.
        /// The guards make the result depend on the current state. For example, when UserToRegister
        /// has a value but its Contact does not, CompleteName through SecurityAnswer are marked,
        /// while EmailAddress, EmailAddressValidation and SecuritySMSNumber are not. Calling the
        /// method again assigns fresh wrappers, so the marks are only as complete as the node
        /// values present at the time of the call.
        /// </summary>
        public override void FillRequiredModelAttributes() {
            // Email fields sit two levels down, so both UserToRegister and its Contact must have
            // values. Otherwise Value.Contact.Value would be read on an empty node.
            if ((UserToRegister.HasValue &&
                        UserToRegister.Value.Contact.HasValue)) {
                UserToRegister.Value.Contact.Value.EmailAddress.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            // This repeats the same two-level guard for the email confirmation field. If either
            // level is empty, that field is left unmarked.
            if ((UserToRegister.HasValue &&
                        UserToRegister.Value.Contact.HasValue)) {
                UserToRegister.Value.Contact.Value.EmailAddressValidation.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            // From here on, each direct field of UserToRegister is guarded only by
            // UserToRegister.HasValue. When the user node is empty, all of them are skipped.
            if (UserToRegister.HasValue) {
                UserToRegister.Value.CompleteName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            if (UserToRegister.HasValue) {
                UserToRegister.Value.Surname.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            // BirthDate, EducationalLevel and Gender are marked through the same single-level
            // guard. Each gets its own wrapper instance.
            if (UserToRegister.HasValue) {
                UserToRegister.Value.BirthDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            if (UserToRegister.HasValue) {
                UserToRegister.Value.EducationalLevel.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            if (UserToRegister.HasValue) {
                UserToRegister.Value.Gender.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            if (UserToRegister.HasValue) {
                UserToRegister.Value.HasDisabilities.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            // SecurityQuestion and SecurityAnswer on the user node are marked here.
            // SelectedSecurityQuestion and SecurityQuestionList are not touched.
            if (UserToRegister.HasValue) {
                UserToRegister.Value.SecurityQuestion.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            if (UserToRegister.HasValue) {
                UserToRegister.Value.SecurityAnswer.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            // UserAccess is checked on its own, so its UserName is marked even when UserToRegister
            // has no value. This is a different node from this model's own UserName string node.
            if (UserAccess.HasValue) {
                UserAccess.Value.UserName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
            // The SMS number uses the same two-level guard as the email fields. It comes last, so
            // the contact-level marks are split around the user-level ones, and the order has no
            // effect on the outcome.
            if ((UserToRegister.HasValue &&
                        UserToRegister.Value.Contact.HasValue)) {
                UserToRegister.Value.Contact.Value.SecuritySMSNumber.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => (true));
            }
        }
        #endregion
    }
}
