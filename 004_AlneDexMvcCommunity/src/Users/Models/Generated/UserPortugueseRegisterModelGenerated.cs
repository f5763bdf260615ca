using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Model class for use with model UserPortugueseRegisterModel
    /// </summary>
    [Serializable]
    public abstract class UserPortugueseRegisterModelGenerated : MVCInstanceModelBase
    {
        #region Fields and constructors

        /// <summary>
        /// Value of the currently selected init action on this model instance.
        /// </summary>
        private UserPortugueseRegisterInitActionEnum? _initAction = default(UserPortugueseRegisterInitActionEnum?);
        /// <summary>
        /// Value of the currently selected perspective on this model instance.
        /// </summary>
        private UserPortugueseRegisterPerspectiveEnum? _enumCurrentPerspective = default(UserPortugueseRegisterPerspectiveEnum?);

        /// <summary>
        /// Constructor of UserPortugueseRegisterModel
        /// </summary>
        /// <param name="initAction"> Initial init action specified. </param>
        /// <param name="initPerspective"> Initial perspective specified. </param>
        public UserPortugueseRegisterModelGenerated(UserPortugueseRegisterInitActionEnum? initAction, UserPortugueseRegisterPerspectiveEnum? initPerspective)
        {
            // Either argument may be null; InitAction and CurrentPerspective supply the defaults
            // Index and Default when the stored value is null.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node identifier names this instance as its own owner, so it must be set before
            // child nodes are added beneath it.
            NodeId = new NodeIdentifier { Name = "UserPortugueseRegisterModel", Owner = this };

            // Initializes child value nodes for this instance.
            AppletInitData = new StringValueNode();
            // Each child node is created and then added to this model straight away; a node that
            // is created but never added still shows up in IsDirty, but it is not part of this
            // model's child nodes.
            this.AddChildNode(AppletInitData);
            UserToRegister = new UserModelValueNode();
            this.AddChildNode(UserToRegister);
            UserAccess = new UserAccessModelValueNode();
            this.AddChildNode(UserAccess);
            BusinessCertificate = new BusinessCertificateModelValueNode();
            this.AddChildNode(BusinessCertificate);
            GeneralRegistrationConditions = new BooleanValueNode();
            this.AddChildNode(GeneralRegistrationConditions);
            AcceptTermsOfUse = new BooleanValueNode();
            this.AddChildNode(AcceptTermsOfUse);
            AddQualifiedCertificate = new BooleanValueNode();
            this.AddChildNode(AddQualifiedCertificate);
            AddAuthenticationCertificateLater = new BooleanValueNode();
            this.AddChildNode(AddAuthenticationCertificateLater);
            QualifiedCertificateData = new BinaryValueNode();
            this.AddChildNode(QualifiedCertificateData);
            CertificateQualification = new StringValueNode();
            this.AddChildNode(CertificateQualification);
            RequestCertificateData = new StringValueNode();
            this.AddChildNode(RequestCertificateData);
            RequestCertificate = new BooleanValueNode();
            this.AddChildNode(RequestCertificate);
            CertificateRequestDirectory = new StringValueNode();
            this.AddChildNode(CertificateRequestDirectory);
            Password = new StringValueNode();
            this.AddChildNode(Password);
            RepeatPassword = new StringValueNode();
            this.AddChildNode(RepeatPassword);
            UserTitles = new TitlesValueNodeCollection();
            this.AddChildNode(UserTitles);
            UserGender = new GendersValueNodeCollection();
            this.AddChildNode(UserGender);
            UserName = new StringValueNode();
            this.AddChildNode(UserName);
            UserJobTitles = new StringValueNode();
            this.AddChildNode(UserJobTitles);
            UserIDCardType = new IDCardTypeValueNodeCollection();
            this.AddChildNode(UserIDCardType);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            CodeConfirmation = new StringValueNode();
            this.AddChildNode(CodeConfirmation);
            CompanyIndex = new Int32ValueNode();
            this.AddChildNode(CompanyIndex);
            AnotherCompany = new StringValueNode();
            this.AddChildNode(AnotherCompany);
            // The company search results and search parameters are node collections from the
            // Companies models, kept apart from the single CompanyIndex, AnotherCompany and
            // CompanyIds values that record what was chosen.
            CompaniesList = new AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesList);
            CompanyIds = new Int64ValueNodeCollection();
            this.AddChildNode(CompanyIds);
            SearchParams = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(SearchParams);
            SearchParamsVAT = new StringValueNode();
            this.AddChildNode(SearchParamsVAT);
            CertificateRequestPassword = new StringValueNode();
            this.AddChildNode(CertificateRequestPassword);
            CertificateRequestPasswordConfirmation = new StringValueNode();
            this.AddChildNode(CertificateRequestPasswordConfirmation);
            CurrentLanguage = new StringValueNode();
            this.AddChildNode(CurrentLanguage);
            RelyingPartyList = new AlneDex.Mvc.Community.Administration.Models.RelyingPartyModelValueNodeCollectionValueNode();
            this.AddChildNode(RelyingPartyList);
            ActiveTermsOfUseVersion = new Int64ValueNode();
            this.AddChildNode(ActiveTermsOfUseVersion);
            CanDoRegistration = new BooleanValueNode();
            this.AddChildNode(CanDoRegistration);
            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            AssociateDigitalCertificate = new BooleanValueNode();
            this.AddChildNode(AssociateDigitalCertificate);
            CardInserted = new BooleanValueNode();
            this.AddChildNode(CardInserted);
            FullName = new StringValueNode();
            this.AddChildNode(FullName);
            SuggestedUsernames = new UserAccessModelValueNodeCollectionValueNode();
            this.AddChildNode(SuggestedUsernames);
            SecurityQuestionList = new UserRegisterSecurityQuestionValueNodeCollection();
            this.AddChildNode(SecurityQuestionList);
            NewUserId = new Int64ValueNode();
            this.AddChildNode(NewUserId);
            TitleImageUploader = new StringValueNode();
            this.AddChildNode(TitleImageUploader);
            // These two reference data lists are added as children like every other node, even
            // though their properties are excluded from XML serialization.
            TimeZoneList = new Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(TimeZoneList);
            LocationsList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(LocationsList);

            // The validator is assigned only after all child nodes exist and have been added, so
            // it is attached to a model whose node tree is already complete.
            this.Validator = new UserPortugueseRegisterModelValidator();
        }

        /// <summary>
        /// Method to set default values for value attributes, tagged with 'IsRequired' or 'DefaultValue'.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Marks each mandatory value node as required when the node that holds it has a value.

            if (UserToRegister.HasValue && UserToRegister.Value.Contact.HasValue)
            {
                // Both UserToRegister and its Contact must hold a value before EmailAddress is
                // reached; without the Contact check, a user with no contact details would fail
                // here instead of being skipped.
                var emailAddressNode = UserToRegister.Value.Contact.Value.EmailAddress;
                emailAddressNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (UserToRegister.HasValue)
            {
                var displayNameNode = UserToRegister.Value.DisplayName;
                // Each required flag is a delegate that always returns true; calling this method
                // again replaces the flag with an equivalent one rather than adding a second one.
                displayNameNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (UserToRegister.HasValue)
            {
                // The security question and answer are marked required separately, so each one is
                // required only as a member of the user being registered and only when that user
                // has a value.
                var securityQuestionNode = UserToRegister.Value.SecurityQuestion;
                securityQuestionNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (UserToRegister.HasValue)
            {
                var securityAnswerNode = UserToRegister.Value.SecurityAnswer;
                securityAnswerNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (UserAccess.HasValue)
            {
                // UserAccess is a separate node from UserToRegister, so the user name can be
                // marked required even when no user to register has been set yet.
                var userNameNode = UserAccess.Value.UserName;
                userNameNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (UserToRegister.HasValue && UserToRegister.Value.Contact.HasValue)
            {
                // Guarded by the same two-level check as the email address, because the SMS number
                // also sits under Contact; if Contact has no value, this field is left unmarked.
                var securitySmsNumberNode = UserToRegister.Value.Contact.Value.SecuritySMSNumber;
                securitySmsNumberNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

        }

        /// <summary>
        /// Initial init action for this model. Changes to this value are stored separated from
        /// actual runtime init action. The model state is changed if necessary when this value
        /// is changed by calling SwitchInitAction on the BLL layer.
        /// </summary>
        public UserPortugueseRegisterInitActionEnum InitAction
        {
            // The getter writes back: the first read of a null init action stores Index in the
            // field, so later reads return the stored value rather than recomputing it, and a null
            // passed to the constructor never stays null once read.
            get { _initAction = _initAction ?? UserPortugueseRegisterInitActionEnum.Index; return _initAction.Value; }
            set { _initAction = value; }
        }

        /// <summary>
        /// Initial perspective for this model. Changes to this value are stored separated from
        /// actual runtime perspective. The model state is changed if necessary when this value
        /// is changed by calling SwitchPerspective on the BLL layer.
        /// </summary>
        public UserPortugueseRegisterPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, this getter leaves the field null and substitutes Default on
            // every read, so a null perspective stays null in the field and only the returned
            // value falls back.
            get { return _enumCurrentPerspective == null ? UserPortugueseRegisterPerspectiveEnum.Default : _enumCurrentPerspective.Value; }
            set { _enumCurrentPerspective = value; }
        }
        #endregion

        #region Value Nodes
        #region Properties

        /// <summary>
        /// AppletInitData value node
        /// </summary>
        /// <remarks>
        /// Initial data for applet data transfer packet to be parsed
        /// </remarks>
        public virtual StringValueNode AppletInitData { get; protected set; }

        /// <summary>
        /// UserToRegister value node
        /// </summary>
        public virtual UserModelValueNode UserToRegister { get; protected set; }

        /// <summary>
        /// UserAccess value node
        /// </summary>
        public virtual UserAccessModelValueNode UserAccess { get; protected set; }

        /// <summary>
        /// BusinessCertificate value node
        /// </summary>
        public virtual BusinessCertificateModelValueNode BusinessCertificate { get; protected set; }

        /// <summary>
        /// GeneralRegistrationConditions value node
        /// </summary>
        public virtual BooleanValueNode GeneralRegistrationConditions { get; protected set; }

        /// <summary>
        /// AcceptTermsOfUse value node
        /// </summary>
        public virtual BooleanValueNode AcceptTermsOfUse { get; protected set; }

        /// <summary>
        /// AddQualifiedCertificate value node
        /// </summary>
        public virtual BooleanValueNode AddQualifiedCertificate { get; protected set; }

        /// <summary>
        /// AddAuthenticationCertificateLater value node
        /// </summary>
        public virtual BooleanValueNode AddAuthenticationCertificateLater { get; protected set; }

        /// <summary>
        /// QualifiedCertificateData value node
        /// </summary>
        public virtual BinaryValueNode QualifiedCertificateData { get; protected set; }

        /// <summary>
        /// CertificateQualification value node
        /// </summary>
        public virtual StringValueNode CertificateQualification { get; protected set; }

        /// <summary>
        /// RequestCertificateData value node
        /// </summary>
        public virtual StringValueNode RequestCertificateData { get; protected set; }

        /// <summary>
        /// RequestCertificate value node
        /// </summary>
        public virtual BooleanValueNode RequestCertificate { get; protected set; }

        /// <summary>
        /// CertificateRequestDirectory value node
        /// </summary>
        public virtual StringValueNode CertificateRequestDirectory { get; protected set; }

        /// <summary>
        /// Password value node
        /// </summary>
        public virtual StringValueNode Password { get; protected set; }

        /// <summary>
        /// RepeatPassword value node
        /// </summary>
        public virtual StringValueNode RepeatPassword { get; protected set; }

        /// <summary>
        /// List of titles
        /// </summary>
        public virtual TitlesValueNodeCollection UserTitles { get; protected set; }

        /// <summary>
        /// Genders available in genders Selector.
        /// </summary>
        public virtual GendersValueNodeCollection UserGender { get; protected set; }

        /// <summary>
        /// UserName value node
        /// </summary>
        public virtual StringValueNode UserName { get; protected set; }

        /// <summary>
        /// UserJobTitles value node
        /// </summary>
        public virtual StringValueNode UserJobTitles { get; protected set; }

        /// <summary>
        /// Available ID card types
        /// </summary>
        public virtual IDCardTypeValueNodeCollection UserIDCardType { get; protected set; }

        /// <summary>
        /// Code value node
        /// </summary>
        public virtual StringValueNode Code { get; protected set; }

        /// <summary>
        /// CodeConfirmation value node
        /// </summary>
        public virtual StringValueNode CodeConfirmation { get; protected set; }

        /// <summary>
        /// CompanyIndex value node
        /// </summary>
        public virtual Int32ValueNode CompanyIndex { get; protected set; }

        /// <summary>
        /// AnotherCompany value node
        /// </summary>
        public virtual StringValueNode AnotherCompany { get; protected set; }

        /// <summary>
        /// CompaniesList value node
        /// </summary>
        public virtual AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode CompaniesList { get; protected set; }

        /// <summary>
        /// CompanyIds value node
        /// </summary>
        public virtual Int64ValueNodeCollection CompanyIds { get; protected set; }

        /// <summary>
        /// List of companies searched and found by name.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode SearchParams { get; protected set; }

        /// <summary>
        /// SearchParamsVAT value node
        /// </summary>
        public virtual StringValueNode SearchParamsVAT { get; protected set; }

        /// <summary>
        /// CertificateRequestPassword value node
        /// </summary>
        public virtual StringValueNode CertificateRequestPassword { get; protected set; }

        /// <summary>
        /// CertificateRequestPasswordConfirmation value node
        /// </summary>
        public virtual StringValueNode CertificateRequestPasswordConfirmation { get; protected set; }

        /// <summary>
        /// CurrentLanguage value node
        /// </summary>
        public virtual StringValueNode CurrentLanguage { get; protected set; }

        /// <summary>
        /// RelyingPartyList value node
        /// </summary>
        public virtual AlneDex.Mvc.Community.Administration.Models.RelyingPartyModelValueNodeCollectionValueNode RelyingPartyList { get; protected set; }

        /// <summary>
        /// ActiveTermsOfUseVersion value node
        /// </summary>
        public virtual Int64ValueNode ActiveTermsOfUseVersion { get; protected set; }

        /// <summary>
        /// CanDoRegistration value node
        /// </summary>
        public virtual BooleanValueNode CanDoRegistration { get; protected set; }

        /// <summary>
        /// CompanyName value node
        /// </summary>
        public virtual StringValueNode CompanyName { get; protected set; }

        /// <summary>
        /// CompanyCode value node
        /// </summary>
        public virtual StringValueNode CompanyCode { get; protected set; }

        /// <summary>
        /// AssociateDigitalCertificate value node
        /// </summary>
        public virtual BooleanValueNode AssociateDigitalCertificate { get; protected set; }

        /// <summary>
        /// CardInserted value node
        /// </summary>
        public virtual BooleanValueNode CardInserted { get; protected set; }

        /// <summary>
        /// FullName value node
        /// </summary>
        public virtual StringValueNode FullName { get; protected set; }

        /// <summary>
        /// Suggested usernames for registration
        /// </summary>
        public virtual UserAccessModelValueNodeCollectionValueNode SuggestedUsernames { get; protected set; }

        /// <summary>
        /// SecurityQuestionList value node
        /// </summary>
        public virtual UserRegisterSecurityQuestionValueNodeCollection SecurityQuestionList { get; protected set; }

        /// <summary>
        /// NewUserId value node
        /// </summary>
        public virtual Int64ValueNode NewUserId { get; protected set; }

        /// <summary>
        /// TitleImageUploader value node
        /// </summary>
        public virtual StringValueNode TitleImageUploader { get; protected set; }

        /// <summary>
        /// TimeZoneList value node
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode TimeZoneList { get; protected set; }

        /// <summary>
        /// LocationsList value node
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode LocationsList { get; protected set; }
        #endregion
        #endregion

        /// <summary>
        /// Indicates whether this instance has changed on children value nodes or not.
        /// </summary>
        public override bool IsDirty
        {
            // The base class state is checked first, then each child node in the same order they
            // were added in the constructor.
            get
            {
                // Every child node added in the constructor must appear here; a node left out of
                // this chain can change without the model reporting itself as dirty. The checks
                // short-circuit, so evaluation stops at the first dirty node. TimeZoneList and
                // LocationsList are still included even though they are skipped by XML
                // serialization.
                return base.IsDirty || AppletInitData.IsDirty || UserToRegister.IsDirty || UserAccess.IsDirty || BusinessCertificate.IsDirty || GeneralRegistrationConditions.IsDirty || AcceptTermsOfUse.IsDirty || AddQualifiedCertificate.IsDirty || AddAuthenticationCertificateLater.IsDirty || QualifiedCertificateData.IsDirty || CertificateQualification.IsDirty || RequestCertificateData.IsDirty || RequestCertificate.IsDirty || CertificateRequestDirectory.IsDirty || Password.IsDirty || RepeatPassword.IsDirty || UserTitles.IsDirty || UserGender.IsDirty || UserName.IsDirty || UserJobTitles.IsDirty || UserIDCardType.IsDirty || Code.IsDirty || CodeConfirmation.IsDirty || CompanyIndex.IsDirty || AnotherCompany.IsDirty || CompaniesList.IsDirty || CompanyIds.IsDirty || SearchParams.IsDirty || SearchParamsVAT.IsDirty || CertificateRequestPassword.IsDirty || CertificateRequestPasswordConfirmation.IsDirty || CurrentLanguage.IsDirty || RelyingPartyList.IsDirty || ActiveTermsOfUseVersion.IsDirty || CanDoRegistration.IsDirty || CompanyName.IsDirty || CompanyCode.IsDirty || AssociateDigitalCertificate.IsDirty || CardInserted.IsDirty || FullName.IsDirty || SuggestedUsernames.IsDirty || SecurityQuestionList.IsDirty || NewUserId.IsDirty || TitleImageUploader.IsDirty || TimeZoneList.IsDirty || LocationsList.IsDirty;
            }
        }
    }
}
