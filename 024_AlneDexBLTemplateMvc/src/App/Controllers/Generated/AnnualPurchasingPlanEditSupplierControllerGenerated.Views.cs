/*
 * Builds, the first time each initializer runs, the view elements of a supplier annual purchasing
 * plan edit screen: an export button that calls an Excel template action over Ajax, and a
 * previous-versions step holding a fieldset with a six-column grid. The initializers chain from
 * the top down: the step calls the fieldset initializer, which calls the grid initializer, and
 * each child takes its already-assigned parent field as ParentElement, so the parent has to exist
 * first. The grid reads Model.PreviousVersionsList through a delegate and builds each row with a
 * creator that calls one initializer per cell. The button and the step are both passed to
 * GetServiceActionConfiguration with their action keys.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.BI.MvcLib.Helpers;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;






using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        #region Views
public virtual void InitializeExportNeedsElement()
        {
            // The null guard makes repeated calls do nothing, so the button is built and its click
            // trigger registered once, not stacked on every call.
            if (_btnExportNeeds == null)
            {
                StringValueWrapper btnExportNeedsString = new StringValueWrapper("Export Excel");
// One wrapper object serves as help text, title and caption, so all three show the same "Export
// Excel" text. The parent is whatever _divDivExportNeeds holds at this moment.
_btnExportNeeds = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditSupplier.btnExportNeeds") { Controller = this, Id = "btnExportNeeds", ParentElement = _divDivExportNeeds, HelpText = btnExportNeedsString, Title = btnExportNeedsString, Text = btnExportNeedsString };
                // This block runs only when Text is a StringFormatValueWrapper. It then writes
                // every formatted value into a data-sentencevalues attribute as JSON.
                if (_btnExportNeeds.Text is StringFormatValueWrapper)
                {
                    List<object> btnExportNeedsValues = new List<object>();
                    StringFormatValueWrapper btnExportNeedsWrapper = _btnExportNeeds.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in btnExportNeedsWrapper.Values)
                    {
                        // Each value becomes an entry with an empty Code, and a value without one
                        // is written as an empty string. For example, values "A" and an unset
                        // value give [{Code:"",Value:"A"},{Code:"",Value:""}].
                        btnExportNeedsValues.Add(new { Code = String.Empty, Value = val.HasValue ? val.Value : String.Empty });
                    }
                    _btnExportNeeds.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnExportNeedsValues);
                }
                // Clicking calls ExportNeedsExcelTemplate on this area's
                // AnnualPurchasingPlanEditSupplier controller as an Ajax GET, and it does not
                // block the form while the request runs.
                _btnExportNeeds.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanEditSupplier",
                    ActionName = "ExportNeedsExcelTemplate",
                    UseAjax = true,
                    BlockForm = false,
                    Method =  HttpVerbs.Get
                });
                // The button is passed here with the
                // AnnualPurchasingPlanEditSupplier.ExportNeedsExcelTemplate key, after its trigger
                // is in place.
                this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEditSupplier.ExportNeedsExcelTemplate" }, _btnExportNeeds);
        }
        }
public virtual void InitializePreviousVersionsStepElement()
        {
            if (_stpPreviousVersionsStep == null)
            {
                StringValueWrapper stpPreviousVersionsStepString = new StringValueWrapper("");
// IsLocked is set to false here, and both IsLocked checks below read this value. The Id string
// must match the CommandArguments below and the GetStepById lookup at the end.
_stpPreviousVersionsStep = new MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpPreviousVersionsStep") { Controller = this, Id = "stpPreviousVersionsStep", ParentElement = _stphStepPlace, HelpText = stpPreviousVersionsStepString, Title = stpPreviousVersionsStepString,IsLocked = false, Printable = true };
                // Clicking the step posts back to StepManagerGoToStep with the step id as the
                // command argument, over Ajax, without bypassing form submission.
                _stpPreviousVersionsStep.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpPreviousVersionsStep") });
                if (!_stpPreviousVersionsStep.IsLocked)
                {
                   // The fieldset initializer runs after _stpPreviousVersionsStep is assigned,
                   // because it reads that field as its ParentElement and would otherwise get
                   // null.
                   InitializefdsPreviousVersionsElement();
_stpPreviousVersionsStep.ChildElements.Add(_fdsfdsPreviousVersions); 
                }
// The label takes the same sentence code as the step but a different Id, and it supplies the
// visible "Previous versions" caption, since the step's own title is empty.
_stpPreviousVersionsStep.AssociatedLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpPreviousVersionsStep") { Id = "PreviousVersionsStepLabel", Controller = this,
 Text = new StringValueWrapper("Previous versions")};
                // The step is registered with the step manager form only after its children and
                // label are set, so it is added complete.
                _frmStepsFormStpmStepManager.AddStep(_stpPreviousVersionsStep);
                if (!_stpPreviousVersionsStep.IsLocked)
                {
                    // For an unlocked step, the nodes of the RealStep are cleared after
                    // registration.
                    _stpPreviousVersionsStep.RealStep.ClearNodes();
                }
                // Resource configuration is applied under the
                // StepManagerGoToStep.PreviousVersionsStep key, and the checks just below read its
                // result.
                this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEditSupplier.StepManagerGoToStep.PreviousVersionsStep" }, _stpPreviousVersionsStep);
                // The comparisons use == true, so a null flag counts as false. A step that is
                // disabled or hidden by resource is marked StepOver in the model's step manager,
                // found by the same id string.
                if (_stpPreviousVersionsStep.DisableByResource == true || _stpPreviousVersionsStep.InvisibleByResource == true)
                {
                    Model.StepManager.GetStepById("stpPreviousVersionsStep").StepOver = true;
                }
        }
        }
public virtual void InitializefdsPreviousVersionsElement()
        {
            if (_fdsfdsPreviousVersions == null)
            {
                StringValueWrapper fdsfdsPreviousVersionsString = new StringValueWrapper("Previous versions");
// ParentElement reads _stpPreviousVersionsStep, so this method is meant to be called after the
// step exists. The same text serves as both the sentence code and the Id prefix.
_fdsfdsPreviousVersions = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsPreviousVersions") { Controller = this, Id = "fdsfdsPreviousVersions", ParentElement = _stpPreviousVersionsStep,SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsPreviousVersions" };
                _fdsfdsPreviousVersions.Legend = fdsfdsPreviousVersionsString;
                // A fresh collection replaces any children before the grid is added, so the
                // fieldset holds exactly one child.
                _fdsfdsPreviousVersions.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
                // The grid initializer runs after _fdsfdsPreviousVersions is assigned, because the
                // grid uses it as its ParentElement.
                InitializePreviousVersionsRepeaterElement();
_fdsfdsPreviousVersions.ChildElements.Add(_grdPreviousVersionsRepeater);
        }
        }
public virtual void InitializePreviousVersionsRepeaterElement()
        {
            // This local starts as null, so the ?? below always assigns the lambda. The grid
            // therefore reads Model.PreviousVersionsList each time it asks for its value node, not
            // once at construction.
            Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> getDefaultValueNodeStrategyPreviousVersionsRepeater = null;
            // This is a local, so the null check further down always passes, and a new row creator
            // is built on each run of the outer block.
            MVCViewGridRowCreator<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode> _grdPreviousVersionsRepeaterRowCreator = null;
			if (_grdPreviousVersionsRepeater == null)
            {
                StringValueWrapper grdPreviousVersionsRepeaterString = new StringValueWrapper("");
// The grid has no title or help text, because its string is empty. Rows cannot be selected, and
// the VortalGrid table class is applied.
_grdPreviousVersionsRepeater = new MVCViewGrid("BusinessLine.App.AnnualPurchasingPlanEditSupplier.grdPreviousVersionsRepeater") { Controller = this, Id = "grdPreviousVersionsRepeater", ValueNode = getDefaultValueNodeStrategyPreviousVersionsRepeater ?? (getDefaultValueNodeStrategyPreviousVersionsRepeater = () => { return Model.PreviousVersionsList; }), ParentElement = _fdsfdsPreviousVersions, HelpText = grdPreviousVersionsRepeaterString, Title = grdPreviousVersionsRepeaterString,TableCssClass = "VortalGrid",IsSelectable = false};
                // The six headers are added in display order with sorting turned off. Each header
                // Id is matched by a cell's HeaderId in the row creator, so renaming one side
                // breaks that pairing.
                MVCViewGridHeaderColumn grdPreviousVersionsRepeaterHeader_PreviousVersionsAuthorColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdPreviousVersionsAuthorColumn@") { Id = "grdPreviousVersionsRepeater_thPreviousVersionsAuthorColumn", Text = new StringValueWrapper("User"),DisplayOrderBy = false};
                _grdPreviousVersionsRepeater.HeaderColumns.Add(grdPreviousVersionsRepeaterHeader_PreviousVersionsAuthorColumn);
                MVCViewGridHeaderColumn grdPreviousVersionsRepeaterHeader_MissionandVisionColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdMissionandVisionColumn@") { Id = "grdPreviousVersionsRepeater_thMissionandVisionColumn", Text = new StringValueWrapper("Mission And Vision"),DisplayOrderBy = false};
                _grdPreviousVersionsRepeater.HeaderColumns.Add(grdPreviousVersionsRepeaterHeader_MissionandVisionColumn);
                MVCViewGridHeaderColumn grdPreviousVersionsRepeaterHeader_StrategicperspectiveColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdStrategicperspectiveColumn@") { Id = "grdPreviousVersionsRepeater_thStrategicperspectiveColumn", Text = new StringValueWrapper("Strategic Perspective"),DisplayOrderBy = false};
                _grdPreviousVersionsRepeater.HeaderColumns.Add(grdPreviousVersionsRepeaterHeader_StrategicperspectiveColumn);
                MVCViewGridHeaderColumn grdPreviousVersionsRepeaterHeader_PreviousVersionsDateColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdPreviousVersionsDateColumn@") { Id = "grdPreviousVersionsRepeater_thPreviousVersionsDateColumn", Text = new StringValueWrapper("Modification Date"),DisplayOrderBy = false};
                _grdPreviousVersionsRepeater.HeaderColumns.Add(grdPreviousVersionsRepeaterHeader_PreviousVersionsDateColumn);
                MVCViewGridHeaderColumn grdPreviousVersionsRepeaterHeader_PreviousVersionsVersionColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdPreviousVersionsVersionColumn@") { Id = "grdPreviousVersionsRepeater_thPreviousVersionsVersionColumn", Text = new StringValueWrapper("Version"),DisplayOrderBy = false};
                _grdPreviousVersionsRepeater.HeaderColumns.Add(grdPreviousVersionsRepeaterHeader_PreviousVersionsVersionColumn);
                MVCViewGridHeaderColumn grdPreviousVersionsRepeaterHeader_DownloadAcquistionsListCol = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdDownloadAcquistionsListCol@") { Id = "grdPreviousVersionsRepeater_thDownloadAcquistionsListCol", Text = new StringValueWrapper("Downloads"),DisplayOrderBy = false};
                _grdPreviousVersionsRepeater.HeaderColumns.Add(grdPreviousVersionsRepeaterHeader_DownloadAcquistionsListCol);
                if (_grdPreviousVersionsRepeaterRowCreator == null)
                {
                    // The creator takes a row index and a previous-version item and returns a
                    // fully built row. Each cell element is built by a per-cell initializer that
                    // receives the cell, the item and the index.
                    _grdPreviousVersionsRepeaterRowCreator = new MVCViewGridRowCreator<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode>((int rowIdxPreviousVersionsRepeater, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item) =>
                    {
                    var grdPreviousVersionsRepeaterrow = new MVCViewGridRow(_grdPreviousVersionsRepeater, rowIdxPreviousVersionsRepeater) { Controller = this }
// The row copies the grid's visibility when the row is created, so later changes to the grid's
// IsVisible do not reach rows already built.
;grdPreviousVersionsRepeaterrow.IsVisible = _grdPreviousVersionsRepeater.IsVisible;{MVCViewGridColumn PreviousVersionsAuthorDatetd = new MVCViewGridColumn(grdPreviousVersionsRepeaterrow) { Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsAuthorColumn", HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsAuthorColumn" };
            grdPreviousVersionsRepeaterrow.Columns.Add(PreviousVersionsAuthorDatetd);
            MVCViewLabel PreviousVersionsAuthorDateLabel = InitializePreviousVersionsAuthorDateElement(PreviousVersionsAuthorDatetd, item, rowIdxPreviousVersionsRepeater);
PreviousVersionsAuthorDatetd.Elements.Add(PreviousVersionsAuthorDateLabel); }
{MVCViewGridColumn MissionandVisionLabeltd = new MVCViewGridColumn(grdPreviousVersionsRepeaterrow) { Id = "grdPreviousVersionsRepeatertd_thMissionandVisionColumn", HeaderId = "grdPreviousVersionsRepeater_thMissionandVisionColumn" };
            grdPreviousVersionsRepeaterrow.Columns.Add(MissionandVisionLabeltd);
            MVCViewSpanEllipsis MissionandVisionLabel = InitializeMissionandVisionDateElement(MissionandVisionLabeltd, item, rowIdxPreviousVersionsRepeater);
MissionandVisionLabeltd.Elements.Add(MissionandVisionLabel); }
{MVCViewGridColumn StrategicperspectiveLabeltd = new MVCViewGridColumn(grdPreviousVersionsRepeaterrow) { Id = "grdPreviousVersionsRepeatertd_thStrategicperspectiveColumn", HeaderId = "grdPreviousVersionsRepeater_thStrategicperspectiveColumn" };
            grdPreviousVersionsRepeaterrow.Columns.Add(StrategicperspectiveLabeltd);
            MVCViewSpanEllipsis StrategicperspectiveLabel = InitializeStrategicperspectiveLabelElement(StrategicperspectiveLabeltd, item, rowIdxPreviousVersionsRepeater);
StrategicperspectiveLabeltd.Elements.Add(StrategicperspectiveLabel); }
{MVCViewGridColumn PreviousVersionsDatetd = new MVCViewGridColumn(grdPreviousVersionsRepeaterrow) { Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsDateColumn", HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsDateColumn" };
            grdPreviousVersionsRepeaterrow.Columns.Add(PreviousVersionsDatetd);
            // The date column holds two date boxes in the same cell, added in this order.
            MVCViewDateBox PreviousVersionDate1 = InitializePreviousVersionDate1Element(PreviousVersionsDatetd, item, rowIdxPreviousVersionsRepeater);
PreviousVersionsDatetd.Elements.Add(PreviousVersionDate1);
MVCViewDateBox PreviousVersionDate2 = InitializePreviousVersionDate2Element(PreviousVersionsDatetd, item, rowIdxPreviousVersionsRepeater);
PreviousVersionsDatetd.Elements.Add(PreviousVersionDate2); }
{MVCViewGridColumn PreviousVersionsVersiontd = new MVCViewGridColumn(grdPreviousVersionsRepeaterrow) { Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsVersionColumn", HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsVersionColumn" };
            grdPreviousVersionsRepeaterrow.Columns.Add(PreviousVersionsVersiontd);
            MVCViewLabel PreviousVersionsVersionLabel = InitializePreviousVersionsVersionLabelElement(PreviousVersionsVersiontd, item, rowIdxPreviousVersionsRepeater);
PreviousVersionsVersiontd.Elements.Add(PreviousVersionsVersionLabel); }
{MVCViewGridColumn DownloadAcquistionsListColtd = new MVCViewGridColumn(grdPreviousVersionsRepeaterrow) { Id = "grdPreviousVersionsRepeatertd_thDownloadAcquistionsListCol", HeaderId = "grdPreviousVersionsRepeater_thDownloadAcquistionsListCol" };
            grdPreviousVersionsRepeaterrow.Columns.Add(DownloadAcquistionsListColtd);
            // The downloads column holds a div built per item.
            MVCViewDiv DownloadAcquistionsListColExportList = InitializeDownloadAcquistionsListColExportListElement(DownloadAcquistionsListColtd, item, rowIdxPreviousVersionsRepeater);
DownloadAcquistionsListColtd.Elements.Add(DownloadAcquistionsListColExportList); }
                    // The finished row has six cells in the same order as the header columns.
                    return grdPreviousVersionsRepeaterrow;
                   });
                }

                MVCViewGridRowCreator<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode> PreviousVersionsRepeaterStrategy = _grdPreviousVersionsRepeaterRowCreator;
                // The rows creator pairs the model's list with the per-row strategy. It receives
                // the list as it stands now, while ValueNode above reads it through a delegate.
                _grdPreviousVersionsRepeater.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode, GetSupplierAPPPreviousVersionListQueryResultSetModel>(Model.PreviousVersionsList, PreviousVersionsRepeaterStrategy);
                // The node identifier is assigned only when the list exists and is enabled. A null
                // or disabled list leaves its NodeId as it was.
                if (!ReferenceEquals(Model.PreviousVersionsList, null) && Model.PreviousVersionsList.IsEnabled)
                {
                    var grdPreviousVersionsRepeaterIdentifier = new MVCViewElementNodeIdentifier(Model.PreviousVersionsList);
                    // The identifier is named after the grid's Id, which ties the list node to the
                    // grid element.
                    grdPreviousVersionsRepeaterIdentifier.Name = "grdPreviousVersionsRepeater";
                    Model.PreviousVersionsList.NodeId = grdPreviousVersionsRepeaterIdentifier;
                }
        }
        }
#endregion
    }
}
