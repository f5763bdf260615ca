/*
 * Builds the view elements for part of the annual purchasing plan edit screen: an edit link for
 * each row of a needs grid, an export area that holds an Excel export button, and a "previous
 * versions" step with its field set. Every Initialize method except the row link builds its
 * element only when the backing field is still null, stores it in that field and registers it by
 * name through AddViewElementInstance. Container initializers call their child's initializer first
 * and then add the child. So InitializeDivExportNeedsElement drives InitializeExportNeedsElement,
 * and InitializePreviousVersionsStepElement drives InitializefdsPreviousVersionsElement. The link,
 * button and step attach click triggers to controller actions and then apply the service action
 * configuration for those actions.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Zones;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Nothing is cached here, so each call returns a fresh link. The row index keeps the Id
        /// unique per row: row 3 gives "lnkGridNeedEditLink_3".
        /// </summary>
        public virtual MVCViewLink InitializeGridNeedEditLinkElement(MVCViewElement gridNeedEditColumnColumn, NeedsSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        {
            // One wrapper instance serves as the help text, title and visible text, so all three
            // always show the same string.
            var gridNeedEditLinkText = new StringValueWrapper("Edit");
            var lnkGridNeedEditLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEdit.lnkGridNeedEditLink@")
            {
                Controller = this,
                Id = string.Format("lnkGridNeedEditLink_{0}", rowIdxTempNeedsGrid),
                ParentElement = gridNeedEditColumnColumn,
                HelpText = gridNeedEditLinkText,
                Title = gridNeedEditLinkText,
                Text = gridNeedEditLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
            () =>
            {
                // The delegate is evaluated when the value is read, and here it always yields
                // false, so the link opens in the same window.
                return false;
            }
            ),
            };
            // Only a format wrapper gets this treatment. Each of its values is serialized into a
            // data-sentencevalues attribute, and a value with no HasValue becomes an empty string.
            if (lnkGridNeedEditLink.Text is StringFormatValueWrapper)
            {
                var sentenceFormatList = new List<object>();
                var stringFormatValues = lnkGridNeedEditLink.Text as StringFormatValueWrapper;
                foreach (var stringFormatValueResolver in stringFormatValues.Values)
                {
                    sentenceFormatList.Add(new
                    {
                        Template = string.Empty,
                        Text = stringFormatValueResolver.HasValue ? stringFormatValueResolver.Value : string.Empty,
                    });
                }
                lnkGridNeedEditLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatList);
            }
            // A click posts by Ajax to EditNeed and blocks the form while the request runs,
            // passing the row's record Id as the "id" argument.
            lnkGridNeedEditLink.OnClick.Add(
new MVCViewElementCallActionTrigger()
{
    AreaName = AREA_NAME,
    ControllerName = "AnnualPurchasingPlanEdit",
    ActionName = "EditNeed",
    UseAjax = true,
    BlockForm = true,
    Method = System.Web.Mvc.HttpVerbs.Post,
    Arguments = new MVCViewArgumentCollection(
        new[]{
            new MVCViewArgument
            {
                // item.Value must be a NeedsSearchQueryResultSetModelGenerated. With the as cast,
                // any other value gives null, and reading Id then throws.
                Name = "id",
                Value= (item.Value as NeedsSearchQueryResultSetModelGenerated).Id
            }
        }
    ),
});
            // The configuration is looked up by the action key and applied to the finished link,
            // after its trigger is in place.
            GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanEdit.EditNeed"}, lnkGridNeedEditLink);

            return lnkGridNeedEditLink;
        }

        public virtual void InitializeDivExportNeedsElement()
        {
            var divDivExportNeedsElement = default(MVCViewDiv);
            // The null check makes repeated calls reuse the existing div instead of building and
            // registering a second one.
            if (_divDivExportNeeds == null)
            {
                divDivExportNeedsElement = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDivExportNeeds",
                    CssClass = "FenlalioButtonLine",
                    IsVisible = new DelegateValueWrapper<bool?>(
            () =>
            {
                // Visibility is recomputed on each read and is true only while the model's
                // perspective equals ViewAPP. object.Equals also copes with a null perspective.
                return object.Equals(Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)
;
            }
            ),
                    ParentElement = _fdsfdsAdditionalNeeds
                };
                // The field is set before the button is initialized because the button takes
                // _divDivExportNeeds as its ParentElement. If the order were reversed, the button
                // would get a null parent on first build.
                _divDivExportNeeds = divDivExportNeedsElement;
                _divDivExportNeeds.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the button already exists this call does nothing, and the existing button is
                // still added to the new div's children.
                InitializeExportNeedsElement();
                _divDivExportNeeds.ChildElements.Add(_btnExportNeeds);
                AddViewElementInstance("DivExportNeeds", _divDivExportNeeds);
            }
        }

        public virtual void InitializeExportNeedsElement()
        {
            if (_btnExportNeeds == null)
            {
                var exportNeedsExcelText = new StringValueWrapper("Export Excel");

                var btnExportNeedsElement = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnExportNeeds")
                {
                    Controller = this,
                    Id = "btnExportNeeds",
                    ParentElement = _divDivExportNeeds,
                    HelpText = exportNeedsExcelText,
                    Title = exportNeedsExcelText,
                    Text = exportNeedsExcelText,
                };
                _btnExportNeeds = btnExportNeedsElement;
                // Same as in the row link: format values are written to data-sentencevalues only
                // when the text is a format wrapper.
                if (_btnExportNeeds.Text is StringFormatValueWrapper)
                {
                    var sentenceFormatList = new List<object>();
                    var stringFormatValues = _btnExportNeeds.Text as StringFormatValueWrapper;
                    foreach (var stringFormatValueResolver in stringFormatValues.Values)
                    {
                        sentenceFormatList.Add(new
                        {
                            Template = string.Empty,
                            Text = stringFormatValueResolver.HasValue ? stringFormatValueResolver.Value : string.Empty,
                        });
                    }
                    _btnExportNeeds.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatList);
                }
                // The export posts by Ajax to ExportNeedsExcelTemplate with no arguments and
                // leaves the form unblocked.
                _btnExportNeeds.OnClick.Add(
new MVCViewElementCallActionTrigger()
{
    AreaName = AREA_NAME,
    ControllerName = "AnnualPurchasingPlanEdit",
    ActionName = "ExportNeedsExcelTemplate",
    UseAjax = true,
    BlockForm = false,
    Method = System.Web.Mvc.HttpVerbs.Post,
});
                GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanEdit.ExportNeedsExcelTemplate"}, _btnExportNeeds);

                // The button is registered under "ExportNeeds" only on its first build, because of
                // the surrounding null check.
                AddViewElementInstance("ExportNeeds", _btnExportNeeds);
            }
        }

        public virtual void InitializePreviousVersionsStepElement()
        {
            if (_stpPreviousVersionsStep == null)
            {
                var emptyText = new StringValueWrapper("");
                var stpPreviousVersionsStepElement = new MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEdit.stpPreviousVersionsStep")
                {
                    Controller = this,
                    Id = "stpPreviousVersionsStep",
                    ParentElement = _stphStepPlace,
                    HelpText = emptyText,
                    Title = emptyText,
                    IsLocked = new DelegateValueWrapper<bool>(
            () =>
            {
                // The trailing .Value evaluates the delegate at once, so IsLocked is a snapshot of
                // Model.LockSteps taken at construction. A later change to the model does not
                // update it.
                return Model.LockSteps.Value.Value
;
            }
            ).Value,
                    Printable = true
                };
                _stpPreviousVersionsStep = stpPreviousVersionsStepElement;

                // Clicking the step posts the form back by Ajax to StepManagerGoToStep with the
                // step Id as the command argument, so the handler can tell which step was chosen.
                _stpPreviousVersionsStep.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpPreviousVersionsStep")
                });
                // A locked step gets no field set, so its content is built only when the step can
                // be entered.
                if (!_stpPreviousVersionsStep.IsLocked)
                {
                        InitializefdsPreviousVersionsElement();
                        _stpPreviousVersionsStep.ChildElements.Add(_fdsfdsPreviousVersions);
                }
                _stpPreviousVersionsStep.AssociatedLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.stpPreviousVersionsStep")
                {
                    Id = "PreviousVersionsStepLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Previous versions"),
                };
                // The step is added to the step manager form before RealStep is touched below.
                // When the step is unlocked its real step nodes are cleared after it is added.
                _frmStepsFormStpmStepManager.AddStep(_stpPreviousVersionsStep);
                if (!_stpPreviousVersionsStep.IsLocked)
                {
                    _stpPreviousVersionsStep.RealStep.ClearNodes();
                }

                GetServiceActionConfiguration(new List<string>{"AnnualPurchasingPlanEdit.StepManagerGoToStep.PreviousVersionsStep"}, _stpPreviousVersionsStep);
                // These flags are checked after the service action configuration is applied. If
                // the resource disables or hides the step, the matching step in Model.StepManager
                // is marked StepOver.
                if (_stpPreviousVersionsStep.DisableByResource == true || _stpPreviousVersionsStep.InvisibleByResource == true)
                {
                    Model.StepManager.GetStepById("stpPreviousVersionsStep").StepOver = true;
                }
                AddViewElementInstance("PreviousVersionsStep", _stpPreviousVersionsStep);
            }
        }

        public virtual void InitializefdsPreviousVersionsElement()
        {
            // The guard keeps a second call, for example from the step initializer, from creating
            // or registering another field set.
            if (_fdsfdsPreviousVersions == null)
            {
                var fdsfdsPreviousVersionsElement = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsPreviousVersions")
                {
                    Controller = this,
                    Id = "fdsfdsPreviousVersions",
                    ParentElement = _stpPreviousVersionsStep,
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsPreviousVersions",
                };
                // The field is assigned before the repeater is initialized, the same order used
                // for the export div. This keeps _fdsfdsPreviousVersions set while the repeater is
                // being built.
                _fdsfdsPreviousVersions = fdsfdsPreviousVersionsElement;
                _fdsfdsPreviousVersions.Legend = new StringValueWrapper("Previous versions");
                _fdsfdsPreviousVersions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePreviousVersionsRepeaterElement();
                // The repeater field is added as the only child of the new collection. That
                // collection was created just above, so it replaces any earlier one.
                _fdsfdsPreviousVersions.ChildElements.Add(_grdPreviousVersionsRepeater);
                AddViewElementInstance("fdsPreviousVersions", _fdsfdsPreviousVersions);
            }
        }

    }

}
