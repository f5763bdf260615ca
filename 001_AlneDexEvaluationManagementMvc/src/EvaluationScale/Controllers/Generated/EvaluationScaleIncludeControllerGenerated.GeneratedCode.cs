/*
 * Builds part of the element tree for the evaluation scale include screen and handles its form
 * post. The tree holds the add-interval and refresh-graph buttons and a formula fieldset that
 * hosts an embedded math-function include. Each Initialize method creates its element only once,
 * guarded by a null check, and wires it to a parent held in another field. CleanElements nulls
 * those fields so the next InitializeElements rebuilds the whole tree. InitializeModelAttributes
 * seeds the selected function and language settings. PostForm binds posted values, checks credits
 * and a before-action hook, then calls PostFormInternal, which by default re-initializes elements
 * and renders the view.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;


namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// EvaluationScale Include Controller Generated Class.
    /// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
    {
        #region Generated Code
        /// <summary>
        /// Initializes AddIntervalGen element.
        /// </summary>
        public virtual void InitializeAddIntervalGenElement()
        {
            // The null guard means repeated calls in one controller lifetime return the same
            // button; only CleanElements resets the field so a new button is built.
            if (_btnAddIntervalGen == null)
            {
                // One wrapper instance is shared by the help text, title and text, so all three
                // show the same string.
                var objAddIntervalGenText = new StringValueWrapper("Add Interval");
                // IsVisible is a delegate that is evaluated whenever visibility is read, not at
                // creation time. The button is shown only while Equals(Model.IsEnabled, true)
                // holds. ParentElement reads _tblIntervalsTrRow2TdCell1DivButtons as it stands
                // now, so the buttons container should be initialized before this method runs.
                var objAddIntervalGen = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.btnAddIntervalGen")
                {
                    Controller = this,
                    Id = @"btnAddIntervalGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.IsEnabled, true); }),
                    ParentElement = _tblIntervalsTrRow2TdCell1DivButtons,
                    HelpText = objAddIntervalGenText,
                    Title = objAddIntervalGenText,
                    Text = objAddIntervalGenText
                };
                _btnAddIntervalGen = objAddIntervalGen;

                // This branch only acts when Text is a StringFormatValueWrapper. It then exposes
                // the format parameters to the client as JSON in a data-sentencevalues attribute.
                if (_btnAddIntervalGen.Text is StringFormatValueWrapper)
                {
                    var lstAddIntervalGenTextSentenceValues = new List<object>();
                    StringFormatValueWrapper objAddIntervalGenTextFormatValue = (StringFormatValueWrapper)_btnAddIntervalGen.Text;
                    foreach (var objAddIntervalGenTextFormatParam in objAddIntervalGenTextFormatValue.Values)
                    {
                        // Each format parameter becomes an object with an empty code and its
                        // value, or an empty string when it has none. For example, parameters
                        // ("5", no value) produce [{code "", value "5"}, {code "", value ""}].
                        lstAddIntervalGenTextSentenceValues.Add(new { sentenceParameterCode = "", sentenceParameterValue = objAddIntervalGenTextFormatParam.HasValue ? objAddIntervalGenTextFormatParam.Value : string.Empty });
                    }

                    // The list is serialized through the HTML-attribute helper so the JSON can sit
                    // inside the attribute value.
                    _btnAddIntervalGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstAddIntervalGenTextSentenceValues);
                }

                // A click posts back by AJAX to the AddInterval action of this controller's own
                // area and controller. It submits the form, since BypassFormSubmit is false, and
                // blocks the form until the response arrives.
                _btnAddIntervalGen.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"AddInterval",
                    UseAjax = true,
                    BlockForm = true

                });

                // The button is passed with the "EvaluationScaleInclude.AddInterval" key after its
                // trigger is attached, so the configuration sees the fully wired element.
                GetServiceActionConfiguration(new[] { "EvaluationScaleInclude.AddInterval" }, _btnAddIntervalGen);
            }
        }
        /// <summary>
        /// Initializes RefreshButton element.
        /// </summary>
        public virtual void InitializeRefreshButtonElement()
        {
            if (_btnRefreshButton == null)
            {
                var objRefreshButtonText = new StringValueWrapper("Refresh Graph");
                // The refresh button is visible only while the scale in edition has an intervals
                // value. Its click reuses the IntervalChanged action instead of a dedicated
                // refresh action.
                var objRefreshButton = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.btnRefreshButton")
                {
                    Controller = this,
                    Id = @"btnRefreshButton",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ScaleInEdition.Value.Intervals.HasValue; }),
                    ParentElement = _tblIntervalsTrRow2TdCell1DivButtons,
                    HelpText = objRefreshButtonText,
                    Title = objRefreshButtonText,
                    Text = objRefreshButtonText
                };
                _btnRefreshButton = objRefreshButton;

                if (_btnRefreshButton.Text is StringFormatValueWrapper)
                {
                    var lstRefreshButtonTextSentenceValues = new List<object>();
                    StringFormatValueWrapper objRefreshButtonTextFormatValue = (StringFormatValueWrapper)_btnRefreshButton.Text;
                    foreach (var objRefreshButtonTextFormatParam in objRefreshButtonTextFormatValue.Values)
                    {
                        lstRefreshButtonTextSentenceValues.Add(new { sentenceParameterCode = "", sentenceParameterValue = objRefreshButtonTextFormatParam.HasValue ? objRefreshButtonTextFormatParam.Value : string.Empty });
                    }

                    _btnRefreshButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstRefreshButtonTextSentenceValues);
                }

                _btnRefreshButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"IntervalChanged",
                    UseAjax = true,
                    BlockForm = true

                });

                // The configuration key matches the IntervalChanged action the click posts to,
                // keeping the button's configuration and its postback target aligned.
                GetServiceActionConfiguration(new[] { "EvaluationScaleInclude.IntervalChanged" }, _btnRefreshButton);
            }
        }
        /// <summary>
        /// Initializes FormulaRegion element.
        /// </summary>
        public virtual void InitializeFormulaRegionElement()
        {
            if (_fdsFormulaRegion == null)
            {
                var objFormulaRegionLegend = new StringValueWrapper("Formula Edition");
                // The fieldset is visible only when the scale's definition type has a value equal
                // to Formula. When no definition type is set, or any other type is set, the whole
                // formula region is hidden.
                var objFormulaRegion = new MVCViewFieldSet("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.fdsFormulaRegion")
                {
                    Controller = this,
                    Id = @"fdsFormulaRegion",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.ScaleInEdition.Value.DefinitionType.HasValue && Equals(Model.ScaleInEdition.Value.DefinitionType.Value, ScaleDefinitionTypeDataContract.Formula)); }),
                    ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1,
                    HelpText = objFormulaRegionLegend,
                    Title = objFormulaRegionLegend,
                    Legend = objFormulaRegionLegend,
                    SentenceCode = "EvaluationManagement.EvaluationScale.EvaluationScaleInclude.fdsFormulaRegion.ScreenElementHelpText"
                };
                _fdsFormulaRegion = objFormulaRegion;

                // _fdsFormulaRegion is assigned before this step because the include initializer
                // reads it as its parent. The include is created before being added, so a real
                // element goes into the collection rather than null.
                _fdsFormulaRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFormulaRegionFormulaEditionElement();
                _fdsFormulaRegion.ChildElements.Add(_fdsFormulaRegionIncFormulaEdition);
            }
        }
        /// <summary>
        /// Initializes FormulaRegionFormulaEditionRegion element.
        /// </summary>
        public virtual void InitializeFormulaRegionFormulaEditionElement()
        {
            if (_fdsFormulaRegionIncFormulaEdition == null)
            {
                // The include hosts the math-function edit controller and its model inside this
                // screen's model type, and renders into the element with id "RenderElement".
                var objFormulaRegionFormulaEdition = new MVCViewInclude<MathFunctionEditController, MathFunctionEditModel, EvaluationScaleIncludeModel>("")
                {
                    Controller = this,
                    Id = @"fdsFormulaRegion_incFormulaEdition",
                    Name = @"fdsFormulaRegion_incFormulaEdition",
                    ParentElement = _fdsFormulaRegion,
                    RenderElementId = @"RenderElement"
                };
                _fdsFormulaRegionIncFormulaEdition = objFormulaRegionFormulaEdition;

                // The model creator is built with the Model instance present at this moment.
                _fdsFormulaRegionIncFormulaEdition.ModelCreator = new EvaluationScaleIncludeFormulaEditionModelCreator(Model);
            }
        }
        /// <summary>
        /// Initialize controls only not the sub elements of current view.
        /// </summary>
        public override void InitializeElements()
        {
            // Order matters here: base elements come first, then the main form tree, then the
            // after-initialize hook, then the culture update. The culture update uses the language
            // currently held in MultiLanguageSelected.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        /// <summary>
        /// Initials the perspective place holder value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has only a default branch, so every perspective yields null here.
            // Overrides can return a placeholder for particular perspectives.
            IValueWrapper<string> wrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }
            return wrapper;
        }

        /// <summary>
        /// Initials the perspective place holder help text.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // As with the placeholder value, every perspective returns null unless an override
            // supplies a help text.
            IValueWrapper<string> wrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }
            return wrapper;
        }
        /// <summary>
        /// Initials the perspective place holder tool tip.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Every perspective returns null for the tool tip unless an override supplies one.
            IValueWrapper<string> wrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }
            return wrapper;
        }

        /// <summary>
        /// Cleans the elements of the page.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling every element field defeats the null guards in the Initialize methods. The
            // next InitializeElements then builds fresh elements instead of returning the ones
            // already created.
            _frmMainForm = null;

            _tblRenderElement = null;
            _tblRenderElementTrRow4 = null;
            _tblRenderElementTrRow4TdCell1 = null;
            _tblRenderElementTrRow4TdCell1TblTable1 = null;
            _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow = null;
            _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow = null;
            _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell = null;
            _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline = null;
            _tblRenderElementTrRow4TdCell1TblTable1TrRow1 = null;
            _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            _fdsScaleDetailsP2Gen = null;
            _tblScaleDetails = null;
            _tblScaleDetailsTrRowEvalSystem = null;
            _tblScaleDetailsTrRowEvalSystemTdCell1 = null;
            _lblEvaluationSystemGen = null;
            _tblScaleDetailsTrRowEvalSystemTdCell2 = null;
            _lkpEvalSystem = null;
            _hdnEvalSystemHidden = null;
            _txtEvalSystemText = null;
            _btnEvalSystemButton = null;
            _lkpEvalSystemAcplAutoComplete1Spnitem = null;
            _tblScaleDetailsTrRowEvalSystemTdCell3 = null;
            _tblScaleDetailsTrRowName = null;
            _tblScaleDetailsTrRowNameTdCell1 = null;
            _lblScaleNameLabelGen = null;
            _tblScaleDetailsTrRowNameTdCell2 = null;
            _txtRowDefinitionTypeScaleNameGen = null;
            _tblScaleDetailsTrRowNameTdCell3 = null;
            _tblScaleDetailsTrRowLabel = null;
            _tblScaleDetailsTrRowLabelTdCell1 = null;
            _lblScaleLabelLabel = null;
            _tblScaleDetailsTrRowLabelTdCell2 = null;
            _txtRowDefinitionTypeScaleLabel = null;
            _tblScaleDetailsTrRowLabelTdCell3 = null;
            _tblScaleDetailsTrRowDescription = null;
            _tblScaleDetailsTrRowDescriptionTdCell1 = null;
            _lblDescriptionAndUsageGen = null;
            _tblScaleDetailsTrRowDescriptionTdCell2 = null;
            _txaRowDefinitionTypeDescriptionGen = null;
            _tblScaleDetailsTrRowDescriptionTdCell3 = null;
            _tblScaleDetailsTrRowInputType = null;
            _tblScaleDetailsTrRowInputTypeTdCell1 = null;
            _lblScaleInputTypeGen = null;
            _tblScaleDetailsTrRowInputTypeTdCell2 = null;
            _selInputType = null;
            _tblScaleDetailsTrRowInputTypeTdCell3 = null;
            _tblScaleDetailsTrRowDefinitionType = null;
            _tblScaleDetailsTrRowDefinitionTypeTdCell1 = null;
            _lblDefineScaleByGen = null;
            _tblScaleDetailsTrRowDefinitionTypeTdCell2 = null;
            _selScaleDefinitionType = null;
            _tblScaleDetailsTrRowDefinitionTypeTdCell3 = null;
            _trRowAssignLabelsToScores = null;
            _trRowAssignLabelsToScoresTdCell1 = null;
            _lblAssignLabelsToScoresqualitativGen = null;
            _trRowAssignLabelsToScoresTdCell2 = null;
            _rdbgAssignLabelsToScores = null;
            _trRowAssignLabelsToScoresTdCell3 = null;
            _tblScaleDetailsTrSeparator = null;
            _tblScaleDetailsTrSeparatorTdSeparator = null;
            _fdsIntervalsRegion = null;
            _fdsIntervalsRegionTblContainer = null;
            _fdsIntervalsRegionTblContainerTrRow1 = null;
            _fdsIntervalsRegionTblContainerTrRow1TdCell1 = null;
            _tblIntervals = null;
            _tblIntervalsTrRow1 = null;
            _tblIntervalsTrRow1TdCell1 = null;
            _tblIntervalsTrRow1TdCell1TblIntervals = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries = null;
            _spnInputBoundariesGen = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore = null;
            _spnMatchingScoreGen = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels = null;
            _spnScoreLabelsGen = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary = null;
            _spnInputLeftBoundaryinclusiveGen = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary = null;
            _spnInputRightBoundaryexclusiveGen = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore = null;
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels = null;
            _tblIntervalsTrRow1TdCell2 = null;
            _divGraphicRepresentation = null;
            _divGraphicRepresentationTblGraph = null;
            _tblIntervalsTrRow2 = null;
            _tblIntervalsTrRow2TdCell1 = null;
            _tblIntervalsTrRow2TdCell1DivButtons = null;
            _btnRemoveSelectedGen = null;
            _btnAddIntervalGen = null;
            _btnRefreshButton = null;
            // The fieldset and the formula include inside it are both cleared, so the include is
            // rebuilt with a model creator bound to the current Model.
            _fdsFormulaRegion = null;
            _fdsFormulaRegionIncFormulaEdition = null;

        }

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // No default values set.
        }

        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces the selected function with a new empty MathFunctionModel,
            // discarding any previous selection.
            Model.SelectedFunction.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModel();
            // The selected language is reset to the name of the current request culture.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The language list is built only when it has no value yet, so an existing list is
            // kept as is. Otherwise each allowed language code becomes one string node, in the
            // order the helper yields them.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (string lang in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(lang));
                }
            }
        }

        /// <summary>
        /// Posts the EvaluationScaleIncludeForm form.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        public ActionResult PostForm(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and no model exists.
            // With storage enabled, this method creates none.
            if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted values are bound first so that the culture update and the reference-data step
            // both see the language and fields the user just submitted.
            this.UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback. An AJAX request that fails the credit check or the
            // before-action hook gets an empty result, with only the added message.
            ActionResult actionResult = new EmptyResult();
            // The credit check gates everything: without credits neither the hook nor
            // PostFormInternal runs.
            if (this.HasCreditsToPerformAction("EvaluationScaleInclude.PostForm"))
            {
                if (this.ExecuteBeforeActionMetaAction("PostForm"))
                {
                    actionResult = PostFormInternal(frmData);

                    // The after-action hook runs once PostFormInternal has returned, whether or
                    // not the action succeeded.
                    ExecuteAfterActionMetaAction("PostForm");

                    // Credits are charged only when the action is reported successful, so a failed
                    // post consumes nothing.
                    if (IsActionSuccesful())
                    {
                        // The credit key is the screen code plus a fixed suffix. For example, a
                        // ScreenCode of "SC1" gives "SC1.EvaluationScaleInclude.PostForm".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.PostForm", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PostForm");

                    // Only full-page requests rebuild the elements and re-render the view with the
                    // message. AJAX requests keep the EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }


            return actionResult;
        }

        /// <summary>
        /// Posts the EvaluationScaleIncludeForm form execute the logic.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>The result returned by the web method</returns>
        protected virtual ActionResult PostFormInternal(FormCollection frmData)
        {
            // By default the elements are rebuilt and the same view is rendered with the bound
            // model. Subclasses override this to run real post logic.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        #endregion
    }
}
