/*
 * Serves the page shown after a user registers, through three GET actions: Index, Confirm and
 * ConfirmDigitalCertificate. Each action stores its query arguments in fields and creates a model
 * tagged with an init action and a perspective. It copies the arguments into that model, checks
 * credits and the before-action hook, then loads the model from the users service and renders the
 * view. Rendering goes through InitializeElements, which builds a form once, holding a three-step
 * progress bar and a confirmation panel; each initializer links its element to a parent that must
 * already exist. Visibility delegates read BlockText and CertificateError, and the perspective
 * picks the step-two CSS, page id, package id and self-link.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Dynamic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System.ServiceModel;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Workflows.ClientAccess;
    using Fenlalio.CommonLibrary.Common.Diagnostics;
    using Fenlalio.CommonLibrary.Exceptions;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.DataDomain.Archive.Elements;

    /// <summary>
    /// Abstract controller bound to UserRegisterConfirmationModel. Almost every member is virtual
    /// or protected, so derived controllers can replace single element initializers, the Internal
    /// action bodies or the model fill without copying the request pipeline. Element fields stay
    /// null until InitializeElements runs, and then hold one shared tree for the rest of the
    /// request.
    /// </summary>
    public abstract class UserRegisterConfirmationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationModel>
    {
        #region FieldsAndConstants
    
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "UserRegisterConfirmation";
        private const string VIEW_NAME = "UserRegisterConfirmation";
        /// <summary>
        /// Never assigned anywhere in this class, so it stays null. Each action therefore falls
        /// back to its own default perspective, and CreateModel passes null.
        /// </summary>
        private UserRegisterConfirmationPerspectiveEnum? _currentPerspective = null;
        /// <summary>
        /// Also never assigned in this class, so CreateModel always receives a null init action;
        /// the actions pass an explicit init action instead.
        /// </summary>
        private UserRegisterConfirmationInitActionEnum? _currentInitAction = null;
        /// <summary>
        /// Root of the element tree. It and every element field below are created lazily by their
        /// Initialize...Element method and are set back to null only by CleanElements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRegisterUser_StepRegisterWorkflow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divStepRegisterWorkflow_Step1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnStepRegisterWorkflow_Step1_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCheckedStepComplete_Step1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRightTriangle_Step1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divStepRegisterWorkflow_Step2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnStepRegisterWorkflow_Step2_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRightTriangle_Step2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divStepRegisterWorkflow_Step3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnStepRegisterWorkflow_Step3_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRightTriangle_Step3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkbreakLine_1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRegisterUser_Content;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRegisterUser_Content_UserRegisterConfirmation;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContent_Title;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContent_Title_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContent_ConfirmationText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContent_Greeting_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkbreakLine_2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divContent_Text;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContent_Text_Left_Cetificate_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContent_Text_Left_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContent_Text_Middle_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContent_Text_Right_Value;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkbreakLine_3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContent_Text_Certificate_Not_Created;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgContent_ImageEnvelope;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divModalScriptDiv;
        /// <summary>
        /// The three _index fields hold the Index query arguments between the start of the action
        /// and ProcessIndexBoundArguments, which copies them into the model.
        /// </summary>
        private string _indexDisplayName = null;
        private string _indexEmailAddress = null;
        private bool? _indexCertificateError = null;
        /// <summary>
        /// The _confirm fields carry the Confirm arguments into ProcessConfirmBoundArguments.
        /// BlockText and CertificateError stay nullable, so an absent query value reaches the model
        /// as null rather than false.
        /// </summary>
        private string _confirmDisplayName = null;
        private string _confirmEmailAddress = null;
        private string _confirmCompanyCode = null;
        private string _confirmCompanyName = null;
        private bool? _confirmBlockText = null;
        private bool? _confirmCertificateError = null;
        /// <summary>
        /// The _confirmDigitalCertificate fields carry the arguments of the third action, which
        /// adds AssociateDigitalCertificate to the Confirm set.
        /// </summary>
        private string _confirmDigitalCertificateDisplayName = null;
        private string _confirmDigitalCertificateEmailAddress = null;
        private string _confirmDigitalCertificateCompanyCode = null;
        private string _confirmDigitalCertificateCompanyName = null;
        private bool? _confirmDigitalCertificateBlockText = null;
        private bool? _confirmDigitalCertificateCertificateError = null;
        private bool? _confirmDigitalCertificateAssociateDigitalCertificate = null;
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on first request and
        /// then reused.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion
    
    
        #region Properties
    
        public override string ReleaseName
        {
            get
            {
                return "Community";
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
        /// Fixed screen code. It also prefixes every span's resource key below and the credit keys
        /// passed to CreditViewAction, for example
        /// "Community.Users.UserRegisterConfirmation.UserRegisterConfirmation.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.UserRegisterConfirmation";
            }
        }
        
    
        /// <summary>
        /// Together with MasterPageName, this tells the base controller to render inside the shared
        /// master named "PublicDefault".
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
                return "PublicDefault";
            }
        }
        #endregion

        /// <summary>
        /// Returns the same empty list on every call. Items a caller adds stay for the life of this
        /// controller instance, because the list is created only once.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the whole view tree. It returns without doing anything once the form exists, so
        /// repeated InitializeElements calls do not duplicate children until CleanElements clears
        /// the fields.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Create MainForm
            if(this._frmMainForm == null)
            {
                // The form is assigned before any child initializer runs, because each child reads
                // _frmMainForm as its ParentElement while it is being constructed; building a
                // child first would leave its parent null.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The Add calls that follow fix the child order: progress bar, line break, content
                // panel, hidden modal script div.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeRegisterUser_StepRegisterWorkflowElement();
                this._frmMainForm.ChildElements.Add(this._divRegisterUser_StepRegisterWorkflow);

                InitializebreakLine_1Element();
                this._frmMainForm.ChildElements.Add(this._brkbreakLine_1);

                InitializeRegisterUser_ContentElement();
                this._frmMainForm.ChildElements.Add(this._divRegisterUser_Content);

                InitializeModalScriptDivElement();
                this._frmMainForm.ChildElements.Add(this._divModalScriptDiv);

                // Publishes the finished form under the key "frmMainForm" so the view can fetch
                // the tree from ViewData rather than from the model.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
         
        /// <summary>
        /// Progress bar container with seven children in this order: step 1 label, step 1 check
        /// mark, arrow, step 2 label, arrow, step 3 label, arrow. Step 1 and step 3 use fixed
        /// classes, and only step 2 and its arrow depend on the perspective.
        /// </summary>
        public virtual void InitializeRegisterUser_StepRegisterWorkflowElement()
        {
            // Create RegisterUser_StepRegisterWorkflow
            if(this._divRegisterUser_StepRegisterWorkflow == null)
            {
                this._divRegisterUser_StepRegisterWorkflow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRegisterUser_StepRegisterWorkflow",
                    CssClass = "ClearBoth FullWidth",
                    ParentElement = this._frmMainForm,
                };
                this._divRegisterUser_StepRegisterWorkflow.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Each child initializer is called right before its Add, so the field it reads
                // already holds the new element; skipping the call would add null.
                InitializeStepRegisterWorkflow_Step1Element();
                this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divStepRegisterWorkflow_Step1);

                InitializeCheckedStepComplete_Step1Element();
                this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divCheckedStepComplete_Step1);

                InitializeRightTriangle_Step1Element();
                this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divRightTriangle_Step1);

                InitializeStepRegisterWorkflow_Step2Element();
                this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divStepRegisterWorkflow_Step2);

                InitializeRightTriangle_Step2Element();
                this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divRightTriangle_Step2);

                InitializeStepRegisterWorkflow_Step3Element();
                this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divStepRegisterWorkflow_Step3);

                InitializeRightTriangle_Step3Element();
                this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divRightTriangle_Step3);
            }
        }
         
        public virtual void InitializeStepRegisterWorkflow_Step1Element()
        {
            // Create StepRegisterWorkflow_Step1
            if(this._divStepRegisterWorkflow_Step1 == null)
            {
                // Step 1 always carries the "Complete" class, whatever the perspective, because
                // registration has already happened when this page is shown.
                this._divStepRegisterWorkflow_Step1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divStepRegisterWorkflow_Step1",
                    CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalComplete",
                    ParentElement = this._divRegisterUser_StepRegisterWorkflow,
                };
                this._divStepRegisterWorkflow_Step1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeStepRegisterWorkflow_Step1_ValueElement();
                this._divStepRegisterWorkflow_Step1.ChildElements.Add(this._spnStepRegisterWorkflow_Step1_Value);
            }
        }
         
        public virtual void InitializeStepRegisterWorkflow_Step1_ValueElement()
        {
            // Create StepRegisterWorkflow_Step1_Value
            if(this._spnStepRegisterWorkflow_Step1_Value == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, help and
                // visible text show the same fixed label.
                var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("1. Register User");
                // The constructor argument is the screen code joined to the element id with a dot.
                // The same pattern repeats for every span in this file and gives each span its own
                // key.
                this._spnStepRegisterWorkflow_Step1_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnStepRegisterWorkflow_Step1_Value")
                {
                    Controller = this,
                    Id = "spnStepRegisterWorkflow_Step1_Value",
                    ParentElement = this._divStepRegisterWorkflow_Step1,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                };
                // Writes a data-sentencevalues attribute only when the text is a format wrapper.
                // Each format value becomes a pair with an empty first string, and a value without
                // HasValue becomes an empty string. For a fixed-text wrapper like this one the
                // branch adds nothing.
                if(this._spnStepRegisterWorkflow_Step1_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnStepRegisterWorkflow_Step1_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnStepRegisterWorkflow_Step1_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        /// <summary>
        /// The check-mark box next to step 1 has no children or text; its look comes entirely from
        /// its CSS classes.
        /// </summary>
        public virtual void InitializeCheckedStepComplete_Step1Element()
        {
            // Create CheckedStepComplete_Step1
            if(this._divCheckedStepComplete_Step1 == null)
            {
                this._divCheckedStepComplete_Step1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divCheckedStepComplete_Step1",
                    CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalComplete CheckWhiteImage HeightPixel22",
                    ParentElement = this._divRegisterUser_StepRegisterWorkflow,
                };
            }
        }
         
        /// <summary>
        /// The arrow after step 1 uses the fixed completed-arrow class, like the step itself.
        /// </summary>
        public virtual void InitializeRightTriangle_Step1Element()
        {
            // Create RightTriangle_Step1
            if(this._divRightTriangle_Step1 == null)
            {
                this._divRightTriangle_Step1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRightTriangle_Step1",
                    CssClass = "pull-left arrowComplete-right",
                    ParentElement = this._divRegisterUser_StepRegisterWorkflow,
                };
            }
        }
         
        public virtual void InitializeStepRegisterWorkflow_Step2Element()
        {
            // Create StepRegisterWorkflow_Step2
            if(this._divStepRegisterWorkflow_Step2 == null)
            {
                // No CssClass is set here, because the class attribute is added below from the
                // perspective table.
                this._divStepRegisterWorkflow_Step2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divStepRegisterWorkflow_Step2",
                    ParentElement = this._divRegisterUser_StepRegisterWorkflow,
                };
                
                // Gets the class from InitializePerspectivePlaceholderValue with key "Step2CSS".
                // In the Index perspective this gives "...WorkflowStepHorizontalActive", in
                // Confirm "...WorkflowStepHorizontalComplete", and in Default the value is null.
                this._divStepRegisterWorkflow_Step2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("class")] = InitializePerspectivePlaceholderValue("Step2CSS", this._divStepRegisterWorkflow_Step2);
                this._divStepRegisterWorkflow_Step2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeStepRegisterWorkflow_Step2_ValueElement();
                this._divStepRegisterWorkflow_Step2.ChildElements.Add(this._spnStepRegisterWorkflow_Step2_Value);
            }
        }
         
        public virtual void InitializeStepRegisterWorkflow_Step2_ValueElement()
        {
            // Create StepRegisterWorkflow_Step2_Value
            if(this._spnStepRegisterWorkflow_Step2_Value == null)
            {
                var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("2. Confirm Registration");
                // The step 2 label gets a CssClass of its own, while its container's class comes
                // from the perspective; changing one does not change the other.
                this._spnStepRegisterWorkflow_Step2_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnStepRegisterWorkflow_Step2_Value")
                {
                    Controller = this,
                    Id = "spnStepRegisterWorkflow_Step2_Value",
                    CssClass = "TextDecoration7 Bold",
                    ParentElement = this._divStepRegisterWorkflow_Step2,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                };
                if(this._spnStepRegisterWorkflow_Step2_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnStepRegisterWorkflow_Step2_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnStepRegisterWorkflow_Step2_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializeRightTriangle_Step2Element()
        {
            // Create RightTriangle_Step2
            if(this._divRightTriangle_Step2 == null)
            {
                this._divRightTriangle_Step2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRightTriangle_Step2",
                    ParentElement = this._divRegisterUser_StepRegisterWorkflow,
                };
                
                // Uses key "Step2CSSTriangle". Index gives "pull-left arrowActive-right", Confirm
                // gives "pull-left arrowComplete-right", and Default gives null, so the arrow
                // follows the step 2 box.
                this._divRightTriangle_Step2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("class")] = InitializePerspectivePlaceholderValue("Step2CSSTriangle", this._divRightTriangle_Step2);
            }
        }
         
        public virtual void InitializeStepRegisterWorkflow_Step3Element()
        {
            // Create StepRegisterWorkflow_Step3
            if(this._divStepRegisterWorkflow_Step3 == null)
            {
                // Step 3 is always shown as inactive on this page.
                this._divStepRegisterWorkflow_Step3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divStepRegisterWorkflow_Step3",
                    CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalInactive",
                    ParentElement = this._divRegisterUser_StepRegisterWorkflow,
                };
                this._divStepRegisterWorkflow_Step3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeStepRegisterWorkflow_Step3_ValueElement();
                this._divStepRegisterWorkflow_Step3.ChildElements.Add(this._spnStepRegisterWorkflow_Step3_Value);
            }
        }
         
        public virtual void InitializeStepRegisterWorkflow_Step3_ValueElement()
        {
            // Create StepRegisterWorkflow_Step3_Value
            if(this._spnStepRegisterWorkflow_Step3_Value == null)
            {
                var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("3. Create or Add Company");
                this._spnStepRegisterWorkflow_Step3_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnStepRegisterWorkflow_Step3_Value")
                {
                    Controller = this,
                    Id = "spnStepRegisterWorkflow_Step3_Value",
                    CssClass = "TextDecoration7 Bold",
                    ParentElement = this._divStepRegisterWorkflow_Step3,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                };
                if(this._spnStepRegisterWorkflow_Step3_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnStepRegisterWorkflow_Step3_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnStepRegisterWorkflow_Step3_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        /// <summary>
        /// The last arrow uses the fixed inactive-arrow class, matching step 3.
        /// </summary>
        public virtual void InitializeRightTriangle_Step3Element()
        {
            // Create RightTriangle_Step3
            if(this._divRightTriangle_Step3 == null)
            {
                this._divRightTriangle_Step3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRightTriangle_Step3",
                    CssClass = "pull-left arrowInactive-right",
                    ParentElement = this._divRegisterUser_StepRegisterWorkflow,
                };
            }
        }
         
        /// <summary>
        /// Line break between the progress bar and the content panel, attached directly to the
        /// form.
        /// </summary>
        public virtual void InitializebreakLine_1Element()
        {
            // Create breakLine_1
            if(this._brkbreakLine_1 == null)
            {
                this._brkbreakLine_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "brkbreakLine_1",
                    ParentElement = this._frmMainForm,
                };
            }
        }
         
        public virtual void InitializeRegisterUser_ContentElement()
        {
            // Create RegisterUser_Content
            if(this._divRegisterUser_Content == null)
            {
                // The content panel holds only the confirmation block; its visible parts are
                // switched on and off further down.
                this._divRegisterUser_Content = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRegisterUser_Content",
                    CssClass = "ClearBoth FullWidth MenuBackgroundAlt",
                    ParentElement = this._frmMainForm,
                };
                
                // Fixes the panel height at 500 pixels through an inline style, added beside the
                // CSS classes rather than through them.
                this._divRegisterUser_Content.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("height:500px;");
                this._divRegisterUser_Content.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeRegisterUser_Content_UserRegisterConfirmationElement();
                this._divRegisterUser_Content.ChildElements.Add(this._divRegisterUser_Content_UserRegisterConfirmation);
            }
        }
         
        public virtual void InitializeRegisterUser_Content_UserRegisterConfirmationElement()
        {
            // Create RegisterUser_Content_UserRegisterConfirmation
            if(this._divRegisterUser_Content_UserRegisterConfirmation == null)
            {
                // Inner padded block with two children: the title and the confirmation text, both
                // hidden together when BlockText is true.
                this._divRegisterUser_Content_UserRegisterConfirmation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRegisterUser_Content_UserRegisterConfirmation",
                    CssClass = "FullWidth Padding20",
                    ParentElement = this._divRegisterUser_Content,
                };
                this._divRegisterUser_Content_UserRegisterConfirmation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeContent_TitleElement();
                this._divRegisterUser_Content_UserRegisterConfirmation.ChildElements.Add(this._divContent_Title);

                InitializeContent_ConfirmationTextElement();
                this._divRegisterUser_Content_UserRegisterConfirmation.ChildElements.Add(this._divContent_ConfirmationText);
            }
        }
         
        public virtual void InitializeContent_TitleElement()
        {
            // Create Content_Title
            if(this._divContent_Title == null)
            {
                // The title is hidden only when BlockText holds true. A null or false BlockText,
                // for example when the query left it out, keeps the title visible.
                this._divContent_Title = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContent_Title",
                    CssClass = "HeaderLabel UpperCase",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        // The delegate runs whenever visibility is evaluated, not when the element
                        // is built, so a later change to the model's BlockText is still reflected.
                        return !Model.BlockText.HasValue || Model.BlockText.Value != true;
                    }),
                    ParentElement = this._divRegisterUser_Content_UserRegisterConfirmation,
                };
                this._divContent_Title.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeContent_Title_ValueElement();
                this._divContent_Title.ChildElements.Add(this._spnContent_Title_Value);
            }
        }
         
        public virtual void InitializeContent_Title_ValueElement()
        {
            // Create Content_Title_Value
            if(this._spnContent_Title_Value == null)
            {
                var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm in your email");
                // Text is assigned after construction from a new wrapper; the constant label
                // "Confirm in your email" is the visible title.
                this._spnContent_Title_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnContent_Title_Value")
                {
                    Controller = this,
                    Id = "spnContent_Title_Value",
                    ParentElement = this._divContent_Title,
                };
                this._spnContent_Title_Value.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm in your email");
                if(this._spnContent_Title_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnContent_Title_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnContent_Title_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializeContent_ConfirmationTextElement()
        {
            // Create Content_ConfirmationText
            if(this._divContent_ConfirmationText == null)
            {
                // Uses the same BlockText test as the title, so the greeting, message text and
                // envelope image are shown or hidden together with it.
                this._divContent_ConfirmationText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContent_ConfirmationText",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        return !Model.BlockText.HasValue || Model.BlockText.Value != true;
                    }),
                    ParentElement = this._divRegisterUser_Content_UserRegisterConfirmation,
                };
                this._divContent_ConfirmationText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Children in order: greeting, line break, message block, envelope image.
                InitializeContent_Greeting_ValueElement();
                this._divContent_ConfirmationText.ChildElements.Add(this._spnContent_Greeting_Value);

                InitializebreakLine_2Element();
                this._divContent_ConfirmationText.ChildElements.Add(this._brkbreakLine_2);

                InitializeContent_TextElement();
                this._divContent_ConfirmationText.ChildElements.Add(this._divContent_Text);

                InitializeContent_ImageEnvelopeElement();
                this._divContent_ConfirmationText.ChildElements.Add(this._imgContent_ImageEnvelope);
            }
        }
         
        public virtual void InitializeContent_Greeting_ValueElement()
        {
            // Create Content_Greeting_Value
            if(this._spnContent_Greeting_Value == null)
            {
                // The greeting text used below is built again in the Text assignment, with format
                // "Hi {0}," and the model's DisplayName wrapper as its one value.
                var sentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
                sentenceValue.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Hi {0},");
                sentenceValue.Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { Model.DisplayName });
                this._spnContent_Greeting_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnContent_Greeting_Value")
                {
                    Controller = this,
                    Id = "spnContent_Greeting_Value",
                    CssClass = "Bold",
                    ParentElement = this._divContent_ConfirmationText,
                };
                // The model's DisplayName wrapper itself fills {0}. With a display name of "Sam"
                // the span reads "Hi Sam,", and the sentence-values attribute holds one pair, an
                // empty string and "Sam". A DisplayName without a value gives an empty second
                // string.
                this._spnContent_Greeting_Value.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Hi {0},"),
                    Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { Model.DisplayName }),
                };
                if(this._spnContent_Greeting_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnContent_Greeting_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnContent_Greeting_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializebreakLine_2Element()
        {
            // Create breakLine_2
            if(this._brkbreakLine_2 == null)
            {
                this._brkbreakLine_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "brkbreakLine_2",
                    ParentElement = this._divContent_ConfirmationText,
                };
            }
        }
         
        /// <summary>
        /// Message block with six children. Exactly one of the two opening sentences is shown,
        /// followed by the bold link text, the email in parentheses, and the optional
        /// certificate-error line.
        /// </summary>
        public virtual void InitializeContent_TextElement()
        {
            // Create Content_Text
            if(this._divContent_Text == null)
            {
                this._divContent_Text = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContent_Text",
                    CssClass = "MarginTop20",
                    ParentElement = this._divContent_ConfirmationText,
                };
                this._divContent_Text.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeContent_Text_Left_Cetificate_ValueElement();
                this._divContent_Text.ChildElements.Add(this._spnContent_Text_Left_Cetificate_Value);

                InitializeContent_Text_Left_ValueElement();
                this._divContent_Text.ChildElements.Add(this._spnContent_Text_Left_Value);

                InitializeContent_Text_Middle_ValueElement();
                this._divContent_Text.ChildElements.Add(this._spnContent_Text_Middle_Value);

                InitializeContent_Text_Right_ValueElement();
                this._divContent_Text.ChildElements.Add(this._spnContent_Text_Right_Value);

                InitializebreakLine_3Element();
                this._divContent_Text.ChildElements.Add(this._brkbreakLine_3);

                InitializeContent_Text_Certificate_Not_CreatedElement();
                this._divContent_Text.ChildElements.Add(this._spnContent_Text_Certificate_Not_Created);
            }
        }
         
        public virtual void InitializeContent_Text_Left_Cetificate_ValueElement()
        {
            // Create Content_Text_Left_Cetificate_Value
            if(this._spnContent_Text_Left_Cetificate_Value == null)
            {
                var sentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
                // Format ends in "the{0}" with "&nbsp;" as the value, so a non-breaking space
                // separates "the" from the bold link span that follows.
                sentenceValue.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Your user was successfully created. Now to start using the platform you have to click on the{0}");
                sentenceValue.Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;") });
                this._spnContent_Text_Left_Cetificate_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnContent_Text_Left_Cetificate_Value")
                {
                    Controller = this,
                    Id = "spnContent_Text_Left_Cetificate_Value",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        // Visible whenever CertificateError holds any value, true or false. For
                        // example, a query with certificateError=false still picks this "user was
                        // successfully created" wording.
                        return Model.CertificateError != null && Model.CertificateError.HasValue;
                    }),
                    ParentElement = this._divContent_Text,
                };
                this._spnContent_Text_Left_Cetificate_Value.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Your user was successfully created. Now to start using the platform you have to click on the{0}"),
                    Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;") }),
                };
                if(this._spnContent_Text_Left_Cetificate_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnContent_Text_Left_Cetificate_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnContent_Text_Left_Cetificate_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializeContent_Text_Left_ValueElement()
        {
            // Create Content_Text_Left_Value
            if(this._spnContent_Text_Left_Value == null)
            {
                var sentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
                // The other opening sentence. It uses the same "&nbsp;" joint so it flows into the
                // bold link span.
                sentenceValue.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Now to activate your account you have to click on the{0}");
                sentenceValue.Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;") });
                this._spnContent_Text_Left_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnContent_Text_Left_Value")
                {
                    Controller = this,
                    Id = "spnContent_Text_Left_Value",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        // The exact negation of the sibling span's test. When CertificateError has
                        // no value this sentence shows; otherwise the sibling does, so one of the
                        // two is always visible.
                        return !(Model.CertificateError != null && Model.CertificateError.HasValue);
                    }),
                    ParentElement = this._divContent_Text,
                };
                this._spnContent_Text_Left_Value.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Now to activate your account you have to click on the{0}"),
                    Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;") }),
                };
                if(this._spnContent_Text_Left_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnContent_Text_Left_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnContent_Text_Left_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializeContent_Text_Middle_ValueElement()
        {
            // Create Content_Text_Middle_Value
            if(this._spnContent_Text_Middle_Value == null)
            {
                // Middle part of the sentence, set in bold; it has no visibility rule and is shown
                // whenever the parent block is.
                var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("link we sent to your e-mail");
                this._spnContent_Text_Middle_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnContent_Text_Middle_Value")
                {
                    Controller = this,
                    Id = "spnContent_Text_Middle_Value",
                    CssClass = "Bold",
                    ParentElement = this._divContent_Text,
                };
                this._spnContent_Text_Middle_Value.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("link we sent to your e-mail");
                if(this._spnContent_Text_Middle_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnContent_Text_Middle_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnContent_Text_Middle_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializeContent_Text_Right_ValueElement()
        {
            // Create Content_Text_Right_Value
            if(this._spnContent_Text_Right_Value == null)
            {
                var sentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
                // Format " ({0})" with a leading space. It appends the model's email wrapper in
                // parentheses after the bold link text, so the line ends "...link we sent to your
                // e-mail (address)".
                sentenceValue.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" ({0})");
                sentenceValue.Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { Model.EmailAddress });
                this._spnContent_Text_Right_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnContent_Text_Right_Value")
                {
                    Controller = this,
                    Id = "spnContent_Text_Right_Value",
                    ParentElement = this._divContent_Text,
                };
                // As with the greeting, the model's wrapper is the format value, so the
                // sentence-values attribute holds one pair with an empty first string and the
                // email, or an empty string when EmailAddress has no value.
                this._spnContent_Text_Right_Value.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" ({0})"),
                    Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { Model.EmailAddress }),
                };
                if(this._spnContent_Text_Right_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnContent_Text_Right_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnContent_Text_Right_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializebreakLine_3Element()
        {
            // Create breakLine_3
            if(this._brkbreakLine_3 == null)
            {
                this._brkbreakLine_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "brkbreakLine_3",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        // Shown only when CertificateError holds true; a value of false or no
                        // value hides the break. The double Value reads the wrapper's value and
                        // then the nullable bool inside it.
                        return Model.CertificateError != null && Model.CertificateError.HasValue && Model.CertificateError.Value.Value == true;
                    }),
                    ParentElement = this._divContent_Text,
                };
            }
        }
         
        public virtual void InitializeContent_Text_Certificate_Not_CreatedElement()
        {
            // Create Content_Text_Certificate_Not_Created
            if(this._spnContent_Text_Certificate_Not_Created == null)
            {
                // The error notice has the same true-only rule as the break before it, so the pair
                // appears or disappears together.
                var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("An error occurred when associating your Citizen Card. After activating your account you may associate it through the User Settings.");
                this._spnContent_Text_Certificate_Not_Created = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserRegisterConfirmation.spnContent_Text_Certificate_Not_Created")
                {
                    Controller = this,
                    Id = "spnContent_Text_Certificate_Not_Created",
                    CssClass = "MarginTop20",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        return Model.CertificateError != null && Model.CertificateError.HasValue && Model.CertificateError.Value.Value == true;
                    }),
                    ParentElement = this._divContent_Text,
                };
                // The visible notice tells the user that the certificate could not be associated
                // and can be added later from User Settings.
                this._spnContent_Text_Certificate_Not_Created.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("An error occurred when associating your Citizen Card. After activating your account you may associate it through the User Settings.");
                if(this._spnContent_Text_Certificate_Not_Created.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textAsSentence = this._spnContent_Text_Certificate_Not_Created.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var val in textAsSentence.Values)
                    {
                        sentenceValues.Add(new Bond<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    this._spnContent_Text_Certificate_Not_Created.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        public virtual void InitializeContent_ImageEnvelopeElement()
        {
            // Create Content_ImageEnvelope
            if(this._imgContent_ImageEnvelope == null)
            {
                // The envelope image is a child of the confirmation text, not of the message
                // block, so it is governed only by the BlockText rule.
                this._imgContent_ImageEnvelope = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
                {
                    Controller = this,
                    Id = "imgContent_ImageEnvelope",
                    CssClass = "DisplayBlock MarginTop20",
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\envelope_email.png")),
                    ParentElement = this._divContent_ConfirmationText,
                };
                
                // Auto left and right margins center the image when it is laid out as a block.
                this._imgContent_ImageEnvelope.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("margin-left: auto; margin-right: auto;");
            }
        }
         
        public virtual void InitializeModalScriptDivElement()
        {
            // Create modalScriptDiv
            if(this._divModalScriptDiv == null)
            {
                // Starts hidden through Display None and has no children; it is the last child of
                // the form.
                this._divModalScriptDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divModalScriptDiv",
                    Display = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementDisplay.None,
                    ParentElement = this._frmMainForm,
                };
            }
        }
         
        
        /// <summary>
        /// InitializeElements method is the main method that initializes all the elements in the UserRegisterConfirmation view.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are set up first, then the form tree, then the
            // OnAfterInitializeElements hook. A derived class can therefore adjust any element
            // field after the whole tree exists.
            base.InitializeElements();
            
            // Create MainForm
            this.InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Maps a placeholder key to a value for the model's current perspective. Only Index and
        /// Confirm define values, and only for "Step2CSS" and "Step2CSSTriangle". Any other key,
        /// the Default perspective, or a perspective not listed returns null. The element argument
        /// is not read.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolderValue = null;
            switch(Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Index:
                    if(key == "Step2CSS")
                    {
                        placeHolderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("pull-left WorkflowStepHorizontal WorkflowStepHorizontalActive");
                    }
                    else if(key == "Step2CSSTriangle")
                    {
                        placeHolderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("pull-left arrowActive-right");
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Confirm:
                    if(key == "Step2CSS")
                    {
                        placeHolderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("pull-left WorkflowStepHorizontal WorkflowStepHorizontalComplete");
                    }
                    else if(key == "Step2CSSTriangle")
                    {
                        placeHolderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("pull-left arrowComplete-right");
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Default:
                    break;
            }
            return placeHolderValue;
        }
        
        /// <summary>
        /// Every perspective case only breaks, so this returns null for any key; a derived class
        /// that needs help texts overrides it.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolderValue = null;
            switch(Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Default:
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Index:
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Confirm:
                    break;
            }
            return placeHolderValue;
        }
        
        /// <summary>
        /// Same shape as the help-text lookup, with a null result in every case.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolderValue = null;
            switch(Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Default:
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Index:
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserRegisterConfirmationPerspectiveEnum.Confirm:
                    break;
            }
            return placeHolderValue;
        }
        /// <summary>
        /// Nulls every element field. The lazy initializers then rebuild the whole tree on the next
        /// InitializeElements call; clearing only some fields would mix old and new elements,
        /// because parents add children only when they are created.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._divRegisterUser_StepRegisterWorkflow = null;
            this._divStepRegisterWorkflow_Step1 = null;
            this._spnStepRegisterWorkflow_Step1_Value = null;
            this._divCheckedStepComplete_Step1 = null;
            this._divRightTriangle_Step1 = null;
            this._divStepRegisterWorkflow_Step2 = null;
            this._spnStepRegisterWorkflow_Step2_Value = null;
            this._divRightTriangle_Step2 = null;
            this._divStepRegisterWorkflow_Step3 = null;
            this._spnStepRegisterWorkflow_Step3_Value = null;
            this._divRightTriangle_Step3 = null;
            this._brkbreakLine_1 = null;
            this._divRegisterUser_Content = null;
            this._divRegisterUser_Content_UserRegisterConfirmation = null;
            this._divContent_Title = null;
            this._spnContent_Title_Value = null;
            this._divContent_ConfirmationText = null;
            this._spnContent_Greeting_Value = null;
            this._brkbreakLine_2 = null;
            this._divContent_Text = null;
            this._spnContent_Text_Left_Cetificate_Value = null;
            this._spnContent_Text_Left_Value = null;
            this._spnContent_Text_Middle_Value = null;
            this._spnContent_Text_Right_Value = null;
            this._brkbreakLine_3 = null;
            this._spnContent_Text_Certificate_Not_Created = null;
            this._imgContent_ImageEnvelope = null;
            this._divModalScriptDiv = null;
        }
        
        /// <summary>
        /// Runs after the bound arguments are copied in, so any default set here would overwrite
        /// query values; as written it sets none.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Reads nothing from the posted form; this page has no inputs to bind.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Passes both private fields, which are null here, so the model gets no init action or
        /// perspective from this path; the actions construct their model directly instead.
        /// </summary>
        protected override UserRegisterConfirmationModel CreateModel()
         {
            return new UserRegisterConfirmationModel(this._currentInitAction, this._currentPerspective);
         } 

        #region Actions
        
        
        
        
        /// <summary>
        /// Handles GET Index. It stores the three arguments, builds the model, checks credits and
        /// the before-action hook, runs IndexInternal, and charges the view only when
        /// IsActionSuccesful reports success.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string displayName, string emailAddress, bool? certificateError)
        {
            this._indexDisplayName = displayName;
            this._indexEmailAddress = emailAddress;
            this._indexCertificateError = certificateError;

            // When model storage is off, none of the steps below run, so the bound arguments never
            // reach a model in this action.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // Since _currentPerspective is null, the model always starts in the Index
                // perspective, which marks step 2 as active.
                this.Model = new UserRegisterConfirmationModel(UserRegisterConfirmationInitActionEnum.Index, this._currentPerspective.HasValue ? this._currentPerspective.Value : UserRegisterConfirmationPerspectiveEnum.Index); 

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                // The order matters. Attributes are set up first, the query values are copied in
                // next, and defaults come last; after that the context URL is refreshed from the
                // filled model.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                
                this.UpdateCurrentContextUrl();
            }
            
            
            
            
            ActionResult result = new EmptyResult();
            // The credit key has no screen prefix ("UserRegisterConfirmation.Index"), unlike the
            // key later passed to CreditViewAction.
            bool hasCreditsToPerformAction = this.HasCreditsToPerformAction("UserRegisterConfirmation.Index");

            if(hasCreditsToPerformAction)
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after-action hook runs only after IndexInternal returns, even when that
                    // method ended early with an EmptyResult because of a redirect.
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                
                    
                    
                    
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".UserRegisterConfirmation.Index", "UserRegisterConfirmation", "Community");
                    }
                }
                else
                {
                    // When the before-action hook refuses, a message is added. A normal request
                    // still gets the full view, built without InitModel, so the model holds only
                    // the query values; an AJAX request gets the EmptyResult set above.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same pattern: a message, the full view for
                // normal requests, and an empty result for AJAX.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        
        }
        
        protected virtual ActionResult IndexInternal()
        {
            
            
            
            
            // Loads the model, which in this class means calling the users service through
            // InitModelInternal. Values it returns replace the query values copied in earlier.
            this.InitModel();
            
            
            
            
            

            // Returns an empty result when a redirect is already pending, so no view is built over
            // it.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
            // With AvoidInitializingElements set, neither the tree nor the view actions are built,
            // yet the view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }



            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the stored Index arguments into the model wrappers. Null arguments are copied as
        /// null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.DisplayName.Value = this._indexDisplayName;
            this.Model.EmailAddress.Value = this._indexEmailAddress;
            this.Model.CertificateError.Value = this._indexCertificateError;
        }
        
        /// <summary>
        /// Builds the relative self-link for the Index action. For an Index model with DisplayName
        /// "Jo Smith" and no other values the result is
        /// "Users/UserRegisterConfirmation/Index?Perspective=Index&amp;DisplayName=Jo+Smith".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Users/UserRegisterConfirmation/Index");

            // The Perspective pair always opens the query with '?', so the enum name is always
            // present, even when no other value is set.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and is never set to true, so every later pair is joined with
            // '&', which fits because '?' has already been written.
            bool first = false;

            if(this.Model.DisplayName.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // String values are URL-encoded; for example, spaces become '+'.
                sb.AppendFormat("DisplayName={0}", HttpUtility.UrlEncode(this.Model.DisplayName.Value));
                first = false;
            }

            if(this.Model.EmailAddress.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("EmailAddress={0}", HttpUtility.UrlEncode(this.Model.EmailAddress.Value));
                first = false;
            }

            if(this.Model.CertificateError.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // Unlike the string values, the nullable flag is formatted from the model wrapper
                // object itself and not URL-encoded.
                sb.AppendFormat("CertificateError={0}", this.Model.CertificateError);
                first = false;
            }


            return sb.ToString();
        }
        
        /// <summary>
        /// Handles GET Confirm with six arguments. Its flow matches Index, but it uses the Confirm
        /// init action, the Confirm perspective and the Confirm credit keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Confirm(string displayName, string emailAddress, string companyCode, string companyName, bool? blockText, bool? certificateError)
        {
            this._confirmDisplayName = displayName;
            this._confirmEmailAddress = emailAddress;
            this._confirmCompanyCode = companyCode;
            this._confirmCompanyName = companyName;
            this._confirmBlockText = blockText;
            this._confirmCertificateError = certificateError;

            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // The Confirm perspective gives the step 2 box and its arrow their "Complete"
                // classes.
                this.Model = new UserRegisterConfirmationModel(UserRegisterConfirmationInitActionEnum.Confirm, this._currentPerspective.HasValue ? this._currentPerspective.Value : UserRegisterConfirmationPerspectiveEnum.Confirm); 

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                // Here BlockText can reach the model, so this action is the one that can hide the
                // title and confirmation text.
                this.ProcessConfirmBoundArguments();
                this.SetModelDefaultValues();
                
                this.UpdateCurrentContextUrl();
            }
            
            
            
            
            ActionResult result = new EmptyResult();
            bool hasCreditsToPerformAction = this.HasCreditsToPerformAction("UserRegisterConfirmation.Confirm");

            if(hasCreditsToPerformAction)
            {
                if (this.ExecuteBeforeActionMetaAction("Confirm"))
                {
                    // The after-action hook and the credit charge use the "Confirm" names,
                    // mirroring the Index flow.
                    result = ConfirmInternal();
                    this.ExecuteAfterActionMetaAction("Confirm");
                
                    
                    
                    
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".UserRegisterConfirmation.Confirm", "UserRegisterConfirmation", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Confirm");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        
        }
        
        /// <summary>
        /// Same steps as IndexInternal: load the model, stop on a pending redirect, otherwise build
        /// elements and view actions and return the view.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
            
            
            
            
            this.InitModel();
            
            
            
            
            

            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }



            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies all six Confirm arguments into the model; the model's AssociateDigitalCertificate
        /// wrapper is left untouched.
        /// </summary>
        protected virtual void ProcessConfirmBoundArguments()
        {
            this.Model.DisplayName.Value = this._confirmDisplayName;
            this.Model.EmailAddress.Value = this._confirmEmailAddress;
            this.Model.CompanyCode.Value = this._confirmCompanyCode;
            this.Model.CompanyName.Value = this._confirmCompanyName;
            this.Model.BlockText.Value = this._confirmBlockText;
            this.Model.CertificateError.Value = this._confirmCertificateError;
        }
        
        /// <summary>
        /// Same link rules as the Index link, with CompanyCode and CompanyName URL-encoded and
        /// BlockText and CertificateError formatted from their wrappers. Parameters appear in a
        /// fixed order, and only those whose wrapper has a value.
        /// </summary>
        protected virtual string GetConfirmHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Users/UserRegisterConfirmation/Confirm");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool first = false;

            if(this.Model.DisplayName.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("DisplayName={0}", HttpUtility.UrlEncode(this.Model.DisplayName.Value));
                first = false;
            }

            if(this.Model.EmailAddress.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("EmailAddress={0}", HttpUtility.UrlEncode(this.Model.EmailAddress.Value));
                first = false;
            }

            if(this.Model.CompanyCode.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CompanyCode={0}", HttpUtility.UrlEncode(this.Model.CompanyCode.Value));
                first = false;
            }

            if(this.Model.CompanyName.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CompanyName={0}", HttpUtility.UrlEncode(this.Model.CompanyName.Value));
                first = false;
            }

            if(this.Model.BlockText.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("BlockText={0}", this.Model.BlockText);
                first = false;
            }

            if(this.Model.CertificateError.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CertificateError={0}", this.Model.CertificateError);
                first = false;
            }


            return sb.ToString();
        }
        
        /// <summary>
        /// Handles GET ConfirmDigitalCertificate with seven arguments, following the same pipeline
        /// as Confirm.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ConfirmDigitalCertificate(string displayName, string emailAddress, string companyCode, string companyName, bool? blockText, bool? certificateError, bool? associateDigitalCertificate)
        {
            this._confirmDigitalCertificateDisplayName = displayName;
            this._confirmDigitalCertificateEmailAddress = emailAddress;
            this._confirmDigitalCertificateCompanyCode = companyCode;
            this._confirmDigitalCertificateCompanyName = companyName;
            this._confirmDigitalCertificateBlockText = blockText;
            this._confirmDigitalCertificateCertificateError = certificateError;
            this._confirmDigitalCertificateAssociateDigitalCertificate = associateDigitalCertificate;

            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // The fallback is the Default perspective, for which the perspective table returns
                // no step 2 classes, so those two elements get a null class value.
                this.Model = new UserRegisterConfirmationModel(UserRegisterConfirmationInitActionEnum.ConfirmDigitalCertificate, this._currentPerspective.HasValue ? this._currentPerspective.Value : UserRegisterConfirmationPerspectiveEnum.Default); 

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.ProcessConfirmDigitalCertificateBoundArguments();
                this.SetModelDefaultValues();
                
                this.UpdateCurrentContextUrl();
            }
            
            
            
            
            ActionResult result = new EmptyResult();
            bool hasCreditsToPerformAction = this.HasCreditsToPerformAction("UserRegisterConfirmation.ConfirmDigitalCertificate");

            if(hasCreditsToPerformAction)
            {
                if (this.ExecuteBeforeActionMetaAction("ConfirmDigitalCertificate"))
                {
                    // The Internal method, hooks and credit keys all use the
                    // "ConfirmDigitalCertificate" names.
                    result = ConfirmDigitalCertificateInternal();
                    this.ExecuteAfterActionMetaAction("ConfirmDigitalCertificate");
                
                    
                    
                    
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".UserRegisterConfirmation.ConfirmDigitalCertificate", "UserRegisterConfirmation", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmDigitalCertificate");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        
        }
        
        protected virtual ActionResult ConfirmDigitalCertificateInternal()
        {
            
            
            
            
            this.InitModel();
            
            
            
            
            

            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }



            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies all seven arguments, including AssociateDigitalCertificate, which the other
        /// actions never bind.
        /// </summary>
        protected virtual void ProcessConfirmDigitalCertificateBoundArguments()
        {
            this.Model.DisplayName.Value = this._confirmDigitalCertificateDisplayName;
            this.Model.EmailAddress.Value = this._confirmDigitalCertificateEmailAddress;
            this.Model.CompanyCode.Value = this._confirmDigitalCertificateCompanyCode;
            this.Model.CompanyName.Value = this._confirmDigitalCertificateCompanyName;
            this.Model.BlockText.Value = this._confirmDigitalCertificateBlockText;
            this.Model.CertificateError.Value = this._confirmDigitalCertificateCertificateError;
            this.Model.AssociateDigitalCertificate.Value = this._confirmDigitalCertificateAssociateDigitalCertificate;
        }
        
        /// <summary>
        /// Adds AssociateDigitalCertificate as the last parameter, formatted from its wrapper like
        /// the other nullable flags.
        /// </summary>
        protected virtual string GetConfirmDigitalCertificateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Users/UserRegisterConfirmation/ConfirmDigitalCertificate");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool first = false;

            if(this.Model.DisplayName.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("DisplayName={0}", HttpUtility.UrlEncode(this.Model.DisplayName.Value));
                first = false;
            }

            if(this.Model.EmailAddress.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("EmailAddress={0}", HttpUtility.UrlEncode(this.Model.EmailAddress.Value));
                first = false;
            }

            if(this.Model.CompanyCode.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CompanyCode={0}", HttpUtility.UrlEncode(this.Model.CompanyCode.Value));
                first = false;
            }

            if(this.Model.CompanyName.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CompanyName={0}", HttpUtility.UrlEncode(this.Model.CompanyName.Value));
                first = false;
            }

            if(this.Model.BlockText.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("BlockText={0}", this.Model.BlockText);
                first = false;
            }

            if(this.Model.CertificateError.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CertificateError={0}", this.Model.CertificateError);
                first = false;
            }

            if(this.Model.AssociateDigitalCertificate.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("AssociateDigitalCertificate={0}", this.Model.AssociateDigitalCertificate);
                first = false;
            }


            return sb.ToString();
        }
        
        /// <summary>
        /// Picks the link builder matching the model's init action. A null model or an init action
        /// not listed returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            var result = default(string);
            if(this.Model != null)
            {
                switch(this.Model.InitAction)
                {
                    case UserRegisterConfirmationInitActionEnum.Index:
                        result = this.GetIndexHyperLink();
                    break;
                    case UserRegisterConfirmationInitActionEnum.Confirm:
                        result = this.GetConfirmHyperLink();
                    break;
                    case UserRegisterConfirmationInitActionEnum.ConfirmDigitalCertificate:
                        result = this.GetConfirmDigitalCertificateHyperLink();
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns a fixed page id string for each perspective. A null model falls back to the
        /// Default perspective's id, and a perspective not listed returns null.
        /// </summary>
        protected override string GetPageId()
        {
            var result = default(string);
            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case UserRegisterConfirmationPerspectiveEnum.Default:
                        result = "12005141";
                    break;
                    case UserRegisterConfirmationPerspectiveEnum.Index:
                        result = "12005150";
                    break;
                    case UserRegisterConfirmationPerspectiveEnum.Confirm:
                        result = "12005169";
                    break;
                }
            }
            else
            {
                result = "12005141";
            }
            return result;
        }
        /// <summary>
        /// Package ids are the page ids prefixed with "users.". Unlike GetPageId, a null model
        /// returns null here.
        /// </summary>
        protected override string GetPackageId()
        {
            var result = default(string);
            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case UserRegisterConfirmationPerspectiveEnum.Default:
                        result = "users.12005141";
                    break;
                    case UserRegisterConfirmationPerspectiveEnum.Index:
                        result = "users.12005150";
                    break;
                    case UserRegisterConfirmationPerspectiveEnum.Confirm:
                        result = "users.12005169";
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving only the query values
        /// in the model and CurrentPageName unset.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitUserRegisterConfirmationModelResponseMessage resp = null;
                // The using block disposes the service client as soon as the call returns, before
                // the response is applied to the model.
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    InitUserRegisterConfirmationModelRequestMessage req = new InitUserRegisterConfirmationModelRequestMessage(this.CurrentUserContext);
                    // Adds nothing to the request for any of the three init actions, so the
                    // request carries only the current user context.
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitUserRegisterConfirmationModel(req);
                }
                // FillModel reads the response's properties directly, so a null response would
                // throw a NullReferenceException here.
                this.FillModel(resp);
                // Page name comes from the screen label lookup for ScreenCode, with "Register User
                // Confirmation" passed as the text argument.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Register User Confirmation"));
            }
        }
            
        /// <summary>
        /// Copies each response field that is not null into the model, and stores the same value as
        /// OriginalValue. A null field leaves the query value, or whatever the model already held,
        /// unchanged.
        /// </summary>
        protected virtual void FillModel(InitUserRegisterConfirmationModelResponseMessage resp)
        {
            if(resp.DisplayName != null)
            {
                this.Model.DisplayName.Value = resp.DisplayName;
                // OriginalValue is set equal to Value, so fields loaded from the service start out
                // unchanged.
                this.Model.DisplayName.OriginalValue = this.Model.DisplayName.Value;
            }
            if(resp.EmailAddress != null)
            {
                this.Model.EmailAddress.Value = resp.EmailAddress;
                this.Model.EmailAddress.OriginalValue = this.Model.EmailAddress.Value;
            }
            if(resp.CompanyCode != null)
            {
                this.Model.CompanyCode.Value = resp.CompanyCode;
                this.Model.CompanyCode.OriginalValue = this.Model.CompanyCode.Value;
            }
            if(resp.CompanyName != null)
            {
                this.Model.CompanyName.Value = resp.CompanyName;
                this.Model.CompanyName.OriginalValue = this.Model.CompanyName.Value;
            }
            if(resp.BlockText != null)
            {
                this.Model.BlockText.Value = resp.BlockText;
                this.Model.BlockText.OriginalValue = this.Model.BlockText.Value;
            }
            if(resp.CertificateError != null)
            {
                this.Model.CertificateError.Value = resp.CertificateError;
                this.Model.CertificateError.OriginalValue = this.Model.CertificateError.Value;
            }
            if(resp.AssociateDigitalCertificate != null)
            {
                this.Model.AssociateDigitalCertificate.Value = resp.AssociateDigitalCertificate;
                this.Model.AssociateDigitalCertificate.OriginalValue = this.Model.AssociateDigitalCertificate.Value;
            }
            // Runs after every field has been copied, so the hook sees the merged model.
            this.OnAfterFillModel();
        }
            
        /// <summary>
        /// Every init-action case only breaks; a derived class can override this to add
        /// action-specific data to the request.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitUserRegisterConfirmationModelRequestMessage req)
        {
            switch(this.Model.InitAction)
            {
                case UserRegisterConfirmationInitActionEnum.Index:
                break;
                case UserRegisterConfirmationInitActionEnum.Confirm:
                break;
                case UserRegisterConfirmationInitActionEnum.ConfirmDigitalCertificate:
                break;
            }            
        }
            
        #endregion
    }
}
