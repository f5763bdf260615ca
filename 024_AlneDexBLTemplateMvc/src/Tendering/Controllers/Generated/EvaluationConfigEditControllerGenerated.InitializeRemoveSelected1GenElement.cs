/*
 * Builds the button that removes the selected tie-breaking rules, and holds the overridable
 * lifecycle members of the EvaluationConfigEdit controller: element initialization, clearing of
 * cached element fields, model attribute setup, and three POST actions. The button is created
 * lazily and stored in a field. Its click trigger posts the grid's multi-row selection by AJAX to
 * RemoveSelectedRules. CleanElements nulls the cached element fields so the lazy initializers can
 * build fresh instances. Each POST action runs the same pipeline: ensure a model, bind the form,
 * refresh the reference data version, check credits and a before-action hook, then delegate to a
 * virtual Internal method and charge credits only on success.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;

using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.BusinessObjects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Mvc;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Sentences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto generated controller for EvaluationConfigEdit
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        #region GenElement: RemoveSelected1Gen
        /// <summary>
        /// Initialized the element RemoveSelected1Gen
        /// </summary>
        public virtual void InitializeRemoveSelected1GenElement()
        {
            // The null check makes this initializer idempotent. A second call reuses the existing
            // button, keeping its trigger and registration intact. The button is rebuilt only
            // after CleanElements resets the field to null.
            if (_btnRemoveSelected1Gen == null)
            {
                // One wrapper instance serves as help text, title and visible text. A change to
                // this string therefore shows up in all three places.
                var buttonHelpText = new StringValueWrapper(@"Remove Selected"); //$$$BLTemplate-71
                                        
                // These stay null unless the button text turns out to be a format wrapper with
                // placeholder values, checked below.
                List<Object> originalValues = null;
                StringFormatValueWrapper attributeStringValue = null;
            
                // IsEnabled is fixed once, at creation time. With no current request, the button
                // is enabled whatever the perspective or EvaluationEditable. With a request, all
                // four conditions must hold: the state is not "InEditionAfterPublish", the state
                // is not "InEditionAfterClosedForReplies", the perspective is not View, and
                // EvaluationEditable is present and holds true. For example, a request in any
                // other state, in the Update perspective, with EvaluationEditable true gives an
                // enabled button. The same request with EvaluationEditable null, unset or false
                // gives a disabled one.
                _btnRemoveSelected1Gen = new MVCViewButton("BusinessLine.Tendering.EvaluationConfigEdit.btnRemoveSelected1Gen")
                {
                    Controller = this,
                    Id = "btnRemoveSelected1Gen",
                    IsEnabled = (!base.Model.CurrentRequest.HasValue || 
                                    ((base.Model.CurrentRequest.Value.State.Value != "InEditionAfterPublish") &&
                                    (base.Model.CurrentRequest.Value.State.Value != "InEditionAfterClosedForReplies") &&
                                    (base.Model.CurrentPerspective != EvaluationConfigEditPerspectiveEnum.View) &&
                                    (base.Model.EvaluationEditable != null && base.Model.EvaluationEditable.Value.HasValue && base.Model.EvaluationEditable.Value.Value))
                                    ),
                    ParentElement = _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine,
                    HelpText = buttonHelpText,
                    Title = buttonHelpText,
                    Text = buttonHelpText
                };
                
                // Only a format-wrapper text carries placeholder values. For those, the current
                // values are exported to the client as a data attribute. Plain string text skips
                // this block entirely.
                if(_btnRemoveSelected1Gen.Text is StringFormatValueWrapper)
                {
                    // Each entry pairs an empty index with the placeholder's value. The entries
                    // keep the order of attributeStringValue.Values.
                    originalValues = new List<object>();
                    attributeStringValue = _btnRemoveSelected1Gen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> cVal in attributeStringValue.Values)
                    {
                        // A wrapper without a value contributes an empty string rather than being
                        // dropped. This keeps the list length equal to the number of placeholders;
                        // for example, three placeholders with the second unset give values "a",
                        // "", "c".
                        originalValues.Add(new{index = String.Empty, value = cVal.HasValue ? cVal.Value : String.Empty});
                    }
                    
                    // The list of anonymous objects is serialized into an HTML-attribute-ready
                    // string under data-sentencevalues on the button.
                    _btnRemoveSelected1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(originalValues);
                }

                //AddAction
				_btnRemoveSelected1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
															{
																AreaName = AREA_NAME,
																ControllerName = "EvaluationConfigEdit",
																ActionName = "RemoveSelectedRules",
                                                                UseAjax = true,
                                                                BlockForm = true,
                                                                Method = HttpVerbs.Post,
                                                                Arguments = new MVCViewArgumentCollection
                                                                    {
                                                                        new MVCViewArgument
                                                                        {
                                                                               // The argument is resolved on the client from the
                                                                               // grid whose id comes from GetId("grdGridRules").
                                                                               // MultiSelection lets it carry all checked rows, not
                                                                               // just one, under the name grdGridRulesSelection.
                                                                               // The trigger posts this by AJAX to
                                                                               // RemoveSelectedRules and blocks the form while the
                                                                               // request runs.
                                                                               Name = "grdGridRulesSelection", 
                                                                               Value = new MVCViewSelectionArgumentValue { 
                                                                                                                            GridId = this.GetId("grdGridRules"),
                                                                                                                            MultiSelection = true,
                                                                                                                            
																																		}
                                                                        },
																		
                                                                    }
																		
															});
			// Called only after the click trigger is attached, so the configuration lookup for the
			// "EvaluationConfigEdit.RemoveSelectedRules" key receives the fully built button.
			GetServiceActionConfiguration(new List<string>() { "EvaluationConfigEdit.RemoveSelectedRules" }, _btnRemoveSelected1Gen);

                // The button is registered under "RemoveSelected1Gen", the element name without
                // the "btn" prefix that its Id carries. Lookups by element name must use this key.
                AddViewElementInstance("RemoveSelected1Gen", _btnRemoveSelected1Gen);
            }            
        }
        #endregion
        #region Overrided Methods.
        
        /// <summary>
        /// Raises an event after the controller has initialized all of its elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are initialized first, then the main form. OnAfterInitializeElements
            // runs last, so handlers attached there see the elements built by both earlier steps.
            base.InitializeElements();
                
            InitializeMainFormElement();
    
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Raises an event after an element has been initialized
        /// </summary>
        protected virtual void OnAfterCriteriaElementHasInitialized(MVCViewFlatTree element)
        {
        }


        /// <summary>
        /// Each perspective case breaks without assigning, so this returns null for Default,
        /// Update, View and any other value. Derived controllers override it to supply
        /// per-perspective placeholder values for the given key and element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            // The switch lists the three perspectives as the place for per-perspective branches.
            // As written, no branch changes the result.
            switch (base.Model.CurrentPerspective)
            {
                
                case EvaluationConfigEditPerspectiveEnum.Default:
                    break;

                case EvaluationConfigEditPerspectiveEnum.Update:
                    break;

                case EvaluationConfigEditPerspectiveEnum.View:
                    break;

            }
            return value;
        }	

        /// <summary>
        /// As with the placeholder value, every branch leaves the help text null. Only an override
        /// yields a non-null result.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            // A perspective outside the listed cases falls through the switch and also returns
            // null.
            switch (base.Model.CurrentPerspective)
            {
                
                case EvaluationConfigEditPerspectiveEnum.Default:
                    break;

                case EvaluationConfigEditPerspectiveEnum.Update:
                    break;

                case EvaluationConfigEditPerspectiveEnum.View:
                    break;

            }
            return value;
        }
        
        /// <summary>
        /// The tooltip placeholder likewise resolves to null in all perspectives unless a derived
        /// class overrides this method.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            // The choice depends only on Model.CurrentPerspective; the key is not consulted in
            // this implementation.
            switch (base.Model.CurrentPerspective)
            {
                
                case EvaluationConfigEditPerspectiveEnum.Default:
                    break;

                case EvaluationConfigEditPerspectiveEnum.Update:
                    break;

                case EvaluationConfigEditPerspectiveEnum.View:
                    break;

            }
            return value;
        }

        /// <summary>
        /// Cleans all elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each field cleared here is tested for null by its own lazy initializer, like the
            // button initializer above. After this call, the next InitializeElements builds new
            // element instances instead of reusing stale ones with old enabled states or parents.
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _fdsGeneralSettingsRegion = null;
            _fdsGeneralSettingsRegionTblGeneralSettings = null;
            _trRowDefineEval = null;
            _trRowDefineEvalTdCell1 = null;
            _lblDefineEvaluationModelForThisPrGen = null;
            _trRowDefineEvalTdCell2 = null;
            _rdbgDefineEvaluation = null;
            _trRowDefineEvalTdCell3 = null;
            _trRowDefinitionType = null;
            _trRowDefinitionTypeTdCell1 = null;
            _lblBasicEvaluationCriterionGen = null;
            _trRowDefinitionTypeTdCell2 = null;
            _selDefinitionType = null;
            _trRowDefinitionTypeTdCell3 = null;
            _trRowEvaluationMethod = null;
            _trRowEvaluationMethodTdCell1 = null;
            _lblEvaluationMethodGen = null;
            _trRowEvaluationMethodTdCell2 = null;
            _selEvaluationMethod = null;
            _trRowEvaluationMethodTdCell3 = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell1 = null;
            _lblPublishEvaluationCriteriaToBidGen = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell2 = null;
            _rdbgPublishEvaluationSystemToBidders = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell3 = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1 = null;
            _lblAwardWillBeMadeByLotLabel = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2 = null;
            _rdbgAwardWillBeMadeByLot = null;
            _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell3 = null;
			// The evaluation e-auction row fields are cleared in the same way as the surrounding
			// general settings rows.
			_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction = null;
			_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1 = null;
			_lbllabel_UseEvaluationEAuction = null;
			_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2 = null;
			_rdbgfield_UseEvaluationEAuction = null;
			_fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell3 = null;
            _trRowEvaluationItems = null;
            _trRowEvaluationItemsTdCell1 = null;
            _fdsEvaluationItemsP2Gen = null;
            _fdsEvaluationItemsP2GenTblTableEvaluationItems = null;
            _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 = null;
            _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 = null;
            _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1 = null;
            _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1 = null;
            _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules = null;
            _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1 = null;
            _fdsEvalRules = null;
            _fdsEvalRulesTblEvalCriteria = null;
            _trRowSelectEvalSystem = null;
            _trRowSelectEvalSystemTdCell1 = null;
            _lblEvaluationSystemGen = null;
            _trRowSelectEvalSystemTdCell2 = null;
            _lkpEvalSystemSelect = null;
            _hdnEvalSystemSelectHidden = null;
            _txtEvalSystemSelectText = null;
            _btnEvalSystemSelectButton = null;
            _lkpEvalSystemSelectAcplAutocompleteEvalSystemSelectSpnitem = null;
            _trRowSelectEvalSystemTdCell3 = null;
            _trRowWeightingModels = null;
            _trRowWeightingModelsTdCell1 = null;
            _trRowWeightingModelsTdCell1Brkbr1 = null;
            _spnPleaseSelectOneOfTheFollowingWGen = null;
            _trRowWeightingModelsTdCell1Brkbr2 = null;
            _trRowWeightingModelsTdCell1Brkbr3 = null;
            _trRowVariables = null;
            _trRowVariablesTdCell1 = null;
            _trRowVariablesTdCell1Brkbr1 = null;
            _spnThisEvaluationSystemHasSomeVarGen = null;
            _trRowVariablesTdCell1Brkbr2 = null;
            _trRowVariablesTdCell1Brkbr3 = null;
            _trRowCriteria = null;
            _trRowCriteriaTdCell1 = null;
            _trRowCriteriaTdCell1Brkbr1 = null;
            _spnHereTheEvaluationCriteriaIsHieGen = null;
            _spnHereIsPresentedTheEvaluationCrGen = null;
            _trRowCriteriaTdCell1Brkbr2 = null;
            _trRowCriteriaTdCell1Brkbr3 = null;
            // The criteria flat tree and its button container are cleared, so the criteria tree is
            // rebuilt on the next initialization.
            _fltCriteria = null;
            _divSimpleCriteriaButtons = null;
            _btnCheckSumGen = null;
            _btnRemoveSelectedGen = null;
            _btnAddTopLevelItemGen = null;
            _fdsEvalRulesTblEvalCriteriaTrSeparator2 = null;
            _fdsEvalRulesTblEvalCriteriaTrSeparator2TdCell1 = null;
            _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText = null;
            _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1 = null;
            _spnInCaseOfATieBetweenTwoOrMoreReGen = null;
            _trRowTieBreakingRules = null;
            _trRowTieBreakingRulesTdCell1 = null;
            _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules = null;
            _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1 = null;
            _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1 = null;
            _lblDefineTieBreakingRulesGen = null;
            _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2 = null;
            _rdbgDefineTieBreakingRulesP2Gen = null;
            _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3 = null;
            // The tie-breaking grid row and the button line are cleared here. The button line
            // serves as ParentElement of the remove button, so the two are cleared together.
            _trRowRowTieBreakingRulesGrid = null;
            _trRowRowTieBreakingRulesGridTdCell1 = null;
            _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine = null;
            _btnAddRuleGen = null;
            // The remove-selected-rules button built in this file. Clearing it lets the null check
            // in its initializer pass again.
            _btnRemoveSelected1Gen = null;            
        }

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Lots gets a fresh root node and has its child collection initialized immediately, so
            // code can add lot nodes to it without further setup.
            base.Model.Lots.Value = new NodeBase<LotModelValueNode>();
            base.Model.Lots.Value.InitializeChildNodes();

            // The current evaluation and the current evaluation item start as new empty models
            // rather than null.
            base.Model.CurrentEval.Value = new EvaluationConfigModel();
            base.Model.CurrentEvalItem.Value = new EvaluationConfigItemModel();
            
            // The search result roots are created without InitializeChildNodes, unlike Lots and
            // FilteredQuestionsList.
            base.Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
                    
            base.Model.WeightingModels.Value = new NodeBase<WeightingModelSearchQueryResultSetModelValueNode>();
            
            // The filtered questions root gets its child collection initialized, like Lots.
            base.Model.FilteredQuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
            base.Model.FilteredQuestionsList.Value.InitializeChildNodes();
        }

		/// <summary>
        /// Handles the action 'AddTopCriteriaItem'.
        /// </summary>
		[HttpPost]
		public ActionResult AddTopCriteriaItem(FormCollection frmData)
		{
            // A model is created here only when model storage is disabled and no model exists yet.
            // With storage enabled, a null model is left as it is at this point.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            
            // Posted values are bound before the JSON payload and reference data steps, so those
            // later steps work on the submitted state.
            UpdateValueNodes(frmData);

            // The raw evaluation JSON from the form is kept in a field for
            // AddTopCriteriaItemInternal or an override to read.
            _addTopCriteriaItemViewModelsDataJSONStringEvaluation = Convert.ToString(this.Request.Form["viewModelsDataJSONStringEvaluation"]);


            // Runs before the credit check, so the reference data version is refreshed even when
            // the action is then refused.
            MainFormUpdateReferenceDataVersionNorm();            

			// EmptyResult is what an AJAX caller receives when the credit check or the
			// before-action hook fails. Only non-AJAX requests get the view re-rendered.
			ActionResult retValue = new EmptyResult();

			// The credit key is "EvaluationConfigEdit.AddTopCriteriaItem". The key used to charge
			// credits below adds ScreenCode as a prefix.
			if (this.HasCreditsToPerformAction("EvaluationConfigEdit.AddTopCriteriaItem"))
			{
				// A false result from the before-action meta action skips the Internal call and
				// the after-action hook entirely.
				if (this.ExecuteBeforeActionMetaAction("AddTopCriteriaItem"))
				{
					// The after-action hook runs whatever the Internal method returned. Credits
					// are charged only when IsActionSuccesful reports success afterwards.
					retValue = AddTopCriteriaItemInternal(frmData);

					this.ExecuteAfterActionMetaAction("AddTopCriteriaItem");
					if (IsActionSuccesful())
					{
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.AddTopCriteriaItem", "EvaluationConfigEdit", "BusinessLine");
					}
				}
				else
				{
					// The failure message is queued in both cases. A non-AJAX request also
					// rebuilds the elements and renders the full view, so the message can be
					// shown.
					this.AddExecuteBeforeActionFailedMessage("AddTopCriteriaItem");
				    if (!this.Request.IsAjaxRequest())
				    {
				        this.InitializeElements();
				        retValue = View(ViewName, this.Model);
				    }
				}
			} 
			else
			{
				// On insufficient credits, a non-AJAX request is answered with the full view,
				// while an AJAX request gets the EmptyResult together with the queued message.
				this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retValue = View(ViewName, this.Model);
                }
			}

            
			return retValue; 
		}

        /// <summary>
		/// Performs the auto generate code responsible for 'AddTopCriteriaItem'.
        /// </summary>
        protected virtual ActionResult AddTopCriteriaItemInternal(FormCollection frmData)
        {
			// The default implementation only rebuilds the elements and renders the full view with
			// the current model. Overrides supply the actual criteria item logic.
			this.InitializeElements(); 
			return View(ViewName, this.Model);
		}
		

        /// <summary>
        /// Handles the action 'RemoveSelectedCriteriaItems'.
        /// </summary>
		[HttpPost]
		public ActionResult RemoveSelectedCriteriaItems(FormCollection frmData)
		{
            // Same pipeline as AddTopCriteriaItem, with the action key
            // "RemoveSelectedCriteriaItems" used for credits, hooks and the message.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            
            UpdateValueNodes(frmData);

            // The evaluation JSON is stored in a field specific to this action, separate from the
            // fields for AddTopCriteriaItem and CheckSum.
            _removeSelectedCriteriaItemsViewModelsDataJSONStringEvaluation = Convert.ToString(this.Request.Form["viewModelsDataJSONStringEvaluation"]);


            MainFormUpdateReferenceDataVersionNorm();            

			ActionResult retValue = new EmptyResult();

			// Credit gate for this action; on failure the branch below queues the
			// insufficient-credits message.
			if (this.HasCreditsToPerformAction("EvaluationConfigEdit.RemoveSelectedCriteriaItems"))
			{
				if (this.ExecuteBeforeActionMetaAction("RemoveSelectedCriteriaItems"))
				{
					// The after hook and the conditional credit charge follow in the same order as
					// in AddTopCriteriaItem.
					retValue = RemoveSelectedCriteriaItemsInternal(frmData);

					this.ExecuteAfterActionMetaAction("RemoveSelectedCriteriaItems");
					if (IsActionSuccesful())
					{
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.RemoveSelectedCriteriaItems", "EvaluationConfigEdit", "BusinessLine");
					}
				}
				else
				{
					// AJAX callers get EmptyResult and the queued message. Other callers get the
					// re-rendered view.
					this.AddExecuteBeforeActionFailedMessage("RemoveSelectedCriteriaItems");
				    if (!this.Request.IsAjaxRequest())
				    {
				        this.InitializeElements();
				        retValue = View(ViewName, this.Model);
				    }
				}
			} 
			else
			{
				this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retValue = View(ViewName, this.Model);
                }
			}

            
			return retValue; 
		}

        /// <summary>
		/// Performs the auto generate code responsible for 'RemoveSelectedCriteriaItems'.
        /// </summary>
        protected virtual ActionResult RemoveSelectedCriteriaItemsInternal(FormCollection frmData)
        {
			// The default only re-renders. Any removal of the selected criteria items has to come
			// from an override.
			this.InitializeElements(); 
			return View(ViewName, this.Model);
		}
		

        /// <summary>
        /// Handles the action 'CheckSum'.
        /// </summary>
		[HttpPost]
		public ActionResult CheckSum(FormCollection frmData)
		{
            // CheckSum follows the same pipeline again under the key "CheckSum".
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            
            UpdateValueNodes(frmData);

            // The evaluation JSON for this action is kept in its own field for CheckSumInternal.
            _checkSumViewModelsDataJSONStringEvaluation = Convert.ToString(this.Request.Form["viewModelsDataJSONStringEvaluation"]);


            MainFormUpdateReferenceDataVersionNorm();            

			ActionResult retValue = new EmptyResult();

			// The credits are checked before the before-action hook, so a controller without
			// credits never runs the hook.
			if (this.HasCreditsToPerformAction("EvaluationConfigEdit.CheckSum"))
			{
				if (this.ExecuteBeforeActionMetaAction("CheckSum"))
				{
					// When the hook allows it, CheckSumInternal produces the result, and the after
					// hook and the conditional credit charge then run.
					retValue = CheckSumInternal(frmData);

					this.ExecuteAfterActionMetaAction("CheckSum");
					if (IsActionSuccesful())
					{
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.CheckSum", "EvaluationConfigEdit", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("CheckSum");
				    if (!this.Request.IsAjaxRequest())
				    {
				        this.InitializeElements();
				        retValue = View(ViewName, this.Model);
				    }
				}
			} 
			else
			{
				// Same fallback as in the other actions: a queued message, plus a full view only
				// for non-AJAX requests.
				this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retValue = View(ViewName, this.Model);
                }
			}

            
			return retValue; 
		}

        /// <summary>
		/// Performs the auto generate code responsible for 'CheckSum'.
        /// </summary>
        protected virtual ActionResult CheckSumInternal(FormCollection frmData)
        {
			// The default re-initializes the elements and renders the view. Overrides add any
			// checksum logic.
			this.InitializeElements(); 
			return View(ViewName, this.Model);
		}

        #endregion
	}
}
