/*
 * Builds part of the category tree view screen's element tree and runs the Index GET action. Each
 * Initialize…Element method creates one view element only while its field holds the default value,
 * sets its Controller, Id and ParentElement, and then calls its children's initializers and adds
 * the children. In this way the secondary tree cell receives the tree view, and the button line
 * receives a table, a row and a cell holding OK and Cancel. CleanElements resets the element
 * fields so the tree can be rebuilt. Index stores its query arguments in fields, builds a fresh
 * model from them when model storage is enabled, and checks credits and the before-action hook
 * before IndexInternal renders the view.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.ServiceProxies;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    
    #pragma warning disable 1591
    public abstract partial class CategoryTreeViewControllerGenerated : CommonBusinessControllerBase<CategoryTreeViewModel>
    {
        /// <summary>
        /// Initializes the {divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow2_tdCell1} element.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow2Cell1Element()
        {
            // The cell is built only while the field still holds its default value, so a second
            // call leaves the existing cell and its children untouched; CleanElements resets the
            // field so that a later call builds a new one.
            if ((_divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1 == default(MVCViewTableCell)))
            {
                // The field is assigned before the tree view initializer runs, because that
                // initializer reads this field for the tree view's ParentElement; doing the steps
                // the other way round would give the tree view a default parent.
                _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this
                    , Id = "divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow2_tdCell1"
                    , ParentElement = this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2
                };
                // A new collection is created before any child is added, so the Add below does not
                // append to a collection left over from earlier.
                _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This makes sure the tree view field is set before it is added; if the tree view
                // already exists, the call returns at once and the existing instance is added as
                // it is.
                this.InitializeCategoryTreeViewSecondaryElement();
                _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1.ChildElements.Add(this._tvCategoryTreeViewSecondary);
            }
        }
        
        /// <summary>
        /// Initializes the {tvCategoryTreeViewSecondary} element.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryElement()
        {
            // This follows the same lazy rule as the cell. The tree view is created once per
            // cleaned element set and takes as its parent whatever the secondary cell field holds
            // at that moment.
            if ((_tvCategoryTreeViewSecondary == default(MVCViewTreeView)))
            {
                _tvCategoryTreeViewSecondary = new MVCViewTreeView(null)
                {
                    Controller = this
                    , Id = "tvCategoryTreeViewSecondary"
                    , ParentElement = this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1
                };
            }
        }
        
        /// <summary>
        /// Initializes the {divCategoryTreeViewButtonsDiv} element.
        /// </summary>
        public virtual void InitializeCategoryTreeViewButtonsDivElement()
        {
            if ((_divCategoryTreeViewButtonsDiv == default(MVCViewDiv)))
            {
                // The div hangs under the main form field, and the button line CSS class is given
                // both to this div and to the table built inside it.
                _divCategoryTreeViewButtonsDiv = new MVCViewDiv(null)
                {
                    Controller = this
                    , Id = "divCategoryTreeViewButtonsDiv"
                    , CssClass = "FenlalioButtonLine"
                    , ParentElement = this._frmMainForm
                };
                _divCategoryTreeViewButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This builds the buttons table, whose ParentElement reads this div's field, and
                // then adds the table as the only child this method gives the div.
                this.InitializeCategoryTreeViewButtonsElement();
                _divCategoryTreeViewButtonsDiv.ChildElements.Add(this._tblCategoryTreeViewButtons);
            }
        }
        
        /// <summary>
        /// Initializes the {tblCategoryTreeViewButtons} element.
        /// </summary>
        public virtual void InitializeCategoryTreeViewButtonsElement()
        {
            if ((_tblCategoryTreeViewButtons == default(MVCViewTable)))
            {
                _tblCategoryTreeViewButtons = new MVCViewTable(null)
                {
                    Controller = this
                    , Id = "tblCategoryTreeViewButtons"
                    , CssClass = "FenlalioButtonLine"
                    , ParentElement = this._divCategoryTreeViewButtonsDiv
                };
                _tblCategoryTreeViewButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table gets a single row here; the row is built after the table field is
                // assigned, so the row's ParentElement is this table.
                this.InitializeCategoryTreeViewButtonsRow1Element();
                _tblCategoryTreeViewButtons.ChildElements.Add(this._tblCategoryTreeViewButtonsTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes the {tblCategoryTreeViewButtons_trRow1} element.
        /// </summary>
        public virtual void InitializeCategoryTreeViewButtonsRow1Element()
        {
            if ((_tblCategoryTreeViewButtonsTrRow1 == default(MVCViewTableRow)))
            {
                _tblCategoryTreeViewButtonsTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this
                    , Id = "tblCategoryTreeViewButtons_trRow1"
                    , ParentElement = this._tblCategoryTreeViewButtons
                };
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
                // instead of ChildElements, so the cell is added there.
                _tblCategoryTreeViewButtonsTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeCategoryTreeViewButtonsRow1Cell1Element();
                _tblCategoryTreeViewButtonsTrRow1.Cells.Add(_tblCategoryTreeViewButtonsTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the {tblCategoryTreeViewButtons_trRow1_tdCell1} element.
        /// </summary>
        public virtual void InitializeCategoryTreeViewButtonsRow1Cell1Element()
        {
            if ((_tblCategoryTreeViewButtonsTrRow1TdCell1 == default(MVCViewTableCell)))
            {
                _tblCategoryTreeViewButtonsTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this
                    , Id = "tblCategoryTreeViewButtons_trRow1_tdCell1"
                    , ParentElement = this._tblCategoryTreeViewButtonsTrRow1
                };
                _tblCategoryTreeViewButtonsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // OK is initialized and added before Cancel, so OK comes first in the cell's child
                // collection.
                this.InitializeOKElement();
                _tblCategoryTreeViewButtonsTrRow1TdCell1.ChildElements.Add(this._btnOK);
                this.InitializeCancelElement();
                _tblCategoryTreeViewButtonsTrRow1TdCell1.ChildElements.Add(this._btnCancel);
            }
        }
        
        /// <summary>
        /// Initializes the {btnOK} element.
        /// </summary>
        public virtual void InitializeOKElement()
        {
            if ((_btnOK == default(MVCViewButton)))
            {
                // A single StringValueWrapper is passed to HelpText, Title and Text, so the
                // button's help text, title and caption all start from the literal "OK".
                StringValueWrapper tempBtnOKString = new StringValueWrapper("OK");
                _btnOK = new MVCViewButton("CommonBusiness.Categories.CategoryTreeView.btnOK")
                {
                    Controller = this
                    , Id = "btnOK"
                    , ParentElement = this._tblCategoryTreeViewButtonsTrRow1TdCell1
                    , HelpText = tempBtnOKString
                    , Title = tempBtnOKString
                    , Text = tempBtnOKString
                };
                // This branch runs only when Text, after assignment, is a
                // StringFormatValueWrapper. It records one entry per format value, each with an
                // empty type and the value, where an unset value becomes the empty string, and
                // serializes the list into the data-sentencevalues HTML attribute. For example,
                // the values "5" and one unset value give two entries, with values "5" and "".
                if ((_btnOK.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _btnOKTextStringFormatValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _btnOKTextStringFormat = (_btnOK.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _currentValue in _btnOKTextStringFormat.Values)
                    {
                        // The anonymous object fixes the entry shape: a type field that is always
                        // the empty string, and a value field that falls back to the empty string
                        // when HasValue is false.
                        _btnOKTextStringFormatValues.Add(new {type = string.Empty, value = (_currentValue.HasValue ? _currentValue.Value : string.Empty)});
                    }
                    _btnOK.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_btnOKTextStringFormatValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the {btnCancel} element.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if ((_btnCancel == default(MVCViewButton)))
            {
                // Cancel mirrors OK: one wrapper holding "Cancel" feeds the help text, title and
                // caption, and the same format-value serialization follows.
                StringValueWrapper tempbtnCancelString = new StringValueWrapper("Cancel");
                _btnCancel = new MVCViewButton("CommonBusiness.Categories.CategoryTreeView.btnCancel")
                {
                    Controller = this
                    , Id = "btnCancel"
                    , ParentElement = this._tblCategoryTreeViewButtonsTrRow1TdCell1
                    , HelpText = tempbtnCancelString
                    , Title = tempbtnCancelString
                    , Text = tempbtnCancelString
                };
                if ((_btnCancel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _btnCancelTextStringFormatValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _btnCancelTextStringFormat = (_btnCancel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _currentValue in _btnCancelTextStringFormat.Values)
                    {
                        _btnCancelTextStringFormatValues.Add(new {type = string.Empty, value = (_currentValue.HasValue ? _currentValue.Value : string.Empty)});
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_btnCancelTextStringFormatValues);
                }
                // Cancel calls the Cancel action (a GET, the verb it accepts) over AJAX and blocks
                // the form until the call returns, which keeps it from being submitted twice.
                MVCViewElementCallActionTrigger _btnCancelClickEvent0 = new MVCViewElementCallActionTrigger();
                // AREA_NAME supplies the MVC area, so the trigger targets the Cancel action of the
                // CategoryTreeView controller within this controller's area.
                _btnCancelClickEvent0.AreaName = AREA_NAME;
                _btnCancelClickEvent0.ControllerName = "CategoryTreeView";
                _btnCancelClickEvent0.ActionName = "Cancel";
                _btnCancelClickEvent0.UseAjax = true;
                _btnCancelClickEvent0.BlockForm = true;
                _btnCancelClickEvent0.Method = HttpVerbs.Get;
                // The configured trigger is appended to the button's OnClick collection, which
                // makes the AJAX Cancel call part of the button's click handling.
                _btnCancel.OnClick.Add(_btnCancelClickEvent0);
                // This runs after the click trigger is attached, and passes the
                // CategoryTreeView.Cancel key together with the button, so the configuration step
                // receives the button as this method has finished building it.
                this.GetServiceActionConfiguration(new string[] {"CategoryTreeView.Cancel"}, _btnCancel);
            }
        }
        
        /// <summary>
        /// Initializes the elements for the view.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then the main form initializer builds its subtree,
            // and OnAfterInitializeElements runs only after that returns, so an override of the
            // hook can work on the elements built by then.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Logic for reevaluation of values for elements bound to the Perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result is never assigned after it is set to null, so the method returns null for
            // any key and element. The current perspective is read into selector but does not
            // affect what is returned, and reading it requires Model to be set.
            IValueWrapper<string> result = null;
            CategoryTreeViewPerspectiveEnum? selector = this.Model.CurrentPerspective;
            return result;
        }
        /// <summary>
        /// Logic for reevaluation of help text for elements bound to the Perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // As with the value variant, the help text result stays null whatever the key or
            // perspective.
            IValueWrapper<string> result = null;
            CategoryTreeViewPerspectiveEnum? selector = this.Model.CurrentPerspective;
            return result;
        }
        /// <summary>
        /// Logic for reevaluation of tool tip for elements bound to the Perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tool tip result likewise stays null, and the perspective read has no effect on
            // it.
            IValueWrapper<string> result = null;
            CategoryTreeViewPerspectiveEnum? selector = this.Model.CurrentPerspective;
            return result;
        }
        
        /// <summary>
        /// Clean elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each element field is reset to its default. Because every initializer builds only
            // while its field is default, the next InitializeElements call creates new instances
            // instead of reusing these.
            _frmMainForm = default(MVCViewForm);
            _scrSubmitJavascriptInitForm = default(MVCViewJavaScript);
            _fdsCategoryTreeViewSearch = default(MVCViewFieldSet);
            _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable = default(MVCViewTable);
            _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1 = default(MVCViewTableRow);
            _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1 = default(MVCViewTableCell);
            _txtQuickSearchText_CategoryTreeView = default(MVCViewTextBox);
            _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2 = default(MVCViewTableCell);
            _btnQuickSearch_CategoryTreeView = default(MVCViewButton);
            _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1 = default(MVCViewLiteral);
            _lnkClearSearch_CategoryTreeView = default(MVCViewLinkButton);
            _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3 = default(MVCViewTableCell);
            _divCategoryTreeViewInfo = default(MVCViewDiv);
            _litdivInfoSpan = default(MVCViewLiteral);
            _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2 = default(MVCViewTableRow);
            _tdCellFilter = default(MVCViewTableCell);
            _lblFilteredBy0Gen = default(MVCViewLabel);
            _tdCellFilterLitSeparator1 = default(MVCViewLiteral);
            _lnkClearFilterP3Gen = default(MVCViewLinkButton);
            _lnkApplyFilterP3Gen = default(MVCViewLinkButton);
            _divInformationDiv = default(MVCViewDiv);
            _divInformationDivTblInformationTable = default(MVCViewTable);
            _divInformationDivTblInformationTableTrWarningMessage = default(MVCViewTableRow);
            _tdcellImage = default(MVCViewTableCell);
            _imgMessageImage = default(MVCViewImage);
            _tdcellInfos = default(MVCViewTableCell);
            _spnSpanWarning = default(MVCViewSpan);
            _divCategoryTreeViewDiv = default(MVCViewDiv);
            _divCategoryTreeViewDivTblCategoryTreeViewTable = default(MVCViewTable);
            _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1 = default(MVCViewTableRow);
            _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1 = default(MVCViewTableCell);
            _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName = default(MVCViewSpan);
            _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2 = default(MVCViewTableRow);
            _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1 = default(MVCViewTableCell);
            _tvCategoryTreeView = default(MVCViewTreeView);
            _fdsCategoryTreeViewSecondarySearch = default(MVCViewFieldSet);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable = default(MVCViewTable);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1 = default(MVCViewTableRow);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1 = default(MVCViewTableCell);
            _txtQuickSearchText_CategoryTreeViewSecondary = default(MVCViewTextBox);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2 = default(MVCViewTableCell);
            _btnQuickSearch_CategoryTreeViewSecondary = default(MVCViewButton);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1 = default(MVCViewLiteral);
            _lnkClearSearch_CategoryTreeViewSecondary = default(MVCViewLinkButton);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3 = default(MVCViewTableCell);
            _divCategoryTreeViewSecondaryInfo = default(MVCViewDiv);
            _litdivSecondaryInfoSpan = default(MVCViewLiteral);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2 = default(MVCViewTableRow);
            _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1 = default(MVCViewTableCell);
            _divCategoryTreeViewSecondaryDiv = default(MVCViewDiv);
            _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable = default(MVCViewTable);
            _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1 = default(MVCViewTableRow);
            _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1 = default(MVCViewTableCell);
            _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName = default(MVCViewSpan);
            _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2 = default(MVCViewTableRow);
            _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1 = default(MVCViewTableCell);
            _tvCategoryTreeViewSecondary = default(MVCViewTreeView);
            _divCategoryTreeViewButtonsDiv = default(MVCViewDiv);
            _tblCategoryTreeViewButtons = default(MVCViewTable);
            _tblCategoryTreeViewButtonsTrRow1 = default(MVCViewTableRow);
            _tblCategoryTreeViewButtonsTrRow1TdCell1 = default(MVCViewTableCell);
            _btnOK = default(MVCViewButton);
            _btnCancel = default(MVCViewButton);
        }
        /// <summary>
        /// Only values that are still unset are filled in. Index calls this after
        /// ProcessIndexBoundArguments, so a bound query argument that produced a value is kept, and
        /// only the missing ones fall back.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // The two selection rules fall back to 0, and the IsIE, IsFiltered and HasMoreResults
            // flags fall back to false.
            if ((Model.SecondaryCategorySelectionRuleToDisplay.HasValue == false))
            {
                Model.SecondaryCategorySelectionRuleToDisplay.Value = 0;
            }
            if ((Model.IsIE.HasValue == false))
            {
                Model.IsIE.Value = false;
            }
            if ((Model.IsFiltered.HasValue == false))
            {
                Model.IsFiltered.Value = false;
            }
            if ((Model.HasMoreResults.HasValue == false))
            {
                Model.HasMoreResults.Value = false;
            }
            if ((Model.CategorySelectionRuleToDisplay.HasValue == false))
            {
                Model.CategorySelectionRuleToDisplay.Value = 0;
            }
        }
        /// <summary>
        /// The body is empty, so the call Index makes before processing the bound arguments leaves
        /// the model unchanged.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        /// <summary>
        /// The form collection is not read by this body, so no posted main-form values are copied
        /// into the model here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Updates the Version of the ReferenceDataBinding objects
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// This function is called by the framework in order to create an 
        /// instance of the controller's main model
        /// </summary>
        protected override CategoryTreeViewModel CreateModel()
        {
            // The model is built with the Index init action and _currentPerspective passed
            // directly. Index instead builds it with a cast that falls back to the enum's default
            // value when _currentPerspective has no value.
            return new CategoryTreeViewModel(CategoryTreeViewInitActionEnum.Index
            , _currentPerspective);
        }
        #region "IndexAction"
        
        [HttpGet()]
        public ActionResult Index(string categTypeCode, string supCategTypeCode, int? categSelectionRule, int? supCategSelectionRule, string extraCallBackArgument, string hasMultiSelection, string filterByCategoryTypeCode, string filterByCategoryCode, int? categorizationCatalogVersion)
        {
            // The arguments are kept in fields because ProcessIndexBoundArguments reads these
            // fields, not the parameters. They are stored even when model storage is disabled, but
            // only the branch below copies them into the model.
            _indexCategTypeCode = categTypeCode;
            _indexSupCategTypeCode = supCategTypeCode;
            _indexCategSelectionRule = categSelectionRule;
            _indexSupCategSelectionRule = supCategSelectionRule;
            _indexExtraCallBackArgument = extraCallBackArgument;
            _indexHasMultiSelection = hasMultiSelection;
            _indexFilterByCategoryTypeCode = filterByCategoryTypeCode;
            _indexFilterByCategoryCode = filterByCategoryCode;
            _indexCategorizationCatalogVersion = categorizationCatalogVersion;
            if (this.ModelStorageEnabled)
            {
                // The order here is fixed: the before hook, construction, the after hook,
                // attributes, bound arguments, then defaults. The context URL is updated last,
                // once the model holds its bound values and defaults.
                this.BeforeModelInstanciation();
                this.Model = new CategoryTreeViewModel(Models.CategoryTreeViewInitActionEnum.Index
                , _currentPerspective.HasValue ? (Models.CategoryTreeViewPerspectiveEnum)_currentPerspective.Value : default(Models.CategoryTreeViewPerspectiveEnum));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // An EmptyResult is what comes back when a check fails on an AJAX request, because
            // only non-AJAX requests get a rendered view on the failure paths.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "CategoryTreeView.Index", while the charge after
            // success prefixes ScreenCode. With ScreenCode "S", for example, the charged key is
            // "S.CategoryTreeView.Index".
            if (this.HasCreditsToPerformAction("CategoryTreeView.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    // The after-action hook runs on whatever IndexInternal returned, including the
                    // empty result of a redirect, and credits are charged only when
                    // IsActionSuccesful reports success afterwards.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoryTreeView.Index", "CategoryTreeView", "CommonBusiness");
                    }
                }
                else
                {
                    // When the before-action hook refuses, IndexInternal is skipped, so InitModel
                    // does not run. A non-AJAX request still receives the view, built from the
                    // current model with its elements initialized.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, the same fallback applies: a message is added,
                // and only a non-AJAX request gets the view rendered from the current model.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            // If InitModel started a redirect, an EmptyResult is returned, and neither elements
            // nor view actions are built.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view renders from the model without
            // building the element tree or the view actions.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }
        protected virtual void ProcessIndexBoundArguments()
        {
            // The categTypeCode and supCategTypeCode arguments feed the primary and secondary type
            // codes to display, and categSelectionRule and supCategSelectionRule feed the primary
            // and secondary selection rules. Every field is assigned even when it is null, before
            // SetModelDefaultValues fills in the values that are missing.
            this.Model.CategoryTypeRefDataCodeToDisplay.Value = _indexCategTypeCode;
            this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value = _indexSupCategTypeCode;
            this.Model.CategorySelectionRuleToDisplay.Value = _indexCategSelectionRule;
            this.Model.SecondaryCategorySelectionRuleToDisplay.Value = _indexSupCategSelectionRule;
            this.Model.ExtraCallBackArgument.Value = _indexExtraCallBackArgument;
            this.Model.HasMultiSelection.Value = _indexHasMultiSelection;
            this.Model.FilterByCategoryTypeCode.Value = _indexFilterByCategoryTypeCode;
            this.Model.FilterByCategoryCode.Value = _indexFilterByCategoryCode;
            this.Model.CategorizationCatalogVersion.Value = _indexCategorizationCatalogVersion;
        }
        #endregion
    }
    #pragma warning restore 1591
}
