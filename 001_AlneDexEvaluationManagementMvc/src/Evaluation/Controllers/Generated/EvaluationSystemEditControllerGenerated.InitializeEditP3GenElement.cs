/*
 * Builds parts of the element tree for the evaluation system edit view. Two methods return a new
 * Edit or View link for one math function variable row, and both links open the same modal support
 * dialog for that variable. The other methods build the variables table's third row: row, then
 * cell, then button line, then the Remove Selected and Add Variable buttons. Each of these stores
 * its element in a field and creates it only while that field is null. Each parent calls the
 * initializer for its child before adding the child field, so the fields are filled from the top
 * down and the elements are wired together.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Baseline;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Configurator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.MicroTask;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Timetable;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Timetable.Day;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Timetable.Week;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.Workflows;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ElementsTreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ListElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.MicroTaskElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.ProcessQueueElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.SearchElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Day;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Schedule;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Timetable.Week;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements.Workflows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DomainSpecific.Controller.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DomainSpecific.Generic.Span.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DomainSpecific.WizardElement.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Baseline;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Funnel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Line;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Live;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.Pie;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataChart.TimetableBarChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Handlers;
using Fenlalio.CommonLibrary.ServiceContracts.Services.Client;
using Fenlalio.CommonLibrary.ServiceContracts.Services.Configuration;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.ServiceContracts.Services.SharedServices.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Boolean;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Dictionary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Enumerable;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions.Unit;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RenderControllers.EntityTypeDescriptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Utility.Customization;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region EditP3 column

        #region public virtual MVCViewLink InitializeEditP3GenElement(MVCViewElement editColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        /// <summary>
        /// public virtual MVCViewLink InitializeEditP3GenElement ( MVCViewElement editColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        /// </summary>
        public virtual MVCViewLink InitializeEditP3GenElement(MVCViewElement editColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        {
            #region Local Constants
            // One wrapper instance serves as the help text, title and visible text, so all three
            // always show the same label.
            var localStrLblEdit = new StringValueWrapper("Edit");
            #endregion //Local Constants
            #region GenElementCreation
            #region lnkEditP3Gen
            // A new link is made on every call and is not kept in a field. The Id carries the row
            // index, so row 2 gives "lnkEditP3Gen_2" and each row's link gets its own id.
            var lnkEditP3Gen = new MVCViewLink(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.lnkEditP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkEditP3Gen_{0}", rowIdxMathFunctionVariables),
                ParentElement = editColColumn,
                HelpText = localStrLblEdit,
                Title = localStrLblEdit,
                Text = localStrLblEdit,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // This branch runs only when Text is a StringFormatValueWrapper. For each formatted
            // value it records an object with an empty ResourceKey and the value's text as
            // DefaultText. A wrapper that has no value adds an empty string instead.
            if (lnkEditP3Gen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper strF = lnkEditP3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in strF.Values)
                    sentenceValues.Add(new { ResourceKey = "", DefaultText = (val.HasValue ? val.Value : string.Empty) });

                // The list is stored as JSON in the data-sentencevalues attribute, using the
                // helper's encoding for HTML attributes.
                lnkEditP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking opens the EditEvaluationSystemVariableModal dialog, which shows the Update
            // action of EditEvaluationSystemVariableSupport in this controller's area. The Escape
            // key does not close it because EscClose is false. The variableId argument reads
            // item.Value.Id, so item and item.Value must be non-null when this method is called.
            lnkEditP3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = @"EditEvaluationSystemVariableModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = @"EditEvaluationSystemVariableSupport",
                ActionName = @"Update",
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "variableId", Value = item.Value.Id }),
            }); ;

            // The link only points back to editColColumn through ParentElement and is not added to
            // its children here. Placing it in the column is left to the caller.
            return lnkEditP3Gen;
            #endregion //lnkEditP3Gen
            #endregion //GenElementCreation
        }
        #endregion

        #endregion //EditP3 column

        #region ViewP3 column

        #region public virtual MVCViewLink InitializeViewP3GenElement(MVCViewElement viewColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        /// <summary>
        /// public virtual MVCViewLink InitializeViewP3GenElement ( MVCViewElement viewColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        /// </summary>
        public virtual MVCViewLink InitializeViewP3GenElement(MVCViewElement viewColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        {
            #region Local Constants
            // Like the Edit label, this single wrapper is shared by the help text, title and text
            // of the View link.
            var localStrLblView = new StringValueWrapper("View");
            #endregion //Local Constants
            #region GenElementCreation
            #region lnkViewP3Gen
            // The same id scheme applies here, so row 0 gives "lnkViewP3Gen_0". It stays distinct
            // from the Edit link's id in the same row.
            var lnkViewP3Gen = new MVCViewLink(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.lnkViewP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkViewP3Gen_{0}", rowIdxMathFunctionVariables),
                ParentElement = viewColColumn,
                HelpText = localStrLblView,
                Title = localStrLblView,
                Text = localStrLblView,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // This repeats the sentence-values step of the Edit link and writes the same
            // data-sentencevalues attribute.
            if (lnkViewP3Gen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper strF = lnkViewP3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in strF.Values)
                    sentenceValues.Add(new { ResourceKey = "", DefaultText = (val.HasValue ? val.Value : string.Empty) });

                lnkViewP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // This trigger matches the Edit link's trigger field for field: same dialog id, same
            // Update action, same variableId. The two links differ only in their label and id.
            lnkViewP3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = @"EditEvaluationSystemVariableModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = @"EditEvaluationSystemVariableSupport",
                ActionName = @"Update",
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "variableId", Value = item.Value.Id }),
            }); ;

            // As with the Edit link, the caller must attach the returned link to viewColColumn.
            return lnkViewP3Gen;
            #endregion //lnkViewP3Gen
            #endregion //GenElementCreation
        }
        #endregion

        #endregion //ViewP3 column

        #region VariablesTable
        #region public virtual void InitializeVariablesTableRow3Element()  /* FenlalioBindsTo=VariablesTable */
        /// <summary>
        /// public virtual void InitializeVariablesTableRow3Element()
        /// </summary>
        /// <remarks>FenlalioBindsTo=VariablesTable</remarks>
        public virtual void InitializeVariablesTableRow3Element()
        {
            // The null check makes the call repeatable. A second call keeps the existing row and
            // does not add its cell again.
            if (_tblVariablesTableTrRow3 == null)
            {
                // The row is parented to _tblVariablesTable, which this method reads but does not
                // create. If that field is still null here, the row has a null parent.
                _tblVariablesTableTrRow3 = new MVCViewTableRow(null)
                {	
                    Controller = this,
                    Id = "tblVariablesTable_trRow3",
                    ParentElement = _tblVariablesTable,
                };
                // The cell collection must exist before a cell is added to it. Creating it only
                // inside the null check means an existing row keeps its cells.
                _tblVariablesTableTrRow3.Cells = new MVCViewTableCellCollection();
                // This call must come before the Add below, because it assigns
                // _tblVariablesTableTrRow3TdCell1. Reversing the two lines would add an unset
                // field.
                InitializeVariablesTableRow3Cell1Element();
                _tblVariablesTableTrRow3.Cells.Add(_tblVariablesTableTrRow3TdCell1);
            }
        }
        #endregion

        #region public virtual void InitializeVariablesTableRow3Cell1Element()  /* FenlalioBindsTo=VariablesTable */
        /// <summary>
        /// public virtual void InitializeVariablesTableRow3Cell1Element()
        /// </summary>
        /// <remarks>FenlalioBindsTo=VariablesTable</remarks>
        public virtual void InitializeVariablesTableRow3Cell1Element()
        {
            // This guard works like the row's guard. Repeated calls, including a direct call after
            // the row method, reuse the cell that already exists.
            if (_tblVariablesTableTrRow3TdCell1 == null)
            {
                // ParentElement reads the row field at this moment. When the row method calls
                // this, the row is already assigned; a direct call before any row exists leaves
                // the parent null.
                _tblVariablesTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {	
                    Controller = this,
                    Id = "tblVariablesTable_trRow3_tdCell1",
                    ParentElement = _tblVariablesTableTrRow3,
                };
                // The child collection is created before the button line is built, so the Add
                // below has a collection to add to.
                _tblVariablesTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This fills _tblVariablesTableTrRow3TdCell1DivButtons before it is added as the
                // cell's only child.
                InitializeVariablesTableRow3Cell1ButtonsElement();
                _tblVariablesTableTrRow3TdCell1.ChildElements.Add(_tblVariablesTableTrRow3TdCell1DivButtons);
            }
        }
        #endregion

        #region public virtual void InitializeVariablesTableRow3Cell1ButtonsElement()  /* FenlalioBindsTo=VariablesTable */
        /// <summary>
        /// public virtual void InitializeVariablesTableRow3Cell1ButtonsElement()
        /// </summary>
        /// <remarks>FenlalioBindsTo=VariablesTable</remarks>
        public virtual void InitializeVariablesTableRow3Cell1ButtonsElement()
        {
            // The same create-once rule applies, so the buttons inside the div are added only
            // once.
            if (_tblVariablesTableTrRow3TdCell1DivButtons == null)
            {
                // The div gets the FenlalioButtonLine CSS class and has the cell as its parent.
                _tblVariablesTableTrRow3TdCell1DivButtons = new MVCViewDiv(null)
                {	
                    Controller = this,
                    Id = "tblVariablesTable_trRow3_tdCell1_divButtons",
                    CssClass = @"FenlalioButtonLine",
                    ParentElement = _tblVariablesTableTrRow3TdCell1,
                };
                // The collection must exist before either button is added.
                _tblVariablesTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each button's initializer runs just before its Add, so the field it sets is
                // ready. The order of these adds sets the order of the buttons: Remove Selected
                // first, then Add Variable.
                InitializeRemoveSelectedGenElement();
                _tblVariablesTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedGen);
                InitializeAddVariableGenElement();
                _tblVariablesTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAddVariableGen);
            }
        }
        #endregion

        #region public virtual void InitializeRemoveSelectedGenElement()  /* FenlalioBindsTo=VariablesTable */
        /// <summary>
        /// public virtual void InitializeRemoveSelectedGenElement()
        /// </summary>
        /// <remarks>FenlalioBindsTo=VariablesTable</remarks>
        public virtual void InitializeRemoveSelectedGenElement()
        {
            #region Local Constants
            // This label is created on every call, even when the button already exists and the
            // label is not used.
            var localStrLblRemoveSelected = new StringValueWrapper("Remove Selected");
            #endregion //Local Constants
            #region GenElementCreation
            // The button, its click trigger and its service action configuration are set up only
            // on the first call. Later calls leave all of them unchanged.
            if (_btnRemoveSelectedGen == null)
            {
                // IsVisible is a delegate, so it reads Model.IsEnabled each time visibility is
                // checked, not once at build time. object.Equals with true shows the button only
                // for true; false or null hides it.
                _btnRemoveSelectedGen = new MVCViewButton(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.btnRemoveSelectedGen")
                {
                    Controller = this,
                    Id = "btnRemoveSelectedGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(Model.IsEnabled, true)); }),
                    ParentElement = _tblVariablesTableTrRow3TdCell1DivButtons,
                    HelpText = localStrLblRemoveSelected,
                    Title = localStrLblRemoveSelected,
                    Text = localStrLblRemoveSelected,
                };
                // This is the same sentence-values step as for the links, applied to the button's
                // text.
                if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper strF = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in strF.Values)
                        sentenceValues.Add(new { ResourceKey = "", DefaultText = (val.HasValue ? val.Value : string.Empty) });

                    _btnRemoveSelectedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts to RemoveSelectedVariables on EvaluationSystemEdit with AJAX and
                // blocks the form while the request runs. The grdMathFunctionVariablesSelection
                // argument carries the selected rows of the grid. That grid's id comes from
                // base.GetId("grdMathFunctionVariables"), and more than one row can be selected.
                _btnRemoveSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"EvaluationSystemEdit",
                    ActionName = @"RemoveSelectedVariables",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "grdMathFunctionVariablesSelection", Value = new MVCViewSelectionArgumentValue() { GridId = base.GetId("grdMathFunctionVariables"), MultiSelection = true } }),
                }); ;
                // This passes the action key "EvaluationSystemEdit.RemoveSelectedVariables"
                // together with the button to GetServiceActionConfiguration. It runs once, right
                // after the trigger is added, and only when the button is first created.
                this.GetServiceActionConfiguration(new[] { "EvaluationSystemEdit.RemoveSelectedVariables" }, _btnRemoveSelectedGen);
            }
            #endregion //GenElementCreation
        }
        #endregion
        #endregion

    }
}
