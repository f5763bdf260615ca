/*
 * Runs the send-sample-email screen. A GET Index action takes the incoming arguments, optionally
 * builds and fills the model, then loads it from a common service. A SendSample post binds the
 * form, validates it and runs an overridable handler. Both actions pass the same gate in the same
 * order: a credit check, the before-action meta action, the internal action, the after-action meta
 * action, and a credit charge when the action succeeded. The view is a fixed tree of form, div,
 * label, textbox, toolbar and button elements that is built from the top down on demand. Each
 * Initialize method creates its element only once and then builds and attaches its children.
 * CleanElements clears that tree so it can be rebuilt.
 */
#region _Using Directives_

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.ServiceModel;
using System.Net.Mail;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.ReportViewer;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.PopulationMetaActions;
using Fenlalio.CommonLibrary.MvcLib.MetaActions;
using Fenlalio.CommonLibrary.MvcLib.MetaActions.MetaConditions;
using Fenlalio.CommonLibrary.MvcLib.NavigationQuery;
using Fenlalio.Translator.Services.Contracts.ServiceInterfaces;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceInterfaces;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using StarterSTSLib.Models.AccountViewModels;
using Fenlalio.ReferenceData.Services.Contracts.ServiceInterfaces;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;

#endregion

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Generated code base class for SendSampleEmailController
    /// </summary>
    public  abstract class SendSampleEmailControllerGenerated : CommunityControllerBase<SendSampleEmailModel>
	{
		#region _Constants_
		
		/// <summary>
		/// Area and controller names feed the AreaName and ControllerName overrides and the
		/// SendSample postback trigger, so the button posts back to this same controller.
		/// </summary>
		private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "SendSampleEmail";
        private const string VIEW_NAME = "SendSampleEmail";

		#endregion

		#region _Fields_

        /// <summary>
        /// Each view element field stays null until its Initialize method builds it, and
        /// CleanElements sets it back to null. A null field therefore means the element is built
        /// again on the next InitializeElements.
        /// </summary>
        protected  MVCViewForm _frmMainForm;
        protected  MVCViewDiv _divContentDivTemplateDefinition;
        protected  MVCViewDiv _divTemplateDivDefinition;
        protected  MVCViewDiv _divDivEmail;
        protected  MVCViewDiv _divDivLabelEmail;
        protected  MVCViewLabel _lblEmail;
        protected  MVCViewDiv _divDivEmailTxt;
        protected  MVCViewTextBox _txtEmailTxt;
        protected  MVCViewDiv _divTopToolBarDiv;
        /// <summary>
        /// This is private and no code here assigns it, so CreateModel passes null and Index falls
        /// back to the Index perspective through its ?? operator.
        /// </summary>
        private  System.Nullable<SendSampleEmailPerspectiveEnum> _currentPerspective = null;
        protected  MVCViewToolBarWidget<ToolBarEnum> _divTopToolBarDivTbToolBar;
        protected  MVCViewButton _btnSendSample;
        protected  MVCViewButton _divTopToolBarDivTbToolBarBtnClosePopUp;
        /// <summary>
        /// Index stores its raw query arguments in these fields so that ProcessIndexBoundArguments
        /// can copy them onto the model after the model has been created.
        /// </summary>
        private string _indexParentModelKey = null;
        private Nullable<long> _indexItemId = null;
        private Nullable<int> _indexSendSampleType = null;
        private string _indexLanguageCode = null;
        private Nullable<long> _indexTemplateId = null;

		#endregion

        #region _Constructors_
        protected SendSampleEmailControllerGenerated() : base()
        {
        }
        #endregion
        /// <summary>
        /// Items of the top toolbar, in the same order as the buttons added to its right side.
        /// </summary>
        protected enum ToolBarEnum
        {
            SendSample,
            ClosePopUp
        }
        /// <summary>
        /// Returns no selection by default; the toolbar widget also has SendSample as its
        /// DefaultSelected item.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Name of the release this controller is part of
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        /// <summary>
        /// Name of the area this controller is part of
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Name of this controller
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Name of the view this controller is handling
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code for this particular view
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Common.SendSampleEmail";
            }
        }
        /// <summary>
        /// Created on first use and then reused, so every caller of BreadCrumbAvailabledScreenCodes
        /// gets the same list instance.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// Available locations to include in the bread crumbs for this particular controller
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created empty and nothing here adds to it, so by default no screen codes
            // are offered for bread crumbs.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        #region _InitializerMethods_

        public virtual void InitializeMainFormElement()
        {
            
            // The null check makes the whole tree build at most once per controller instance until
            // CleanElements clears it.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // The form field is assigned before its child is built because the child reads
                // _frmMainForm for its ParentElement. Building the child first would leave that
                // parent link null.
                InitializeContentDivTemplateDefinitionElement();
                _frmMainForm.ChildElements.Add(_divContentDivTemplateDefinition);

                // Exposes the root of the tree to the view through ViewData; the view reaches
                // every other element through the ChildElements collections.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeContentDivTemplateDefinitionElement()
        {
            
            // Follows the same pattern as each initializer below: create once, set ParentElement
            // from the already-built parent field, then build and attach the children.
            if (_divContentDivTemplateDefinition == null)
            {
                _divContentDivTemplateDefinition = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContentDivTemplateDefinition",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTemplateDivDefinitionElement();
                _divContentDivTemplateDefinition.ChildElements.Add(_divTemplateDivDefinition);
            }
        }

        public virtual void InitializeTemplateDivDefinitionElement()
        {
            
            if (_divTemplateDivDefinition == null)
            {
                _divTemplateDivDefinition = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divTemplateDivDefinition",
                    CssClass = "MarginBottom0 MarginTop0 PaddingTop7",
                    ParentElement = _divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // The children are added in this order, email block first and toolbar second, and
                // the ChildElements collection keeps that order.
                InitializeDivEmailElement();
                _divTemplateDivDefinition.ChildElements.Add(_divDivEmail);
                InitializeTopToolBarDivElement();
                _divTemplateDivDefinition.ChildElements.Add(_divTopToolBarDiv);
            }
        }

        public virtual void InitializeDivEmailElement()
        {
            
            if (_divDivEmail == null)
            {
                _divDivEmail = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDivEmail",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = _divTemplateDivDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // The label cell is built before the textbox cell, so the email row holds label
                // then input, in a 20 and 80 width split.
                InitializeDivLabelEmailElement();
                _divDivEmail.ChildElements.Add(_divDivLabelEmail);
                InitializeDivEmailTxtElement();
                _divDivEmail.ChildElements.Add(_divDivEmailTxt);
            }
        }

        public virtual void InitializeDivLabelEmailElement()
        {
            
            if (_divDivLabelEmail == null)
            {
                _divDivLabelEmail = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDivLabelEmail",
                    CssClass = "Width20 pull-left",
                    ParentElement = _divDivEmail,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeEmailElement();
                _divDivLabelEmail.ChildElements.Add(_lblEmail);
            }
        }

        public virtual void InitializeEmailElement()
        {
            if (_lblEmail == null)
            {
                // One wrapper holds the label text "Email:" and is shared as help text, title and
                // visible text.
                var _label_171a5170_3783_4009_a9d9_141f3bbd61f2 = new StringValueWrapper("Email:");
                _lblEmail = new MVCViewLabel("Community.Common.SendSampleEmail.lblEmail")
                {
                    Controller = this,
                    Id = "lblEmail",
                    CssClass = "FontBold pull-right MarginRight10" ,
                    ParentElement = _divDivLabelEmail,
                    HelpText = _label_171a5170_3783_4009_a9d9_141f3bbd61f2,
                    Title = _label_171a5170_3783_4009_a9d9_141f3bbd61f2,
                    Text = _label_171a5170_3783_4009_a9d9_141f3bbd61f2,
                };
				// The data-sentencevalues attribute is written only when the text is a format
				// wrapper. Each format value becomes a Key/Value pair with an empty key, and a
				// missing value becomes an empty string. A plain string wrapper gets no attribute.
				if (this._lblEmail.Text is StringFormatValueWrapper)
				{
					List<object> _label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatValues = new List<object>();
					StringFormatValueWrapper _label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatValueWrapper = (this._lblEmail.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatItem in _label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatValueWrapper.Values)
					{	
						_label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatValues.Add(new { Key = string.Empty, Value = (_label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatItem.HasValue ? _label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatItem.Value : string.Empty) });
					}
					
					this._lblEmail.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_label_171a5170_3783_4009_a9d9_141f3bbd61f2_formatValues);
				}

            }
        }

        public virtual void InitializeDivEmailTxtElement()
        {
            
            if (_divDivEmailTxt == null)
            {
                _divDivEmailTxt = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDivEmailTxt",
                    CssClass = "Width80 pull-right",
                    ParentElement = _divDivEmail,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeEmailTxtElement();
                _divDivEmailTxt.ChildElements.Add(_txtEmailTxt);
            }
        }

        public virtual void InitializeEmailTxtElement()
        {
            if (_txtEmailTxt == null)
            {
                // The textbox has an empty help text and title, so it shows no hint.
                var placeholder_e840ffe2 = new StringValueWrapper("");
                // ValueNode ties the textbox to Model.EmailTo, so form binding writes the posted
                // value back to that member. Input is limited to 100 characters.
                this._txtEmailTxt = new MVCViewTextBox("Community.Common.SendSampleEmail.txtEmailTxt")
                {
                    Controller = this,
                    Id = "txtEmailTxt",
                    
                    Name = "txtEmailTxt",

                    ValueNode = () => this.Model.EmailTo,

                    ParentElement = _divDivEmailTxt,
                    HelpText = placeholder_e840ffe2,
                    Title = placeholder_e840ffe2,
                    MaxLength = 100,
                    Value = this.Model.EmailTo,
                };
                // A node identifier named after the textbox is attached only when EmailTo exists
                // and is enabled. A disabled member gets no node id.
                if (this.Model.EmailTo != null && this.Model.EmailTo.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtEmailTxt_nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.EmailTo) { Name = "txtEmailTxt" };
                    this.Model.EmailTo.NodeId = txtEmailTxt_nodeId;
                }

            }
        }

        public virtual void InitializeTopToolBarDivElement()
        {
            
            if (_divTopToolBarDiv == null)
            {
                _divTopToolBarDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divTopToolBarDiv",
                    ParentElement = _divTemplateDivDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                InitializeTopToolBarDivToolBarElement();
                _divTopToolBarDiv.ChildElements.Add(_divTopToolBarDivTbToolBar);
            }
        }

        public virtual void InitializeTopToolBarDivToolBarElement()
        {
            
            if (_divTopToolBarDivTbToolBar == null)
            {
                 // The toolbar has no title. Its translation function returns the folder label
                 // unchanged instead of looking up a translated sentence.
                 _divTopToolBarDivTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar",
					CssClass = "",
                    ParentElement = _divTopToolBarDiv,
                    DefaultSelected = ToolBarEnum.SendSample
                    ,Selected = () => this.GetToolBarSelectedItem()
                    ,IsVisible = BooleanValueWrapper.TRUE,
                    Title = new StringValueWrapper(""),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => {return new StringValueWrapper(folderLabel);},
				};

                // RightElements is replaced with a new collection before the buttons are added, so
                // the send button comes first and the close button second.
                _divTopToolBarDivTbToolBar.RightElements = new MVCViewElementCollection();                InitializeSendSampleElement();
                _divTopToolBarDivTbToolBar.RightElements.Add(_btnSendSample);
                InitializeTopToolBarDivToolBarClosePopUpElement();
                _divTopToolBarDivTbToolBar.RightElements.Add(_divTopToolBarDivTbToolBarBtnClosePopUp);

                // The toolbar-initialize hook runs only after both buttons are attached, so it
                // sees the complete toolbar.
                this.OnPageToolBarInitialize(_divTopToolBarDivTbToolBar);
            }
        }

        public virtual void InitializeSendSampleElement()
        {
            if (_btnSendSample == null)
            {
                // "Send Sample" serves as help text and title, and the next statements assign the
                // visible text separately.
                StringValueWrapper placeholder_6ba15d44 = new StringValueWrapper("Send Sample");
                _btnSendSample = new MVCViewButton("Community.Common.SendSampleEmail.btnSendSample")
                {
                    Controller = this,
                    Id = "btnSendSample",
                    CssClass = "btn btn-secondary btn-sm",

                    ParentElement = _divTopToolBarDivTbToolBar,
                    HelpText = placeholder_6ba15d44,
                    Title = placeholder_6ba15d44,

                    IsVisible = BooleanValueWrapper.TRUE,
                };

                _btnSendSample.Text = new StringValueWrapper("Send Sample");
				if (_btnSendSample.Text is StringFormatValueWrapper)
				{
					List<object> _button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatValues = new List<object>();
					StringFormatValueWrapper _button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatValueWrapper = (_btnSendSample.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatItem in _button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatValueWrapper.Values)
					{	
						_button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatValues.Add(new { Key = string.Empty, Value = (_button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatItem.HasValue ? _button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatItem.Value : string.Empty) });
					}	
					this._btnSendSample.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_button_f0eaa855_4f5d_4edf_8e2c_45a21e136558_formatValues);
				}
                // A click posts the form by Ajax to the SendSample action of this same area and
                // controller, and the form is blocked while the request runs.
                _btnSendSample.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SendSample", UseAjax = true, BlockForm = true
                });
                // Applies the service-action configuration for the SendSample action key to the
                // button.
                this.GetServiceActionConfiguration(new List<string>() { "SendSampleEmail.SendSample" }, _btnSendSample);
            }
        }

        public virtual void InitializeTopToolBarDivToolBarClosePopUpElement()
        {
            if (this._divTopToolBarDivTbToolBarBtnClosePopUp == null)
            {
                var placeholder_8401f5c1 = new StringValueWrapper("Close");
                // The close button is visible when the view is shown as a popup or when this is a
                // support controller. Its visibility is computed from the model each time it is
                // read, not fixed when the button is built.
                this._divTopToolBarDivTbToolBarBtnClosePopUp = new MVCViewButton("Community.Common.SendSampleEmail.divTopToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_btnClosePopUp",
                    
                    ParentElement = _divTopToolBarDivTbToolBar,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    HelpText = placeholder_8401f5c1,
                    Title = placeholder_8401f5c1,
                    Text = placeholder_8401f5c1,
                };

				if (this._divTopToolBarDivTbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _button_5326ab97_e705_4cd9_a816_a73a76a35702_formatValues = new List<object>();
					StringFormatValueWrapper _button_5326ab97_e705_4cd9_a816_a73a76a35702_formatValueWrapper = (this._divTopToolBarDivTbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _button_5326ab97_e705_4cd9_a816_a73a76a35702_formatItem in _button_5326ab97_e705_4cd9_a816_a73a76a35702_formatValueWrapper.Values)
					{	
						_button_5326ab97_e705_4cd9_a816_a73a76a35702_formatValues.Add(new { Key = string.Empty, Value = (_button_5326ab97_e705_4cd9_a816_a73a76a35702_formatItem.HasValue ? _button_5326ab97_e705_4cd9_a816_a73a76a35702_formatItem.Value : string.Empty) });
					}
					
					this._divTopToolBarDivTbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_button_5326ab97_e705_4cd9_a816_a73a76a35702_formatValues);
				}
                // A click calls the client-side CloseModalSupportView function and posts nothing
                // back.
                _divTopToolBarDivTbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
                { 
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Initializes every widget, which is every user interface element on the page
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built before this screen's form tree, and the after-initialize
            // hook runs last, when every element exists.
            base.InitializeElements();

            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Only the Index perspective with the "Title" key produces a value ("Send Sample"), and
        /// only then is the element's sentence code set. Any other key or perspective returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case SendSampleEmailPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Send Sample");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Common.SendSampleEmail.Index_Title");
                        }
                    }
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns an empty string for the Index perspective's "Title" key and null for every other
        /// key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case SendSampleEmailPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns an empty string for the Index perspective's "Title" key and null for every other
        /// key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case SendSampleEmailPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Resets every element field so the next InitializeElements builds a new tree. Fields left
        /// set would be reused as they are, because each initializer skips its work when its field
        /// is already set.
        /// </summary>
        protected virtual void CleanElements()
		{
            _frmMainForm = null;
            _divContentDivTemplateDefinition = null;
            _divTemplateDivDefinition = null;
            _divDivEmail = null;
            _divDivLabelEmail = null;
            _lblEmail = null;
            _divDivEmailTxt = null;
            _txtEmailTxt = null;
            _divTopToolBarDiv = null;
            _divTopToolBarDivTbToolBar = null;
            _btnSendSample = null;
            _divTopToolBarDivTbToolBarBtnClosePopUp = null;
		}
		#endregion

		#region _ModelInitializing_
		/// <summary>
		/// Has no defaults to apply; Index calls it after the bound arguments have been copied onto
		/// the model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

        protected override void InitializeModelAttributes()
        {
        }

		#endregion

		#region _Events_

        /// <summary>
        /// Event that triggers when user executes action SendSample (eg. Button Click)
        /// </summary>
        /// <returns>An <see cref="ActionResult"/> wich may vary from code in Meta Actions</returns>
        public ActionResult SendSample(FormCollection frmData)
        {
            // Without model storage, a request may arrive with no model, so one is created before
            // the form values are bound to it.
            if (!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }

            // Copies posted form values into model members through the ValueNodes set on the
            // elements, such as the email textbox writing EmailTo.
            UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            // Further validation runs only when the model is still valid after binding. A model
            // already marked invalid skips it and goes straight to the failure branch below.
            if (Model.IsValid)
            {
                using (var nodeValidationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    // Add node instances to be validated
                    nodeValidationContext.AddNode(this.Model.EmailTo);
                    
                    this.AddValidationNodesForSendSample();
                    
                    // Model-level validation runs first. Node validation runs only when it passes,
                    // so model errors and node errors are never gathered together.
                    bool failedModelValidation = !this.Model.Validate();

                    if (!failedModelValidation)
                    {
                        foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node in nodeValidationContext.Nodes)
                        {
                            bool isValid = node.Validate();

                            // A node marks the model invalid only when it fails and also returns
                            // messages. A failing node with null messages leaves IsValid
                            // unchanged.
                            if (!isValid && node.ValidationMessages != null)
                            {
                                failedModelValidation = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = (!failedModelValidation);
                    }
                }
            }

            // This is checked again because the node validation above may have just cleared
            // IsValid.
            if (Model.IsValid)
            {
				ActionResult result = new EmptyResult();
				// Without credits for this action the handler is skipped and an
				// insufficient-credits message is added.
				if (HasCreditsToPerformAction("SendSampleEmail.SendSample"))
				{
					// The before-action meta action can veto the call; only a true result runs
					// SendSampleInternal and the after-action meta action.
					if (this.ExecuteBeforeActionMetaAction("SendSample") == true)
					{
						result = SendSampleInternal(frmData);

	                    this.ExecuteAfterActionMetaAction("SendSample"); 
						// Credits are charged only when the action reports success, after the
						// after-action meta action has run.
						if (IsActionSuccesful() == true)
						{ 
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SendSampleEmail.SendSample", "SendSampleEmail", "Community");
						}
					}
					else
					{
	                    this.AddExecuteBeforeActionFailedMessage("SendSample");

						// Ajax requests get an EmptyResult, leaving the added message for the
						// client. Full requests rebuild the elements and render the view.
						if (this.Request.IsAjaxRequest() == false)
						{
                            this.InitializeElements();
							result = (ActionResult)View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (this.Request.IsAjaxRequest() == false)
					{
						this.InitializeElements();  
						result = (ActionResult)View(ViewName, Model);
					}
				}

				return result;
            }
            else
            {
                // An invalid model also returns an EmptyResult for Ajax requests, while a full
                // request rebuilds the elements and renders the view with the model.
                if (this.Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }

        }

		/// <summary>
		/// By default it sends nothing; it rebuilds the elements and re-renders the view. An
		/// override replaces this with the real send, and the return value becomes the result of
		/// SendSample.
		/// </summary>
		protected virtual ActionResult SendSampleInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Method so that developer can add the validation childs for SendSample action
        /// </summary>
        protected virtual void AddValidationNodesForSendSample()
        {
        }


        /// <summary>
        /// Fill model data from MainForm form collection
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }


        /// <summary>
        /// Does nothing here; SendSample calls it right after binding the form and before
        /// validation.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region _Methods_

        /// <summary>
        /// The model starts in the Index init action with the current perspective, which is null in
        /// this class.
        /// </summary>
        protected override SendSampleEmailModel CreateModel()
        {
            return new SendSampleEmailModel(SendSampleEmailInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// GET endpoint for initializing Index page
        /// </summary>
        /// <param name="parentModelKey">bound via model Index page argument</param>
        /// <param name="itemId">bound via model Index page argument</param>
        /// <param name="sendSampleType">bound via model Index page argument</param>
        /// <param name="languageCode">bound via model Index page argument</param>
        /// <param name="templateId">bound via model Index page argument</param>
        /// <returns>the view bound to SendSampleEmailController</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string parentModelKey, Nullable<long> itemId, Nullable<int> sendSampleType, string languageCode, Nullable<long> templateId)
        {
            // The arguments are stored before any model exists because ProcessIndexBoundArguments
            // reads them from these fields later.
            this._indexParentModelKey = parentModelKey;
            this._indexItemId = itemId;
            this._indexSendSampleType = sendSampleType;
            this._indexLanguageCode = languageCode;
            this._indexTemplateId = templateId;
            
			// With model storage enabled, a new model is created and filled with the arguments on
			// every GET. The order is instantiation hooks, attributes, bound arguments, defaults,
			// then the context URL.
			if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // When no perspective is set, the model uses the Index perspective, which is the
                // one that selects the Index page and package ids below.
                this.Model = new SendSampleEmailModel(SendSampleEmailInitActionEnum.Index, _currentPerspective ?? SendSampleEmailPerspectiveEnum.Index);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();

                // Arguments are applied before SetModelDefaultValues, so defaults set there could
                // overwrite them.
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
			// Index uses the same gate as SendSample: credits, the before-action meta action, then
			// IndexInternal, the after-action meta action, and a credit charge on success.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SendSampleEmail.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index") == true)
				{
					result = IndexInternal();
										
                    this.ExecuteAfterActionMetaAction("Index"); 
					if (IsActionSuccesful() == true)
					{ 
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SendSampleEmail.Index", "SendSampleEmail", "Community");
					}
				}
				else
				{
                    this.AddExecuteBeforeActionFailedMessage("Index");

					if (this.Request.IsAjaxRequest() == false)
					{
                        this.InitializeElements();
						result = (ActionResult)View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (this.Request.IsAjaxRequest() == false)
				{
					this.InitializeElements();  
					result = (ActionResult)View(ViewName, Model);
				}
			}

			return result;
        }

		protected virtual ActionResult IndexInternal()
		{
            // Loads the model, which leads to InitModelInternal calling the service, before any
            // elements are built.
            base.InitModel();

            // When model loading has started a redirect, an empty result is returned instead of
            // rendering the view.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Element building and view actions can be skipped through AvoidInitializingElements,
            // but the view is rendered with the model either way.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

			return View(ViewName, Model);
		}

        /// <summary>
        /// Copies the stored Index arguments onto the model as they are, so a null argument sets
        /// that member's value to null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.ParentModelKey.Value = this._indexParentModelKey;
            this.Model.ItemId.Value = this._indexItemId;
            this.Model.SendSampleType.Value = this._indexSendSampleType;
            this.Model.LanguageCode.Value = this._indexLanguageCode;
            this.Model.TemplateId.Value = this._indexTemplateId;
        }

        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Common/SendSampleEmail/Index");

            // The query string opens with the Perspective pair, which is formatted by its enum
            // name (for example "?Perspective=Index").
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool hasArgumentsHyperlink = false;
            if (this.Model.ParentModelKey.HasValue) 
            {
                // hasArgumentsHyperlink is false in every branch, so each optional argument is
                // joined with '&' after the Perspective pair. Only members that have a value are
                // included.
                hyperLink.Append((hasArgumentsHyperlink ? '?' : '&'));
                hyperLink.AppendFormat("ParentModelKey={0}", this.Model.ParentModelKey);
                hasArgumentsHyperlink = false;
            }
            if (this.Model.ItemId.HasValue) 
            {
                hyperLink.Append((hasArgumentsHyperlink ? '?' : '&'));
                hyperLink.AppendFormat("ItemId={0}", this.Model.ItemId);
                hasArgumentsHyperlink = false;
            }
            if (this.Model.SendSampleType.HasValue) 
            {
                hyperLink.Append((hasArgumentsHyperlink ? '?' : '&'));
                hyperLink.AppendFormat("SendSampleType={0}", this.Model.SendSampleType);
                hasArgumentsHyperlink = false;
            }
            if (this.Model.LanguageCode.HasValue) 
            {
                hyperLink.Append((hasArgumentsHyperlink ? '?' : '&'));
                hyperLink.AppendFormat("LanguageCode={0}", this.Model.LanguageCode);
                hasArgumentsHyperlink = false;
            }
            if (this.Model.TemplateId.HasValue) 
            {
                hyperLink.Append((hasArgumentsHyperlink ? '?' : '&'));
                hyperLink.AppendFormat("TemplateId={0}", this.Model.TemplateId);
                hasArgumentsHyperlink = false;
            }
            return hyperLink.ToString();
        }
        /// <summary>
        /// A link is built only for the Index init action. Any other init action, or a null model,
        /// yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case SendSampleEmailInitActionEnum.Index:
                        hyperLink = this.GetIndexHyperLink();
                        break;
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Picks the page id by perspective. A null model falls back to the Default perspective's
        /// id, and a perspective with no matching case leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case SendSampleEmailPerspectiveEnum.Default:
                        pageId = "12001853";
                        break;
                    case SendSampleEmailPerspectiveEnum.Index:
                        pageId = "12001862";
                        break;
                }
            }
            else
            {
                pageId = "12001853";
            }

            return pageId;
        }

        /// <summary>
        /// Uses the same perspective mapping as GetPageId, but a null model returns null instead of
        /// a fallback id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case SendSampleEmailPerspectiveEnum.Default:
                        packageId = "common.12001853";
                        break;
                    case SendSampleEmailPerspectiveEnum.Index:
                        packageId = "common.12001862";
                        break;
                }
            }
            return packageId;
        }


        /// <summary>
        /// The service call can be skipped through AvoidCallingInitTransaction. The model is then
        /// left as the Index action built it, and no page name is set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitSendSampleEmailModelResponseMessage response = null;
                // The client is disposed when the using block ends, before the response is used,
                // so FillModel works only on the returned message.
                using (CommonServiceClient client = new CommonServiceClient())
                {
                    InitSendSampleEmailModelRequestMessage message = new InitSendSampleEmailModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(message);
                    response = client.InitSendSampleEmailModel(message);
                }

                // The page name is set after FillModel. It comes from the screen-label sentence
                // for this screen code, with "Send Sample Email" as its text.
                this.FillModel(response);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Send Sample Email"));
            }
        }

        /// <summary>
        /// Fills the model with the data comming from service response
        /// </summary>
        /// <param name="resp">The service response used to fill the model</param>
        protected virtual void FillModel(InitSendSampleEmailModelResponseMessage resp) {
			
             
		// Each member is overwritten only when the response carries a non-null value, so values
		// bound by Index survive where the service returns null. The loaded value is also recorded
		// as the member's original value, so both start equal.
		if (resp.ParentModelKey != null)
            {
                this.Model.ParentModelKey.Value = resp.ParentModelKey;
                this.Model.ParentModelKey.OriginalValue = this.Model.ParentModelKey.Value;
            }
            
             
		if (resp.ItemId != null)
            {
                this.Model.ItemId.Value = resp.ItemId;
                this.Model.ItemId.OriginalValue = this.Model.ItemId.Value;
            }
            
             
		if (resp.SendSampleType != null)
            {
                this.Model.SendSampleType.Value = resp.SendSampleType;
                this.Model.SendSampleType.OriginalValue = this.Model.SendSampleType.Value;
            }
            
             
		if (resp.LanguageCode != null)
            {
                this.Model.LanguageCode.Value = resp.LanguageCode;
                this.Model.LanguageCode.OriginalValue = this.Model.LanguageCode.Value;
            }
            
             
		if (resp.EmailTo != null)
            {
                this.Model.EmailTo.Value = resp.EmailTo;
                this.Model.EmailTo.OriginalValue = this.Model.EmailTo.Value;
            }
            
             
		if (resp.TemplateId != null)
            {
                this.Model.TemplateId.Value = resp.TemplateId;
                this.Model.TemplateId.OriginalValue = this.Model.TemplateId.Value;
            }
            
            // The after-fill hook runs once, after all six members have been handled.
            this.OnAfterFillModel();

        }


        /// <summary>
        /// Fill the request with information from model
        /// </summary>
        /// <param name="req">Request that needs to be filled with information</param>
        protected virtual void FillInitModelRequestMessage(InitSendSampleEmailModelRequestMessage req)
        {
            var initAction = this.Model.InitAction;
        }

        #endregion // _Methods_
	}
}
