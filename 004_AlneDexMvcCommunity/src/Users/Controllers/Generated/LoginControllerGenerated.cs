/*
 * Builds, on demand, the server-side element tree of the Users login screen and exposes the values
 * that the screen's actions receive. InitializeMainFormElement is the root: it creates the form
 * and then calls the initializers of its four children in order. Each of those creates its own
 * element and then its children in the same way, down to single spans. Every initializer builds
 * its element only while the backing field is null, so repeated calls reuse the existing tree. The
 * finished form is published to ViewData under "frmMainForm", and the class is abstract, so only a
 * derived controller can be instantiated.
 */
using System.Web;
using System.Web.UI;
using System.Security.Principal;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Users.Models.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Translator;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.CommonBusiness.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Core;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<LoginModel>
    {
        /// <summary>
        /// Area, controller and view names are returned unchanged by the matching overridden
        /// properties below.
        /// </summary>
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "Login";
        private const string VIEW_NAME = "Login";
        private LoginPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Each element field stays null until its Initialize method runs; from then on it holds
        /// that element, and it is also read as ParentElement by the children created inside it.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewHidden _hdnAtLoginPage;
        protected MVCViewDiv _divMainLogin;
        protected MVCViewDiv _divLoginText;
        protected MVCViewSpan _spnlogin;
        protected MVCViewDiv _divUsernameArea;
        protected MVCViewDiv _divinputGroup;
        protected MVCViewSpan _spnuserImage;
        protected MVCViewTextBox _txtUserName;
        protected MVCViewLink _lnklnkForgotUsername;
        protected MVCViewDiv _divForgotUsername;
        protected MVCViewLiteral _divForgotUsernameLitstartParagraph;
        protected MVCViewSpan _spnUsrRecovery;
        protected MVCViewLiteral _divForgotUsernameLitendParagraph;
        protected MVCViewDiv _divSpacer;
        protected MVCViewBreakline _brkbr1;
        protected MVCViewDiv _divBody;
        protected MVCViewSpan _spnLostUsrInfo;
        protected MVCViewBreakline _brkbr2;
        protected MVCViewBreakline _brkbr3;
        protected MVCViewSpan _spnLostUsrInfo2;
        protected MVCViewBreakline _brkbr4;
        protected MVCViewSpan _spnLostUsrInfo3;
        protected MVCViewDiv _divdummy3;
        protected MVCViewDiv _divClose;
        protected MVCViewButton _btnCloseButton;
        protected MVCViewDiv _divPasswordArea;
        protected MVCViewDiv _divinputGroup2;
        protected MVCViewSpan _spnpasswordImage;
        protected MVCViewTextBox _txtPassword;
        protected MVCViewLink _lnklnkForgotPassword;
        protected MVCViewDiv _divErrorMessageArea;
        protected MVCViewSpan _spnlblFailureText;
        protected MVCViewSpan _spnlblPortalAccessFailureText;
        protected MVCViewSpan _spnlblWarningLoginAttempts;
        protected MVCViewSpan _spnlblAdminIpNotAdmited;
        protected MVCViewDiv _divAccountLockedArea;
        protected MVCViewDiv _divTextAccountLockedArea;
        protected MVCViewSpan _spnlblAccountLocked;
        protected MVCViewLink _lnklnkUnlockAccount;
        protected MVCViewDiv _divBlockingPolicyAccountLockedArea;
        protected MVCViewDiv _divBlockingPolicyTextAccountLockedArea;
        protected MVCViewSpan _spnBlockingPolicylblAccountLocked;
        protected MVCViewDiv _divCaptchaLogin;
        protected MVCViewDiv _divCaptchaLoginHeader;
        protected MVCViewSpan _spnlblCaptchaLoginHeader;
        protected MVCViewDiv _divCaptchaLoginContainer;
        protected MVCViewDiv _divCaptchaLoginContainerCode;
        protected MVCViewImage _imgimgCaptcha;
        protected MVCViewDiv _divdivCaptchaRefresh;
        protected MVCViewImage _imgimgRefresh;
        protected MVCViewLink _lnkrefreshLnk;
        protected MVCViewDiv _divdivClearBoth;
        protected MVCViewDiv _divdivCaptchaText;
        protected MVCViewTextBox _txttxtCaptcha;
        protected MVCViewDiv _divCaptchaWarningArea;
        protected MVCViewSpan _spnlblCaptchaWarningArea;
        protected MVCViewDiv _divCaptchaMissedArea;
        protected MVCViewSpan _spnlblCaptchaMissedArea;
        protected MVCViewDiv _divActionButtonsArea;
        protected MVCViewButton _btnLoginButton;
        protected MVCViewFieldSet _fdsClientCertificate;
        protected MVCViewDiv _divdivForCertificateBtn;
        protected MVCViewButton _btn_btnClientCertificate;
        protected MVCViewDiv _divGoogleReCaptchaDiv;
        protected MVCViewDiv _divGoogleReCaptchaDivDivRecaptchaSpan;
        protected MVCViewSpan _spnRecaptchaTitle;
        protected MVCViewBreakline _divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine;
        protected MVCViewScript _scrSubmit;
        protected MVCViewScript _scrRecaptchaApi;
        protected MVCViewTextArea _txaresponseKey;
        protected MVCViewForm _divGoogleReCaptchaDivFrmCaptcha;
        protected MVCViewDiv _divGoogleReCaptcha;
        protected MVCViewButton _btnCaptchaCheckButton;
        protected MVCViewDiv _divNextLogin;
        protected MVCViewDiv _divLoginTextArea1;
        protected MVCViewSpan _spnsignin;
        protected MVCViewDiv _divLoginTextArea2;
        protected MVCViewSpan _spnlbCurrentUser;
        protected MVCViewSpan _spnWhichCompany;
        protected MVCViewDiv _divLoginTextArea3;
        protected MVCViewSpan _spnlbOnBehalf;
        protected MVCViewSelect _seldpOnbehalf;
        protected MVCViewDiv _divLoginTextArea4;
        protected MVCViewSpan _spnlbCompany;
        protected MVCViewSelect _seldpCompany;
        protected MVCViewDiv _divLoginTextArea5;
        protected MVCViewSpan _spnlbAdminMode;
        protected MVCViewSelect _seldpAdminMode;
        protected MVCViewDiv _divNextLoginErrorMessageArea;
        protected MVCViewSpan _spnlblNextLoginAdminIpNotAdmited;
        protected MVCViewDiv _divLoginTextArea6;
        protected MVCViewButton _btnButton1;
        protected MVCViewDiv _divLoginTextArea7;
        protected MVCViewLink _lnkLogoff;
        protected MVCViewDiv _divButtonRegister;
        protected MVCViewDiv _divRegister;
        protected MVCViewSpan _spnRegisterText;
        protected MVCViewLiteral _litContentZone;
        protected MVCViewDiv _divLogoContainer;
        protected MVCViewImage _imgLogoWidgetImage;
        
        /// <summary>
        /// Backing fields for the public properties below; nothing in this class validates or
        /// clears them, so they keep whatever value was last assigned.
        /// </summary>
        private string _loginAuthenticateUsername;
        private string _loginAuthenticatePassword;
        private int? _companySelectedIndexChangedSelectedCompany;
        private string _companySelectedIndexChangedSelectedCompanyCode;
        private int? _onbehalfSelectedIndexChangedSelectedOnbehalf;
        private string _onbehalfSelectedIndexChangedSelectedOnbehalfCode;
        private string _indexSkinName;
        private bool? _indexIsModal;
        private string _captchaCheckresponseKey;
        private string _changeAdminModeSelectedAdminMode;
        
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes; stays null until that method is first
        /// called.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName
        {
            get
            {
                return @"Community";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// The element resource keys below start with this same string, for example
        /// "Community.Users.Login.spnlogin" for the heading span.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return @"Community.Users.Login";
            }
        }
        
        /// <summary>
        /// Combined with MasterPageName, this marks the screen as using the shared master named
        /// "Login".
        /// </summary>
        protected override bool IsSharedMaster
        {
            get
            {
                return true;
            }    
        }
        
        protected override string MasterPageName
        {
            get
            {
                return @"Login";
            }
        }
        
        /// <summary>
        /// Holds the user name as given, with no trimming or checks; the getter returns exactly
        /// what was last set, or null if nothing was.
        /// </summary>
        public string LoginAuthenticateUsername
        {
            get
            {
                return _loginAuthenticateUsername;
            }
            
            set
            {
                _loginAuthenticateUsername = value;
            }
        }
        
        /// <summary>
        /// Stored and returned exactly as assigned, like the user name.
        /// </summary>
        public string LoginAuthenticatePassword
        {
            get
            {
                return _loginAuthenticatePassword;
            }
            
            set
            {
                _loginAuthenticatePassword = value;
            }
        }
        
        /// <summary>
        /// Null means no company index has been assigned; the matching Code property below is kept
        /// in a separate field and is not synchronised with this one.
        /// </summary>
        public int? CompanySelectedIndexChangedSelectedCompany
        {
            get
            {
                return _companySelectedIndexChangedSelectedCompany;
            }
            
            set
            {
                _companySelectedIndexChangedSelectedCompany = value;
            }
        }
        
        public string CompanySelectedIndexChangedSelectedCompanyCode
        {
            get
            {
                return _companySelectedIndexChangedSelectedCompanyCode;
            }
            
            set
            {
                _companySelectedIndexChangedSelectedCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Same pattern as the company pair: a nullable index plus an independent code string for
        /// the on-behalf selection.
        /// </summary>
        public int? OnbehalfSelectedIndexChangedSelectedOnbehalf
        {
            get
            {
                return _onbehalfSelectedIndexChangedSelectedOnbehalf;
            }
            
            set
            {
                _onbehalfSelectedIndexChangedSelectedOnbehalf = value;
            }
        }
        
        public string OnbehalfSelectedIndexChangedSelectedOnbehalfCode
        {
            get
            {
                return _onbehalfSelectedIndexChangedSelectedOnbehalfCode;
            }
            
            set
            {
                _onbehalfSelectedIndexChangedSelectedOnbehalfCode = value;
            }
        }
        
        /// <summary>
        /// Plain holder for the captcha response key; this class does not read it itself.
        /// </summary>
        public string CaptchaCheckresponseKey
        {
            get
            {
                return _captchaCheckresponseKey;
            }
            
            set
            {
                _captchaCheckresponseKey = value;
            }
        }
        
        public string ChangeAdminModeSelectedAdminMode
        {
            get
            {
                return _changeAdminModeSelectedAdminMode;
            }
            
            set
            {
                _changeAdminModeSelectedAdminMode = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first call creates an empty list and every later call returns
        /// that same instance, so items a caller adds stay visible to all later callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the tree; callers get the form through the field or through ViewData after this
        /// runs, and a second call does nothing because the field is no longer null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form must be assigned to the field before any child initializer runs,
                // because each child reads _frmMainForm as its ParentElement at creation time.
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = @"frmMainForm";
                // The collection has to exist before the Add calls; without it the first Add would
                // fail on a null collection.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Children are added in this fixed order (hidden marker, main login, next login,
                // register), which is the order they appear in ChildElements.
                InitializeAtLoginPageElement();
                _frmMainForm.ChildElements.Add(_hdnAtLoginPage);
                
                InitializeMainLoginElement();
                _frmMainForm.ChildElements.Add(_divMainLogin);
                
                InitializeNextLoginElement();
                _frmMainForm.ChildElements.Add(_divNextLogin);
                
                InitializeButtonRegisterElement();
                _frmMainForm.ChildElements.Add(_divButtonRegister);
                
                // ViewData is set only on the call that builds the form; if _frmMainForm were
                // already assigned, this line would be skipped.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Creates the hidden marker once; ParentElement is read from _frmMainForm when this runs,
        /// so calling it before the form exists leaves the parent null.
        /// </summary>
        public virtual void InitializeAtLoginPageElement()
        {
            if (_hdnAtLoginPage == null)
            {
                
                // Id and Name are both set to the same value, so the element is found by the same
                // string whether addressed by id or by name.
                _hdnAtLoginPage = new MVCViewHidden 
                {
                    Controller = this, 
                    Id = @"hdnAtLoginPage", 
                    Name = @"hdnAtLoginPage",
                    ParentElement = _frmMainForm
                }; 
            }
        }
        
        /// <summary>
        /// Builds the main login panel and its twelve child areas, from the heading through
        /// username, password, error, lock, captcha and button areas to the reCAPTCHA block.
        /// </summary>
        public virtual void InitializeMainLoginElement()
        {
            if (_divMainLogin == null)
            {
                // The div is assigned to the field before its children are created, so each child
                // initializer finds it as its parent.
                _divMainLogin = new MVCViewDiv 
                {
                    Controller = this, 
                    Id = @"divMainLogin", 
                    CssClass = @"LoginContainer",
                    ParentElement = _frmMainForm
                }; 
                // Must exist before the twelve Add calls that follow.
                _divMainLogin.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeLoginTextElement();
                _divMainLogin.ChildElements.Add(_divLoginText);
                
                InitializeUsernameAreaElement();
                _divMainLogin.ChildElements.Add(_divUsernameArea);
                
                InitializeForgotUsernameElement();
                _divMainLogin.ChildElements.Add(_divForgotUsername);
                
                InitializePasswordAreaElement();
                _divMainLogin.ChildElements.Add(_divPasswordArea);
                
                InitializeErrorMessageAreaElement();
                _divMainLogin.ChildElements.Add(_divErrorMessageArea);
                
                InitializeAccountLockedAreaElement();
                _divMainLogin.ChildElements.Add(_divAccountLockedArea);
                
                InitializeBlockingPolicyAccountLockedAreaElement();
                _divMainLogin.ChildElements.Add(_divBlockingPolicyAccountLockedArea);
                
                // Two captcha-related blocks are attached here, the image captcha area and,
                // further down, the reCAPTCHA area; both become children regardless of which one
                // is later used.
                InitializeCaptchaLoginElement();
                _divMainLogin.ChildElements.Add(_divCaptchaLogin);
                
                InitializeCaptchaWarningAreaElement();
                _divMainLogin.ChildElements.Add(_divCaptchaWarningArea);
                
                InitializeCaptchaMissedAreaElement();
                _divMainLogin.ChildElements.Add(_divCaptchaMissedArea);
                
                InitializeActionButtonsAreaElement();
                _divMainLogin.ChildElements.Add(_divActionButtonsArea);
                
                InitializeGoogleReCaptchaDivElement();
                _divMainLogin.ChildElements.Add(_divGoogleReCaptchaDiv);
                
                // Added after all children and inside the null check, so the trigger is attached
                // only once; it is built from the id GetId returns for "btnLoginButton", tying
                // Enter-key handling in this panel to the login button.
                _divMainLogin.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnLoginButton")));
            }
        }

        /// <summary>
        /// Wraps the heading in a "form-group" div whose only child is the login span.
        /// </summary>
        public virtual void InitializeLoginTextElement()
        {
            if (_divLoginText == null)
            {
                _divLoginText = new MVCViewDiv 
                {
                    Controller = this, 
                    Id = @"divLoginText", 
                    CssClass = @"form-group",
                    ParentElement = _divMainLogin
                }; 
                _divLoginText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Called after _divLoginText is assigned, so the span takes this div as its
                // parent.
                InitializeloginElement();
                _divLoginText.ChildElements.Add(_spnlogin);
            }
        }
        
        /// <summary>
        /// Creates the heading span once; the resource key passed to the constructor is the screen
        /// code followed by the element id.
        /// </summary>
        public virtual void InitializeloginElement()
        {
            if (_spnlogin == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "LOGIN" value.
                var spnloginText = new StringValueWrapper(@"LOGIN");
                _spnlogin = new MVCViewSpan(@"Community.Users.Login.spnlogin") 
                {
                    Controller = this, 
                    Id = @"spnlogin", 
                    CssClass = @"HeaderLabel",
                    ParentElement = _divLoginText,
                    HelpText = spnloginText,
                    Title = spnloginText,
                    Text = spnloginText
                }; 
                {
                    // Extra work is done only when the span's Text is a format wrapper; otherwise
                    // the span keeps no sentence-values attribute.
                    if (this._spnlogin.Text is StringFormatValueWrapper)
                    {
                        // Each format value becomes an object with an empty resourceKey and the
                        // value itself, or an empty string when the value is missing; for example
                        // the values "A" and a missing one become {"", "A"} and {"", ""}, in the
                        // same order as Values.
                        var proxies = new List<object>();
                        var stringFormatValueWrapper = this._spnlogin.Text as StringFormatValueWrapper;
                        foreach (var valueType in stringFormatValueWrapper.Values)
                        {
                            proxies.Add(new 
                            {
                                  resourceKey = string.Empty, 
                                  value = valueType.HasValue ? valueType.Value : string.Empty });
                        }
                        
                        // The list is serialised for use inside an HTML attribute and stored under
                        // "data-sentencevalues" on the span; an empty Values collection gives an
                        // empty list.
                        this._spnlogin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(proxies);
                    }
                }
            }
        }
    }
}
