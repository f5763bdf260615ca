/*
 * Builds the bottom button bar of the question evaluation configuration page and handles the
 * page's form actions. The element builders create a table, a row and a cell under the bottom div.
 * Each element is cached in a field and skipped when that field is already set. The cell holds a
 * Cancel button, which calls an action by Ajax GET, and a Confirm button, which posts the form
 * back. InitializeElements runs the base setup, then the main form, then the after-initialize
 * hook, and CleanElements nulls the element fields so the next build starts over. Confirm,
 * UseTheSameScoring4AllItemsChanged and ScaleIntervalChanged share one flow: load the model if
 * needed, apply form data, check credits and the before-action step, run the overridable Internal
 * method, and charge credits only when the action succeeded.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Common.Enums;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Enums;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.WorkGroups.Controllers;
    using AlneDex.Mvc.Marketplace.WorkGroups.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.WorkGroups.Enums;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.Extensions;

    public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<QuestionEvaluationConfigModel>
    {

        #region Composite elements initialization section.

        /// <summary>
        /// Initializes the divButtonsBottom_tblButtonsTable composite element.
        /// </summary>
        public virtual void InitializeButtonsBottomButtonsTableElement()
        {
            // Lazy-initialization guard: a table that already exists is kept as is, so repeated
            // calls to InitializeElements reuse it until CleanElements nulls the field.
            if(_divButtonsBottomTblButtonsTable != null)
                return;

            // ParentElement is read from _divButtonsBottom at this moment, so the bottom div must
            // be built before this method runs; otherwise the table gets a null parent.
            _divButtonsBottomTblButtonsTable = new MVCViewTable((string)null)
            {
                Controller = this,
                Id = "divButtonsBottom_tblButtonsTable",
                ParentElement = _divButtonsBottom
            };

            // The collection must exist before the row is added below; a table that was already
            // built keeps its own children, because the guard returns first.
            _divButtonsBottomTblButtonsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #region divButtonsBottom_tblButtonsTable_trRow1 static inner element initialization section.

            // The table field is assigned before this call, so the row picks the table up as its
            // ParentElement. Calling the row initializer on its own first would give the row a
            // null parent.
            InitializeButtonsBottomButtonsTableRow1Element();
            // Adds whatever row the field holds, including one built earlier elsewhere. In that
            // case the row keeps the parent it was given then.
            _divButtonsBottomTblButtonsTable.ChildElements.Add(_divButtonsBottomTblButtonsTableTrRow1);
            #endregion
        }
        
        #endregion
        #region Static inner elements initialization section.

        /// <summary>
        /// Initializes the divButtonsBottom_tblButtonsTable_trRow1 inner static element.
        /// </summary>
		public virtual void InitializeButtonsBottomButtonsTableRow1Element()
        {
            // Same guard as the table: an existing row is reused and none of the settings below
            // are applied again.
            if(_divButtonsBottomTblButtonsTableTrRow1 != null)
                return;

            // The parent is taken from the table field, which is only non-null when the table
            // initializer has already run.
            _divButtonsBottomTblButtonsTableTrRow1 = new MVCViewTableRow((string)null)
            {
                Controller = this,
                Id = "divButtonsBottom_tblButtonsTable_trRow1",
                ParentElement = _divButtonsBottomTblButtonsTable
            };

            // Rows hold cells in their own collection type rather than ChildElements, so the cell
            // must go into Cells.
            _divButtonsBottomTblButtonsTableTrRow1.Cells = new MVCViewTableCellCollection();
            #region divButtonsBottom_tblButtonsTable_trRow1_tdCell2 static inner element initialization section.

            // Builds the cell first so that the field is non-null when it is added to the row.
            InitializeButtonsBottomButtonsTableRow1Cell2Element();
            _divButtonsBottomTblButtonsTableTrRow1.Cells.Add(_divButtonsBottomTblButtonsTableTrRow1TdCell2);
            #endregion
        }

        /// <summary>
        /// Initializes the divButtonsBottom_tblButtonsTable_trRow1_tdCell2 inner static element.
        /// </summary>
		public virtual void InitializeButtonsBottomButtonsTableRow1Cell2Element()
        {
            // An existing cell is kept, together with its buttons.
            if(_divButtonsBottomTblButtonsTableTrRow1TdCell2 != null)
                return;

            // The row field must already be set here for the cell to get a parent; this holds when
            // the method is reached through the row initializer.
            _divButtonsBottomTblButtonsTableTrRow1TdCell2 = new MVCViewTableCell((string)null)
            {
                Controller = this,
                Id = "divButtonsBottom_tblButtonsTable_trRow1_tdCell2",
                ParentElement = _divButtonsBottomTblButtonsTableTrRow1
            };

            // The buttons are added to this collection in order: Cancel first, then Confirm.
            _divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #region btnCancelGen element section

            // The cell field is already assigned, so the Cancel button gets this cell as its
            // ParentElement.
            InitializeCancelGenElement();
            _divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements.Add(_btnCancelGen);
            #endregion
            #region btnConfirmGen element section

            // Confirm goes in after Cancel, so it is the second child of the cell.
            InitializeConfirmGenElement();
            _divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements.Add(_btnConfirmGen);
            #endregion
        }

		/// <summary>
		/// Builds the Cancel button with its text, its click trigger and its service action
		/// settings, unless the button already exists.
		/// </summary>
		public virtual void InitializeCancelGenElement()
        {
            if(_btnCancelGen != null)
                return; // If the element was initialized via previous controller's custom method or through action or in any other way, don't recreate it.

            // One wrapper instance is shared by help text, title and visible text, so all three
            // show the same string.
            IValueWrapper<string> helpText = new StringValueWrapper(@"Cancel");

            _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.QuestionEvaluationConfig.btnCancelGen")
            {
                Controller = this,
                Id = "btnCancelGen",
                ParentElement = _divButtonsBottomTblButtonsTableTrRow1TdCell2,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
            };

            // Only a Text that is a format wrapper gets sentence values. Each value in it becomes
            // an object with an empty contextName and a resolverName. For example, values [a
            // wrapper holding "Total", a wrapper with no value] give [{contextName:"",
            // resolverName:"Total"}, {contextName:"", resolverName:""}].
            if(_btnCancelGen.Text is StringFormatValueWrapper)
            {
                var formatValues = new List<object>();
                var formatValue = _btnCancelGen.Text as StringFormatValueWrapper;
                foreach(var val in formatValue.Values)
                {
                    formatValues.Add(new { 
                        contextName = string.Empty,
                        resolverName = (val as IValueWrapper) != null && val.HasValue ? val.Value : string.Empty
                    });
                }
                // The list is serialized into the data-sentencevalues attribute through the
                // HTML-attribute helper. When Text is not a format wrapper the attribute is not
                // set at all.
                _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
            }

            // Clicking Cancel calls the Cancel action of the QuestionEvaluationConfig controller
            // by Ajax GET and blocks the form while the call runs. The area comes from the
            // AREA_NAME constant, not from the AreaName property that Confirm uses.
            _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "QuestionEvaluationConfig",
                ActionName = "Cancel",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
            });

            // Runs after the text and the trigger are set, and passes the button together with the
            // "QuestionEvaluationConfig.Cancel" key.
            GetServiceActionConfiguration(new string[] { "QuestionEvaluationConfig.Cancel" }, _btnCancelGen);
        }

		/// <summary>
		/// Builds the Confirm button the same way as Cancel, but with a post-back trigger instead
		/// of an action call.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
        {
            // An existing Confirm button is reused, so its text and trigger are not added a second
            // time.
            if(_btnConfirmGen != null)
                return; // If the element was initialized via previous controller's custom method or through action or in any other way, don't recreate it.

            IValueWrapper<string> helpText = new StringValueWrapper(@"Confirm");

            _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.QuestionEvaluationConfig.btnConfirmGen")
            {
                Controller = this,
                Id = "btnConfirmGen",
                ParentElement = _divButtonsBottomTblButtonsTableTrRow1TdCell2,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
            };

            // Same sentence-value serialization as for Cancel, applied only when Text is a format
            // wrapper.
            if(_btnConfirmGen.Text is StringFormatValueWrapper)
            {
                var formatValues = new List<object>();
                var formatValue = _btnConfirmGen.Text as StringFormatValueWrapper;
                foreach(var val in formatValue.Values)
                {
                    formatValues.Add(new { 
                        contextName = string.Empty,
                        resolverName = (val as IValueWrapper) != null && val.HasValue ? val.Value : string.Empty
                    });
                }
                _btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
            }

			// BypassFormSubmit is false, so the form is submitted by Ajax to the Confirm action,
			// which receives it as frmData. Area and controller come from the controller's
			// AreaName and ControllerName properties.
			_btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false, 
				ActionName = "Confirm", 
				UseAjax = true, 
				BlockForm = true
			});
            // Same service-configuration step as for Cancel, keyed on
            // "QuestionEvaluationConfig.Confirm".
            GetServiceActionConfiguration(new string[] { "QuestionEvaluationConfig.Confirm" }, _btnConfirmGen);
        }

        #endregion
        #region Elements initialization and configuration methods section.

        /// <summary>
        /// Initializes the elements on the page, wiring them with the needed events.
        /// </summary>
        public override void InitializeElements()
        {
            #region Main view element initialization section.

            // The base elements are set up first, the main form is built next, and the hook runs
            // last, so an override of OnAfterInitializeElements sees the whole element tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
            #endregion
        }

        /// <summary>
        /// Gets an IValueWrapper containing the current perspective value for the this element.
        /// </summary>
        /// <param name="key">Placeholder key.</param>
        /// <param name="element">Owner element.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns null, so callers get no placeholder value unless a subclass overrides this
            // method.
            IValueWrapper<string> text = null;
            var perspective = Model.CurrentPerspective;
            return text;
        }

        /// <summary>
        /// Gets an IValueWrapper containing the current perspective HelpText for the this element.
        /// </summary>
        /// <param name="key">Placeholder key.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null, so no placeholder help text is supplied unless a subclass overrides
            // this method.
            IValueWrapper<string> helpText = null;
            var perspective = Model.CurrentPerspective;
            return helpText;
        }

        /// <summary>
        /// Gets an IValueWrapper containing the current perspective ToolTip for the this element.
        /// </summary>
        /// <param name="key">Placeholder key.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null, so no placeholder tooltip is supplied unless a subclass overrides this
            // method.
            IValueWrapper<string> title = null;
            var perspective = Model.CurrentPerspective;
            return title;
        }
        
        /// <summary>
        /// Cleans the instance elements
        /// </summary>
        protected virtual void CleanElements()
        {
            #region Elements clear section.

            // Nulling these fields defeats the lazy-initialization guards, so the next
            // InitializeElements rebuilds each cleared element. A field left out of this list
            // would be reused as it stands.
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsDetailsRegionP2Gen = null;
            _fdsDetailsRegionP2GenTblDetailsTable = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow1 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1 = null;
            _lblQuestionLabelGen = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell3 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow2 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1 = null;
            _lblCriterionDescriptorGen = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell3 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow3 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1 = null;
            _lblCriterionWeightGen = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2 = null;
            _nbxCriteriaWeightGen = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell3 = null;
            _trRowConsiderQuestionTotalValueOnly = null;
            _trRowConsiderQuestionTotalValueOnlyTdCell1 = null;
            _lblConsiderOnlyTotalValueForEvaluGen = null;
            _trRowConsiderQuestionTotalValueOnlyTdCell2 = null;
            _rdbgConsiderQuestionTotalValueOnly = null;
            _trRowConsiderQuestionTotalValueOnlyTdCell3 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow5 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1 = null;
            _lblAllowManualInterventionOnEvaluGen = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2 = null;
            _rdbgAllowManualInterventionP2Gen = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell3 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow6 = null;
            _fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1 = null;
            _imgWarnP2Gen = null;
            _spnManualInterventionIsMandatoryFGen = null;
            _trEvalMatrixRow = null;
            _trEvalMatrixRowTdCell1 = null;
            _fdsDetailsRegion1P2Gen = null;
            _fdsDetailsRegion1P2GenTblDetailsTable = null;
            _trRowUseTheSameScoring4AllItems = null;
            _trRowUseTheSameScoring4AllItemsTdCell1 = null;
            _lblUseTheSameScoringForAllAttribuGen = null;
            _trRowUseTheSameScoring4AllItemsTdCell2 = null;
            _chkUseTheSameScoringAllItemsP3Gen = null;
            _trRowUseTheSameScoring4AllItemsTdCell3 = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRow2 = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1 = null;
            _lblTotalValueWillBeCalculatedByGen = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2 = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3 = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1 = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix = null;
            _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1 = null;
            _divEvalMatrix = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1 = null;
            _divButtonsBottom = null;
            _divButtonsBottomTblButtonsTable = null;
            _divButtonsBottomTblButtonsTableTrRow1 = null;
            _divButtonsBottomTblButtonsTableTrRow1TdCell2 = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
            #endregion
        }

        #region Models-related methods section

        /// <summary>
        /// Sets the default Model values. This method does not override model values deserialized through the ServiceManager.DataSource abstraction layer.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        } 
		protected override void InitializeModelAttributes()
		{
            // Replaces any current evaluation with a new, empty
            // EvaluationSystemAssociatedQuestionModel each time model attributes are initialized.
            Model.CurrentEval.Value = new EvaluationSystemAssociatedQuestionModel();
        }

		#endregion
        #region Action handler methods section.
            
        /// <summary>
        /// Handles the Confirm request.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        public ActionResult Confirm(FormCollection frmData)
        {
            // A model is created here only when model storage is off and no model is loaded yet;
            // with storage on, the model is left to that mechanism.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Applies the posted form data before the credit check and the action logic run.
            UpdateValueNodes(frmData);
MainFormUpdateReferenceDataVersionNorm();
            // Stays the result on the Ajax failure paths, so an Ajax caller whose credit or
            // before-action check fails gets an empty response.
            ActionResult oResult = new EmptyResult();
            
            // The credit check uses the plain action key, while the credit charge further down
            // prefixes ScreenCode. For example, ScreenCode "S1" gives
            // "S1.QuestionEvaluationConfig.Confirm".
            if (HasCreditsToPerformAction("QuestionEvaluationConfig.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    // The real work happens in the overridable ConfirmInternal, whose result
                    // becomes the response.
                    oResult = ConfirmInternal(frmData);
                    // The after-action step runs whenever ConfirmInternal returns, whether or not
                    // the action counts as successful.
                    ExecuteAfterActionMetaAction("Confirm");

                    // Credits are charged only when IsActionSuccesful reports success, so a failed
                    // confirm costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QuestionEvaluationConfig.Confirm", "QuestionEvaluationConfig", "BusinessLine");
                    }
                }
                else
                {
                    // Records why the before-action step refused the action.
                    AddExecuteBeforeActionFailedMessage("Confirm");

                    // A full request gets the rebuilt page, so the message can be shown; an Ajax
                    // request keeps the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        oResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Records the shortage of credits; ConfirmInternal is not run.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    // The elements are rebuilt before rendering the page, because the view needs
                    // the element tree.
                    InitializeElements();
                    oResult = View(ViewName, Model);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Handles the Confirm request. Overriding should contain business logic and controller / action handling.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // By default this only rebuilds the elements and renders the current view with the
            // model; an override adds the business logic.
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Handles the UseTheSameScoring4AllItemsChanged request.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        public ActionResult UseTheSameScoring4AllItemsChanged(FormCollection frmData)
        {
            // Same flow as Confirm, with every key and message using
            // "UseTheSameScoring4AllItemsChanged".
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Posted values are applied before the checks, just as in Confirm.
            UpdateValueNodes(frmData);
MainFormUpdateReferenceDataVersionNorm();
            ActionResult oResult = new EmptyResult();
            
            // Credits are checked under
            // "QuestionEvaluationConfig.UseTheSameScoring4AllItemsChanged", and charged with
            // ScreenCode as a prefix only when the action succeeds.
            if (HasCreditsToPerformAction("QuestionEvaluationConfig.UseTheSameScoring4AllItemsChanged"))
            {
                if (ExecuteBeforeActionMetaAction("UseTheSameScoring4AllItemsChanged"))
                {
                    // The result of the overridable Internal method becomes the response.
                    oResult = UseTheSameScoring4AllItemsChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("UseTheSameScoring4AllItemsChanged");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QuestionEvaluationConfig.UseTheSameScoring4AllItemsChanged", "QuestionEvaluationConfig", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UseTheSameScoring4AllItemsChanged");

                    // On an Ajax request the EmptyResult is returned instead of a rebuilt page.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        oResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // On a full request with too few credits the page is rebuilt and rendered;
                // Internal is never called.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    oResult = View(ViewName, Model);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Handles the UseTheSameScoring4AllItemsChanged request. Overriding should contain business logic and controller / action handling.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        protected virtual ActionResult UseTheSameScoring4AllItemsChangedInternal(FormCollection frmData)
        {
            // By default this only redraws the current view; an override supplies the reaction to
            // the change.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the ScaleIntervalChanged request.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        public ActionResult ScaleIntervalChanged(FormCollection frmData)
        {
            // Same flow as Confirm, with every key and message using "ScaleIntervalChanged".
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Posted values are applied before the credit and before-action checks.
            UpdateValueNodes(frmData);
MainFormUpdateReferenceDataVersionNorm();
            ActionResult oResult = new EmptyResult();
            
            // Credits are checked under "QuestionEvaluationConfig.ScaleIntervalChanged", and
            // charged with ScreenCode as a prefix only when IsActionSuccesful returns true.
            if (HasCreditsToPerformAction("QuestionEvaluationConfig.ScaleIntervalChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ScaleIntervalChanged"))
                {
                    // The result of ScaleIntervalChangedInternal is returned unless a check fails
                    // first.
                    oResult = ScaleIntervalChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ScaleIntervalChanged");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QuestionEvaluationConfig.ScaleIntervalChanged", "QuestionEvaluationConfig", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ScaleIntervalChanged");

                    // On an Ajax request the EmptyResult is returned instead of a rebuilt page.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        oResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // On a full request the page is rebuilt so the credit message can be shown.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    oResult = View(ViewName, Model);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Handles the ScaleIntervalChanged request. Overriding should contain business logic and controller / action handling.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        protected virtual ActionResult ScaleIntervalChangedInternal(FormCollection frmData)
        {
            // By default this only rebuilds the elements and returns the current view with the
            // model.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Fills the model with the current view form data.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

        #endregion
        #region OVERRIDES section

        /// <summary>
        /// Creates the model instance for the current init action and perspective.
        /// </summary>
        protected override QuestionEvaluationConfigModel CreateModel()
        {
            // The model is built from the controller's current init action and perspective fields,
            // so these fields must be set before this method is called.
            return new QuestionEvaluationConfigModel(_currentInitAction, _currentPerspective);
        }
        #endregion

        #endregion
    }
}
