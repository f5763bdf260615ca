using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The 'model' decendant for every live mvc instance
    /// </summary>
    [Serializable()]
    public abstract class UserSpanishRegisterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        
        #region Properties
        
        private Nullable<UserSpanishRegisterInitActionEnum> _initAction;
        /// <summary>
        /// Action to execute when the page is initialized
        /// <para>This is Enume Action to execute when the page is initialized</para>
        /// </summary>
        public UserSpanishRegisterInitActionEnum InitAction
        {
            get
            {
                // The field is filled on the first read and then stays set. A null value given to
                // the constructor therefore becomes Index for good, even before anything is
                // explicitly assigned.
                if (!_initAction.HasValue)                    //Initial Values
                {
                    // Index is the default when no initial action was supplied.
                    _initAction = UserSpanishRegisterInitActionEnum.Index;
                }
                // After the branch above, the field always holds a value, so reading .Value here
                // cannot throw.
                return _initAction.Value;
            }
            set
            {
                // The setter only accepts a non-null value, so once InitAction is assigned it can
                // never return to the unset state.
                _initAction =value;
            }
        }


        #endregion
        /// <summary>
        /// Updates the currentPerspective field of the model and reloads it
        /// <para>This is Enume Perspective to load></para>
        /// </summary>
        public UserSpanishRegisterPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, this getter does not store the default. The field stays null
                // and Default is returned on every read until a value is set.
                if (_enumCurrentPerspective == null)
                {
                    return UserSpanishRegisterPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }  
            set
            { 
                _enumCurrentPerspective  =value; 
            }
        }

        /// <summary>
        /// Null means no perspective has been chosen. It is reported as Default but kept separate
        /// from an explicit Default.
        /// </summary>
        private Nullable<UserSpanishRegisterPerspectiveEnum> _enumCurrentPerspective = null;

        #region Properties
        
        private StringValueNode _appletInitData;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the Initial data of the Applet
        /// <para>This is Json contains initial data for the applet</para>
        /// </summary>
        public virtual StringValueNode AppletInitData
        {
            get
            {
                return _appletInitData;
            }
            // The setter is protected, so only this class and its subclasses can replace the node.
            // Replacing it does not register the new node as a child, while the constructor does.
            protected set
            {
                _appletInitData =value;
            }
        }
        // Creates a new value node inside the collection
        
        private UserModelValueNode _userToRegister;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is User object to be Registered</para>
        /// </summary>
        public virtual UserModelValueNode UserToRegister
        {
            get
            {
                return _userToRegister;
            }
            // Replacing this node leaves FillRequiredModelAttributes working on whichever instance
            // is held at the time it runs.
            protected set
            {
                _userToRegister =value;
            }
        }
        // Creates a new value node inside the collection
        
        private UserAccessModelValueNode _userAccess;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is the User Access that is going to be registered</para>
        /// </summary>
        public virtual UserAccessModelValueNode UserAccess
        {
            get
            {
                return _userAccess;
            }
            // UserAccess is the node whose user name is marked required, separate from
            // UserToRegister.
            protected set
            {
                _userAccess =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode _businessCertificate;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is Business Certificate model for the new user</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode BusinessCertificate
        {
            get
            {
                return _businessCertificate;
            }
            protected set
            {
                _businessCertificate =value;
            }
        }
        // Creates a new value node inside the collection
        
        private BooleanValueNode _generalRegistrationConditions;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the GeneralRegistrationConditions
        /// <para>This is General Registration Conditions property</para>
        /// </summary>
        public virtual BooleanValueNode GeneralRegistrationConditions
        {
            get
            {
                return _generalRegistrationConditions;
            }
            protected set
            {
                _generalRegistrationConditions =value;
            }
        }
        // Creates a new value node inside the collection
        
        private BooleanValueNode _acceptTermsOfUse;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is accept/decline the applied Terms Of Use</para>
        /// </summary>
        public virtual BooleanValueNode AcceptTermsOfUse
        {
            get
            {
                return _acceptTermsOfUse;
            }
            protected set
            {
                _acceptTermsOfUse =value;
            }
        }
        // Creates a new value node inside the collection
        
        private BooleanValueNode _addQualifiedCertificate;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is user want to add certificate now?</para>
        /// </summary>
        public virtual BooleanValueNode AddQualifiedCertificate
        {
            get
            {
                return _addQualifiedCertificate;
            }
            protected set
            {
                _addQualifiedCertificate =value;
            }
        }
        // Creates a new value node inside the collection
        
        private BooleanValueNode _addAuthenticationCertificateLater;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the AddAuthenticationCertificateLater
        /// <para>This is Add Authentication Certificate Later?</para>
        /// </summary>
        public virtual BooleanValueNode AddAuthenticationCertificateLater
        {
            get
            {
                return _addAuthenticationCertificateLater;
            }
            protected set
            {
                _addAuthenticationCertificateLater =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode _qualifiedCertificateData;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is qualified certificate bytes</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode QualifiedCertificateData
        {
            get
            {
                return _qualifiedCertificateData;
            }
            // This node carries the raw qualified certificate bytes and takes part in the dirty
            // check like the other nodes.
            protected set
            {
                _qualifiedCertificateData =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _certificateQualification;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is the type of certificate to be added</para>
        /// </summary>
        public virtual StringValueNode CertificateQualification
        {
            get
            {
                return _certificateQualification;
            }
            protected set
            {
                _certificateQualification =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _requestCertificateData;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CertificateRequestData
        /// <para>This is Certificate basic data to be requested</para>
        /// </summary>
        public virtual StringValueNode RequestCertificateData
        {
            get
            {
                return _requestCertificateData;
            }
            protected set
            {
                _requestCertificateData =value;
            }
        }
        // Creates a new value node inside the collection
        
        private BooleanValueNode _requestCertificate;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CreateCertificate
        /// <para>This is user want to request a new certificate now?</para>
        /// </summary>
        public virtual BooleanValueNode RequestCertificate
        {
            get
            {
                return _requestCertificate;
            }
            protected set
            {
                _requestCertificate =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _certificateRequestDirectory;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CertificateRequestDirectory
        /// <para>This is Download directory for user certificate and private key pair</para>
        /// </summary>
        public virtual StringValueNode CertificateRequestDirectory
        {
            get
            {
                return _certificateRequestDirectory;
            }
            protected set
            {
                _certificateRequestDirectory =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _password;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is user Password</para>
        /// </summary>
        public virtual StringValueNode Password
        {
            get
            {
                return _password;
            }
            // Both Password and RepeatPassword are held as plain string nodes. This class does no
            // comparison between them.
            protected set
            {
                _password =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _repeatPassword;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is user Repeat Password</para>
        /// </summary>
        public virtual StringValueNode RepeatPassword
        {
            get
            {
                return _repeatPassword;
            }
            protected set
            {
                _repeatPassword =value;
            }
        }
        // Creates a new value node inside the collection
        
        private TitlesValueNodeCollection _userTitles;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the UserTitles
        /// <para>This is User Titles list</para>
        /// </summary>
        public virtual TitlesValueNodeCollection UserTitles
        {
            get
            {
                return _userTitles;
            }
            protected set
            {
                _userTitles =value;
            }
        }
        // Creates a new value node inside the collection
        
        private GendersValueNodeCollection _userGender;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the UserGender
        /// <para>This is User Gender list</para>
        /// </summary>
        public virtual GendersValueNodeCollection UserGender
        {
            get
            {
                return _userGender;
            }
            protected set
            {
                _userGender =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _userName;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the UserName
        /// <para>This is user form name</para>
        /// </summary>
        public virtual StringValueNode UserName
        {
            get
            {
                return _userName;
            }
            protected set
            {
                _userName =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _userJobTitles;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the UserJobTitles
        /// <para>This is User Job Titles</para>
        /// </summary>
        public virtual StringValueNode UserJobTitles
        {
            get
            {
                return _userJobTitles;
            }
            protected set
            {
                _userJobTitles =value;
            }
        }
        // Creates a new value node inside the collection
        
        private IDCardTypeValueNodeCollection _userIDCardType;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the UserIDCardType
        /// <para>This is User ID Card Type</para>
        /// </summary>
        public virtual IDCardTypeValueNodeCollection UserIDCardType
        {
            get
            {
                return _userIDCardType;
            }
            protected set
            {
                _userIDCardType =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _code;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the Code
        /// <para>This is User Code</para>
        /// </summary>
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _codeConfirmation;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CodeConfirmation
        /// <para>This is Code Confirmation</para>
        /// </summary>
        public virtual StringValueNode CodeConfirmation
        {
            get
            {
                return _codeConfirmation;
            }
            protected set
            {
                _codeConfirmation =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Int32ValueNode _companyIndex;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is company Index</para>
        /// </summary>
        public virtual Int32ValueNode CompanyIndex
        {
            // CompanyIndex is held in a 32-bit node, while CompanyId and CompanyIds use 64-bit
            // nodes.
            get
            {
                return _companyIndex;
            }
            protected set
            {
                _companyIndex =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _anotherCompany;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is another selected company</para>
        /// </summary>
        public virtual StringValueNode AnotherCompany
        {
            get
            {
                return _anotherCompany;
            }
            protected set
            {
                _anotherCompany =value;
            }
        }
        // Creates a new value node inside the collection
        
        private AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode _companiesList;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CompaniesList
        /// <para>This is Companies List</para>
        /// </summary>
        public virtual AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode CompaniesList
        {
            get
            {
                return _companiesList;
            }
            protected set
            {
                _companiesList =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _companyIds;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CompanyIds
        /// <para>This is Company Id from List</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CompanyIds
        {
            get
            {
                return _companyIds;
            }
            protected set
            {
                _companyIds =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is Company Id</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId =value;
            }
        }
        // Creates a new value node inside the collection
        
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _searchParams;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the SearchParams
        /// <para>This is Company Search Parameters</para>
        /// </summary>
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode SearchParams
        {
            get
            {
                return _searchParams;
            }
            protected set
            {
                _searchParams =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _searchParamsVAT;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the SearchParamsVAT
        /// <para>This is Company Search Parameter</para>
        /// </summary>
        public virtual StringValueNode SearchParamsVAT
        {
            get
            {
                return _searchParamsVAT;
            }
            protected set
            {
                _searchParamsVAT =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _certificateRequestPassword;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CertificateRequestPassword
        /// <para>This is password for the certificate</para>
        /// </summary>
        public virtual StringValueNode CertificateRequestPassword
        {
            get
            {
                return _certificateRequestPassword;
            }
            protected set
            {
                _certificateRequestPassword =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _certificateRequestPasswordConfirmation;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CertificateRequestPasswordConfirmation
        /// <para>This is certificate password confirmation</para>
        /// </summary>
        public virtual StringValueNode CertificateRequestPasswordConfirmation
        {
            get
            {
                return _certificateRequestPasswordConfirmation;
            }
            protected set
            {
                _certificateRequestPasswordConfirmation =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _currentLanguage;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CurrentLanguage
        /// <para>This is the current language of the applied user interface</para>
        /// </summary>
        public virtual StringValueNode CurrentLanguage
        {
            get
            {
                return _currentLanguage;
            }
            protected set
            {
                _currentLanguage =value;
            }
        }
        // Creates a new value node inside the collection
        
        private AlneDex.Mvc.Community.Administration.Models.RelyingPartyModelValueNodeCollectionValueNode _relyingPartyList;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the RelyingPartyList
        /// <para>This is Relying Party List</para>
        /// </summary>
        public virtual AlneDex.Mvc.Community.Administration.Models.RelyingPartyModelValueNodeCollectionValueNode RelyingPartyList
        {
            get
            {
                return _relyingPartyList;
            }
            protected set
            {
                _relyingPartyList =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _activeTermsOfUseVersion;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>
        /// This is the Current Active version of the Terms of use.
        /// </para><para>
        /// When user opens the form we will provide him with the Applied version of the terms of use,
        /// </para><para>
        /// so when he accepts them, we can update the user with the new version.
        /// </para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ActiveTermsOfUseVersion
        {
            get
            {
                return _activeTermsOfUseVersion;
            }
            // The constructor creates this as an empty Int64 node, and this class never assigns it
            // a version.
            protected set
            {
                _activeTermsOfUseVersion =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canDoRegistration;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is Can user select a company and continue with registration</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanDoRegistration
        {
            get
            {
                return _canDoRegistration;
            }
            protected set
            {
                _canDoRegistration =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _companyName;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CompanyName
        /// <para>This is Company Name</para>
        /// </summary>
        public virtual StringValueNode CompanyName
        {
            get
            {
                return _companyName;
            }
            protected set
            {
                _companyName =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _companyCode;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CompanyCode
        /// <para>This is Company Code</para>
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode =value;
            }
        }
        // Creates a new value node inside the collection
        
        private BooleanValueNode _associateDigitalCertificate;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the AddWithDigitalCert
        /// <para>This is to identify whether a new user is to be associated with the digital certificate</para>
        /// </summary>
        public virtual BooleanValueNode AssociateDigitalCertificate
        {
            get
            {
                return _associateDigitalCertificate;
            }
            protected set
            {
                _associateDigitalCertificate =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _cardInserted;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the CardInserted
        /// <para>This is Citizen Card inserted</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CardInserted
        {
            get
            {
                return _cardInserted;
            }
            protected set
            {
                _cardInserted =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _fullName;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>This is concatenated aliases(FirstName, LastName, MiddleName)</para>
        /// </summary>
        public virtual StringValueNode FullName
        {
            get
            {
                return _fullName;
            }
            protected set
            {
                _fullName =value;
            }
        }
        // Creates a new value node inside the collection
        
        private UserAccessModelValueNodeCollectionValueNode _suggestedUsernames;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the SeggestedUsernames
        /// <para>This is Suggested Usernames that are predefined as per company standards</para>
        /// </summary>
        public virtual UserAccessModelValueNodeCollectionValueNode SuggestedUsernames
        {
            get
            {
                return _suggestedUsernames;
            }
            protected set
            {
                _suggestedUsernames =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNodeCollection _securityQuestionList;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the SecurityQuestionList
        /// <para>This is Collection of Security Questions and Answers</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNodeCollection SecurityQuestionList
        {
            get
            {
                return _securityQuestionList;
            }
            protected set
            {
                _securityQuestionList =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _newUserId;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the InstanceData
        /// <para>Id of the new user</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode NewUserId
        {
            get
            {
                return _newUserId;
            }
            protected set
            {
                _newUserId =value;
            }
        }
        // Creates a new value node inside the collection
        
        private StringValueNode _titleImageUploader;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the TitleImageUploader
        /// <para>This is Title Image Uploader</para>
        /// </summary>
        public virtual StringValueNode TitleImageUploader
        {
            get
            {
                return _titleImageUploader;
            }
            protected set
            {
                _titleImageUploader =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode _timeZoneList;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the TimeZoneList
        /// <para>This is list of all timezones for the new user to select from.</para>
        /// </summary>
        [XmlIgnore]
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode TimeZoneList
        {
            get
            {
                return _timeZoneList;
            }
            protected set
            {
                _timeZoneList =value;
            }
        }
        // Creates a new value node inside the collection
        
        private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _locationsList;
        //Get the value node inside the collection
        /// <summary>
        /// Gets a reference to the LocationsList
        /// <para>This is list of all locations for the new user to select from.</para>
        /// </summary>
        [XmlIgnore]
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode LocationsList
        {
            get
            {
                return _locationsList;
            }
            protected set
            {
                _locationsList =value;
            }
        }

        #endregion

        /// <summary>
        /// Indicates whether the model or any of its child nodes has changed
        /// </summary>
        /// <returns></returns>

        public override bool IsDirty
        {
            get
            {
                // Every child node is read here without a null check, so each field must be
                // assigned before IsDirty is first read. The constructor does this, but a subclass
                // that sets one of these properties to null through its protected setter will make
                // this getter throw. A node added to the constructor must also be added to this
                // expression, or its changes will not mark the model as dirty.
                return base.IsDirty || _appletInitData.IsDirty || _userToRegister.IsDirty || _userAccess.IsDirty || _businessCertificate.IsDirty || _generalRegistrationConditions.IsDirty || _acceptTermsOfUse.IsDirty || _addQualifiedCertificate.IsDirty || _addAuthenticationCertificateLater.IsDirty || _qualifiedCertificateData.IsDirty || _certificateQualification.IsDirty || _requestCertificateData.IsDirty || _requestCertificate.IsDirty || _certificateRequestDirectory.IsDirty || _password.IsDirty || _repeatPassword.IsDirty || _userTitles.IsDirty || _userGender.IsDirty || _userName.IsDirty || _userJobTitles.IsDirty || _userIDCardType.IsDirty || _code.IsDirty || _codeConfirmation.IsDirty || _companyIndex.IsDirty || _anotherCompany.IsDirty || _companiesList.IsDirty || _companyIds.IsDirty || _companyId.IsDirty || _searchParams.IsDirty || _searchParamsVAT.IsDirty || _certificateRequestPassword.IsDirty || _certificateRequestPasswordConfirmation.IsDirty || _currentLanguage.IsDirty || _relyingPartyList.IsDirty || _activeTermsOfUseVersion.IsDirty || _canDoRegistration.IsDirty || _companyName.IsDirty || _companyCode.IsDirty || _associateDigitalCertificate.IsDirty || _cardInserted.IsDirty || _fullName.IsDirty || _suggestedUsernames.IsDirty || _securityQuestionList.IsDirty || _newUserId.IsDirty || _titleImageUploader.IsDirty || _timeZoneList.IsDirty || _locationsList.IsDirty;
            }
        }

        /// <summary>
        /// Constructor of information model for screen
        /// <para>This is Model for the information needed in order to create a new user in Spain</para>
        /// </summary>
        /// <param>Enum Action to Execute cshtml.cs Page</param>
        /// <param>Enume Perspective to load</param>
        public UserSpanishRegisterModelGenerated(Nullable<UserSpanishRegisterInitActionEnum> initAction, Nullable<UserSpanishRegisterPerspectiveEnum> initPerspective) 
        {
            // The null values passed in are stored as they are. The defaults are applied later by
            // the InitAction and CurrentPerspective getters.
            _initAction = initAction; 
            // A null initPerspective leaves the field null, and CurrentPerspective then reports
            // Default.
            _enumCurrentPerspective = initPerspective;             
            // The NodeId is set before any child is added, so every AddChildNode call happens
            // after the model's own identity exists. The Name value is the one visible identifier
            // for this model in the tree, so renaming it changes how the model is identified.
            this.NodeId = new NodeIdentifier() 
            {  Name = "UserSpanishRegisterModel", 
               Owner = this,
            }; 
            // Each node is created and then registered as a child, in the same order as the
            // IsDirty expression. This constructor is the only place where every field gets a
            // non-null node, and both IsDirty and FillRequiredModelAttributes rely on that.
            AppletInitData = new StringValueNode();
            this.AddChildNode(AppletInitData);
            UserToRegister = new UserModelValueNode();
            this.AddChildNode(UserToRegister);
            UserAccess = new UserAccessModelValueNode();
            this.AddChildNode(UserAccess);
            BusinessCertificate = new Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode();
            this.AddChildNode(BusinessCertificate);
            GeneralRegistrationConditions = new BooleanValueNode();
            this.AddChildNode(GeneralRegistrationConditions);
            AcceptTermsOfUse = new BooleanValueNode();
            this.AddChildNode(AcceptTermsOfUse);
            AddQualifiedCertificate = new BooleanValueNode();
            this.AddChildNode(AddQualifiedCertificate);
            AddAuthenticationCertificateLater = new BooleanValueNode();
            this.AddChildNode(AddAuthenticationCertificateLater);
            // The certificate bytes are held in a binary node, unlike the other string fields.
            QualifiedCertificateData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode();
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
            CompaniesList = new AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesList);
            CompanyIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(CompanyIds);
            CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(CompanyId);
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
            // The type is written here without its namespace, while the property declares it with
            // the full namespace. Both name the same Int64ValueNode type through the using
            // directive.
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
            SecurityQuestionList = new Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNodeCollection();
            this.AddChildNode(SecurityQuestionList);
            NewUserId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(NewUserId);
            TitleImageUploader = new StringValueNode();
            this.AddChildNode(TitleImageUploader);
            // This list and LocationsList are marked XmlIgnore, so XML serialization skips them.
            // They are still created and registered as children like the other nodes.
            TimeZoneList = new Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(TimeZoneList);
            LocationsList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(LocationsList);

            // Instantiate the validator class generated automatically
            this.Validator = new UserSpanishRegisterModelValidator();
        }

        /// <summary>
        ///  Generated required attributes for complex dependent attributes
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            //if Nested property object & parent have values then fill in the required attribute
            if (UserToRegister.HasValue && UserToRegister.Value.Contact.HasValue)
            {
                // The delegate always returns true, so the e-mail address is required whenever the
                // contact exists. The check above guards against both a missing user and a missing
                // contact, so this line is reached only when both hold values.
                UserToRegister.Value.Contact.Value.EmailAddress.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    // The value is wrapped in a delegate, so it is read when validation asks for
                    // it rather than when this method runs. Here it is a constant true.
                    return true;
                });
            }

            //if Nested property object & parent have values then fill in the required attribute
            if (UserToRegister.HasValue)
            {
                // This is skipped when UserToRegister has no value. In that case the display name
                // keeps whatever required setting it had before.
                UserToRegister.Value.DisplayName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }

            //if Nested property object & parent have values then fill in the required attribute
            if (UserToRegister.HasValue)
            {
                // This only runs when UserToRegister has a value, and then the security question
                // is always required.
                UserToRegister.Value.SecurityQuestion.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }

            //if Nested property object & parent have values then fill in the required attribute
            if (UserToRegister.HasValue)
            {
                // This only runs when UserToRegister has a value, and then the security answer is
                // always required.
                UserToRegister.Value.SecurityAnswer.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }

            //if Nested property object & parent have values then fill in the required attribute
            if (UserAccess.HasValue)
            {
                // The user name is checked on UserAccess, not on UserToRegister. It is required
                // only when the UserAccess node holds a value.
                UserAccess.Value.UserName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
            }

            //if Nested property object & parent have values then fill in the required attribute
            if (UserToRegister.HasValue && UserToRegister.Value.Contact.HasValue)
            {
                // This uses the same two-level guard as the e-mail rule. If the contact is
                // missing, the SMS number gets no required setting from this method.
                UserToRegister.Value.Contact.Value.SecuritySMSNumber.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate returns a constant true. There is no condition on other fields,
                    // such as whether the certificate or SMS options are selected.
                    return true;
                });
            }
        }
    }
}
