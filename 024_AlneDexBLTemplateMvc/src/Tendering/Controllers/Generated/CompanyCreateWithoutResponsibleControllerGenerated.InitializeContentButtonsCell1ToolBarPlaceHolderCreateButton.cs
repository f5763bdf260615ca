/*
 * Builds and lazily caches the Create and Close buttons of the company-creation form's toolbar,
 * and handles the Save postback that the Create button triggers. InitializeElements builds the
 * base elements first, then the main form, then runs the after-initialize hook. Each element
 * initializer only builds its button when the backing field is null, and CleanElements nulls every
 * cached element so the next initialization rebuilds the tree. Save binds the posted form, fills
 * in country reference data, validates a fixed set of company and contact nodes, checks credits
 * and the before-action step, and then calls SaveInternal or re-renders the view.
 */
#region NameSpaces

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Validation;

    #endregion

    /// <summary>
    /// Metamodel generated Control CompanyCreateWithoutResponsible
    /// Business Line: BusinessLine.Tendering.CompanyCreateWithoutResponsible
    /// Client Action BusinessLine.Tendering.CompanyCreateWithoutResponsible.Main
    /// </summary>
    public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated
        : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
    {
        #region Elements

        #region Main Form

        
        /// <summary>
        /// Initializes element btnCreateButton   
        /// </summary>
        public virtual void InitializeMainFormContentButtonsCell1ToolBarPlaceHolderCreateButtonElement()
        {
            // Lazy creation: the button is built only once per cached tree, so repeated calls
            // reuse the same instance until CleanElements clears the field.
            if (_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton == null)
            {
                // One wrapper instance is shared by HelpText and Text, so both show the same
                // "Create Company" string.
                var btnCreateButtonHelpText = new StringValueWrapper("Create Company");
                _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton = new MVCViewButton("BusinessLine.Tendering.CompanyCreateWithoutResponsible.btnCreateButton")
                    {
                        Controller = this,
                        Id = "frmMainForm_tblContent_trButtons_tdCell1_tbToolBarPlaceHolder_btnCreateButton",
                        CssClass = "btn btn-secondary btn-sm",
                        ParentElement = _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder,
                        HelpText = btnCreateButtonHelpText, Text = btnCreateButtonHelpText
                    };
                // This block runs only when Text is a StringFormatValueWrapper, that is, a string
                // with placeholder values to pass to the browser.
                if (_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var tempStringWrapper = _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper;
                    // Each entry gets an empty Name, and any placeholder value that has no value
                    // becomes an empty string, so the list keeps one entry per placeholder in
                    // order. For example, values (A, missing) give
                    // [{Name:"",Value:A},{Name:"",Value:""}].
                    foreach(var sentenceValue in tempStringWrapper.Values)
                        values.Add(new {Name = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty});
                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // gives client script the placeholder values.
                    _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
// Clicking posts the form to this controller's Save action over Ajax. BypassFormSubmit is false,
// so the form data is submitted, and BlockForm locks the form while the request runs.
_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
                // The button is passed with the "CompanyCreateWithoutResponsible.Save" action key,
                // the same key used by the Save filters and credit checks.
                GetServiceActionConfiguration(new []{ "CompanyCreateWithoutResponsible.Save"}, _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton);           }
                        }

                
        /// <summary>
        /// Initializes element btnClosePopUp   
        /// </summary>
        public virtual void InitializeMainFormContentButtonsCell1ToolBarPlaceHolderClosePopUpElement()
        {
            // Same lazy pattern as the Create button: the button is built only while its field is
            // null.
            if (_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var btnClosePopUpHelpText = new StringValueWrapper("Close");
                _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.CompanyCreateWithoutResponsible.frmMainForm_tblContent_trToolBar_tdCell1_tbToolBar_btnClosePopUp")
                    {
                        Controller = this,
                        Id = "frmMainForm_tblContent_trButtons_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                        ParentElement = _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder,
                        HelpText = btnClosePopUpHelpText, Text = btnClosePopUpHelpText
                    };
                // Same placeholder serialization as for the Create button, run only when the text
                // is a StringFormatValueWrapper.
                if (_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var tempStringWrapper = _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in tempStringWrapper.Values)
                        values.Add(new {Name = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty});
                    _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
// Unlike the Create button, clicking this one makes no server request; it calls the client-side
// CloseModalSupportView function.
_frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView"});
                            }
                        }
        #endregion
        #endregion

        #region MVC Methods

        /// <summary>
        /// Initializes all View elements for CompanyCreateWithoutResponsibleController Controller  
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then the main form, which parents the toolbar
            // buttons above, and only then the after-initialize hook, so the hook sees a complete
            // tree.
            base.InitializeElements();

            InitializeMainFormElement();
            
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// In this class the placeholder value is always null. The method is virtual so that a
        /// subclass can return a value per key, element and current perspective.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<String> placeholderValue = null;

            CompanyCreateWithoutResponsiblePerspectiveEnum perspective = this.Model.CurrentPerspective;
			

			
            return placeholderValue;
        }
        /// <summary>
        /// In this class the placeholder help text is always null; a subclass can override it to
        /// supply text for a key.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<String> placeholderHelpText = null;

            CompanyCreateWithoutResponsiblePerspectiveEnum perspective = this.Model.CurrentPerspective;
			

			
            return placeholderHelpText;
        }
        /// <summary>
        /// In this class the placeholder tooltip is always null; a subclass can override it to
        /// supply one for a key.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<String> placeholderToolTip = null;

            CompanyCreateWithoutResponsiblePerspectiveEnum perspective = this.Model.CurrentPerspective;
			

            return placeholderToolTip;
        }
        /// <summary>
        /// Every cached element field is reset to null. Because each initializer builds its element
        /// only when its field is null, the next InitializeElements call creates a fresh element
        /// tree instead of reusing old instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContent = null;
            _frmMainFormTblContentTrToolBar = null;
            _frmMainFormTblContentTrToolBarTdCell1 = null;
            _frmMainFormTblContentTrToolBarTdCell1TbToolBar = null;
            _btnCreateButton = null;
            _frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblContentTrTitle = null;
            _frmMainFormTblContentTrTitleTdCell1 = null;
            _spnRegisterNewCompanyP2Gen = null;
            _frmMainFormTblContentTrMain = null;
            _frmMainFormTblContentTrMainTdCell1 = null;
            _fdsCompanyIdentificationArea = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTable = null;
            _trRowTypeOfDocument = null;
            _trRowTypeOfDocumentTdCellLabel = null;
            _lblTypeOfDocumentLabel = null;
            _trRowTypeOfDocumentTdCell2 = null;
            _selTypeOfDocument = null;
            _trRowTypeOfDocumentTdCell3 = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2 = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1 = null;
            _lblVATGen = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2 = null;
            _txtCompanyVat = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3 = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3 = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1 = null;
            _lblCompanyNameGen = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2 = null;
            _txtCompanyName = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3 = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4 = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell1 = null;
            _lblOrganizationTypeGen = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell2 = null;
            _selCompanyType = null;
            _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow4TdCell3 = null;
            _fdsContractsInformationArea = null;
            _fdsContractsInformationAreaTblContractsInformationTable = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow1 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1 = null;
            _lblCountryGen = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2 = null;
            _txtCountry = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell3 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRowLocation = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel = null;
            _lblLocationLabelGen = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField = null;
            _lkpLocationElement1 = null;
            _hdnLocationElement1Hidden = null;
            _txtLocationElement1Text = null;
            _btnLocationElement1Button = null;
            _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationCode = null;
            _lkpLocationElement1AcplAutoCompleteLocationSpnLocationSeparator = null;
            _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationName = null;
            _spnLocationElement2 = null;
            _spnLocationElement3 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCell3 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow4 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1 = null;
            _lblAddressGen = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2 = null;
            _txtAddress = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell3 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow5 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1 = null;
            _lblZipCodeGen = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2 = null;
            _txtZipCode = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell3 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow8 = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1 = null;
            _lblOfficeEmailGen = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2 = null;
            _txtEmail = null;
            _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell3 = null;
            _frmMainFormTblContentTrButtons = null;
            _frmMainFormTblContentTrButtonsTdCell1 = null;
            _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton = null;
            _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
        }

        /// <summary>
        /// No model defaults are set here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
            // Each call replaces FoundLocations with a new empty location node tree, discarding
            // any previous results. The child nodes are initialized right away so that later code
            // can add to them.
            Model.FoundLocations.Value = new NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode>();
            Model.FoundLocations.Value.InitializeChildNodes();
        }

        /// <summary>
        /// The filters tie this action to the "CompanyCreateWithoutResponsible.Save" key, for the
        /// credit check and the meta-model action named "Save".
        /// </summary>
        [ContainerTypeAttribute(typeof(CompanyCreateWithoutResponsibleController))]
        [InsufficientCreditsActionFilter("CompanyCreateWithoutResponsible.Save")]
        [MetaModelActionFilterAttribute("CompanyCreateWithoutResponsible.Save", "Save")]
        public ActionResult Save(FormCollection frmData)
        {
            // Without model storage the model may not exist on a postback, so it is created here
            // before any form data is bound to it.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false, null, null, null);

            // The posted values are bound into the model's value nodes first, because the
            // reference-data update and the validation below both read them.
            UpdateValueNodes(frmData);
            // Country version and norm are derived from the bound country code before validation,
            // so validation sees the derived values.
            MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                // The context collects the nodes whose validation is checked for Save: company
                // name, VAT, document type, company type, contact country, email and selected
                // location.
                using (var context = new  NodeValidationContext())
                {
                    context.AddNode(Model.Company.Value.Name);
                    context.AddNode(Model.Company.Value.VAT);
                    context.AddNode(Model.Company.Value.TypeOfDocumentId);
                    context.AddNode(Model.Company.Value.CompanyTypeId);
                    context.AddNode(Model.Company.Value.Contact.Value.CountryCode);
                    context.AddNode(Model.Company.Value.Contact.Value.EmailAddress);
                    context.AddNode(Model.Company.Value.Contact.Value.SelectedLocationCode);
                    // Subclass hook to add more nodes to this context before validation runs.
                    AddValidationNodesForSave();
                    // The flag holds the negation of Model.Validate(). The per-node loop below
                    // runs only when Model.Validate() returns true; otherwise Model.IsValid is
                    // left unchanged.
                    bool isValid = !Model.Validate();
                    if (!isValid)
                    {
                        foreach (var node in context.Nodes)
                        {
                            // Each collected node is validated on its own. A node that fails and
                            // has messages sets the flag and copies its messages into the model. A
                            // failing node with null messages does not set the flag.
                            bool isValidNode = node.Validate();
                            if (!isValidNode && node.ValidationMessages != null)
                            {
                                isValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // Model.IsValid becomes false if at least one node failed with messages.
                        // For example, if only the email node fails with a message, the flag
                        // becomes true and IsValid becomes false.
                        Model.IsValid = !isValid;
                    }
                }
            }

            if (Model.IsValid)
            {
                // The default result is empty. It is returned unchanged for Ajax requests when the
                // credit check or the before-action step fails.
                ActionResult tempResult = new EmptyResult();
                // The action runs only if credits are available for the Save key; otherwise a
                // message is added and only non-Ajax requests re-render the view.
                if(HasCreditsToPerformAction("CompanyCreateWithoutResponsible.Save"))
                {
                    // If the before-action meta step returns false, SaveInternal and the
                    // after-action step are skipped.
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        tempResult = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");

                        // Credits are charged only after SaveInternal and the after-action step
                        // have run and the action reports success.
                        if (IsActionSuccesful())
                        {
                              // The credit key is built as ScreenCode followed by
                              // ".CompanyCreateWithoutResponsible.Save".
                              Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyCreateWithoutResponsible.Save", "CompanyCreateWithoutResponsible", "BusinessLine");
							}
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            // A full page re-render needs the element tree rebuilt before the view
                            // is returned.
                            this.InitializeElements();
                            tempResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        tempResult = View(ViewName, Model);
                    }
                }
                return tempResult;
            }
            else
            {
                // For an invalid model, Ajax requests get an empty result; other requests get the
                // view rebuilt with the model and its validation messages.
                bool ajax = Request.IsAjaxRequest();
                if (ajax)
                    return new EmptyResult();

                this.InitializeElements();
                return View(ViewName,Model);
            }
        }

        /// <summary>
        /// By default SaveInternal only rebuilds the elements and re-renders the view. Subclasses
        /// override it to perform the actual save and choose the result.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            
            this.InitializeElements();
            return View(ViewName,Model);

        } 

        /// <summary>
        /// Empty hook, called inside the validation context in Save, so nodes added here are
        /// validated with the fixed set.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
        /// Empty hook in this class for filling the model from main-form data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
		private void MainFormUpdateReferenceDataVersionNorm()
        {
			// Version and norm are copied only when a country code is set; otherwise both keep
			// their previous values.
			if(Model.Company.Value.Contact.Value.CountryCode.HasValue)
			{
				// The cache is looked up by country code once for the version and again for the
				// norm. Both values come from the same code.
				Model.Company.Value.Contact.Value.CountryVersion.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.Company.Value.Contact.Value.CountryCode.Value).Version.Value;
				Model.Company.Value.Contact.Value.CountryNorm.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.Company.Value.Contact.Value.CountryCode.Value).Norm.Value;
			}

		}
        /// <summary>
        /// Empty in this class.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {}
        #endregion
    }
}
