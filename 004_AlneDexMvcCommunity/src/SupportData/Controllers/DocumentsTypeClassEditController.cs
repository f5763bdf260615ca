/*
 * Handles the edit screen for a document type class: saving it, and adding or removing the
 * procurement catalogs linked to it. The catalogs are kept in two lists that must stay in step:
 * Model.Conditions holds labelled rows for the grid, and CurrentDocTypeClass.PPCatalogsIds holds
 * the ids that get persisted. Each action updates the model, renders the affected fragments
 * through a writer from CreateHtmlTextWriter, and returns an EmptyResult. Both save actions go
 * through SaveDocTypeClass, which checks that at least one catalog is linked and that the name is
 * unique before persisting.
 */
using AlneDex.Mvc.Community.SupportData.Controllers.Generated;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Controllers
{
    public class DocumentsTypeClassEditController : DocumentsTypeClassEditControllerGenerated
    {
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // SaveDocTypeClass runs first on every call, so Update saves persist too. The toolbar
            // re-render runs only when a first save from Create succeeds.
            if (SaveDocTypeClass() && Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.Create)
            {
                // The perspective is switched before the toolbars are re-initialized, so that both
                // toolbars are rebuilt after the change rather than for Create.
                Model.CurrentPerspective = DocumentsTypeClassEditPerspectiveEnum.Update;
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement();
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement();

                using (HtmlTextWriter tw = this.CreateHtmlTextWriter())
                {
                    this._frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Render(tw);
                    this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.Render(tw);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // The redirect is written only on success. On failure, the messages that
            // SaveDocTypeClass added to the panel are what the user sees.
            if (this.SaveDocTypeClass())
                using (HtmlTextWriter tw = this.CreateHtmlTextWriter())
                    this.WriteRedirectToAction(tw, "SupportData", "DocumentsTypeClassManagement", "Index", null);

            return new EmptyResult();
        }

        private bool SaveDocTypeClass()
        {
            // A class with no catalog list, or an empty one, is rejected before any service call is made.
            if (this.Model.CurrentDocTypeClass.Value.PPCatalogsIds.HasValue == false || this.Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value.ChildNodesCount == 0)
            {
                this.AddGenericValidationErrorMessage(CommunitySentences.TenderingMessages.ProcedureRequired.Value);
                return false;
            }

            using (var client = new SupportDataServiceClient())
            {
                // Fetches every document type class visible to the current user context, for the
                // name check below. If the response or its list is null, the check is skipped and
                // the save goes ahead.
                var resp = client.GetDocumentsTypeClass(new GetDocumentsTypeClassRequestMessage(this.CurrentUserContext));

                if (resp != null && resp.DocsTypeClass != null)
                {
                    // The class's own entry is excluded by Id, so saving it under its unchanged
                    // name passes. For example, with entries {1,"A"} and {2,"B"}, renaming class 1
                    // to "B" fails. The name comparison is case-sensitive.
                    if (resp.DocsTypeClass.Items.Exists(x => x.Id != this.Model.CurrentDocTypeClass.Value.Id.Value && x.Name == this.Model.CurrentDocTypeClass.Value.Name.Value))
                    {
                        this.AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.DocTypeClassNameExists.Value);
                        return false;
                    }
                }
            }

            // Persist is reached only after both validations have passed.
            this.Model.CurrentDocTypeClass.Value.Persist();
            this.AddMessageToPanel(MessageType.Information, CommunitySentences.TenderingMessages.DocTypeClassSaved.Value);
            return true;
        }

        protected override void FillModel(InitDocumentsTypeClassEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // The company selected in administrative mode is used only if it has a value and the
            // mode is PreMode. Otherwise the user's own company is used. The next line applies the
            // same rule to the user code.
            this.Model.CurrentCompanyCode.Value = (this.Model.AdministrativeModeSelectedCompanyCode.HasValue && this.CurrentUserContext.AdministratorMode == Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.PreMode) ? this.Model.AdministrativeModeSelectedCompanyCode.Value : this.CurrentUserContext.CurrentCompanyCode;
            this.Model.CurrentUserCode.Value = (this.Model.AdministrativeModeSelectedUserCode.HasValue && this.CurrentUserContext.AdministratorMode == Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.PreMode) ? this.Model.AdministrativeModeSelectedUserCode.Value : this.CurrentUserContext.UserCode;
        }

        protected override ActionResult AddPPCatalogsInternal()
        {
            // Reads the selection stored by the catalog search popup under
            // AddPPCatalogsPopupModelKey.
            PPCatalogsSearchViewModel resultSelectedItems = this.GetModelInstance<PPCatalogsSearchViewModel>(this.AddPPCatalogsPopupModelKey);

            if (resultSelectedItems != null)
            {
                if (resultSelectedItems.SelectedItems != null && resultSelectedItems.SelectedItems.Value.ChildNodesCount > 0)
                {
                    foreach (var item in resultSelectedItems.SelectedItems.Value.ChildNodes)
                    {
                        if (this.Model.Conditions.Value == null)
                        {
                            this.Model.Conditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PPCatalogModelValueNode>();
                        }

                        // Catalogs are matched by label, so an item whose label is already in the
                        // grid is skipped and no duplicate is added to either list.
                        if (this.Model.Conditions.Value.ChildNodes.FirstOrDefault(inList => inList.Value.Label.Value.Equals(item.Value)) == null)
                        {
                            // The selected item carries only a label, so the full catalog,
                            // including its id, is looked up by that label in the popup's results.
                            var comp = resultSelectedItems.PPCatalogs.Value.FirstOrDefault(comp2 => comp2.Value.Label.Value == item.Value);
                            var newres = new PPCatalogModel();
                            newres.Label.Value = comp.Value.Label.Value;
                            newres.Id.Value = comp.Value.PPCatalogId.Value;

                            this.Model.Conditions.Value.AddChildNode(new PPCatalogModelValueNode(newres));

                            // The id list is created on first use, mirroring the lazy creation of
                            // Conditions above.
                            if (this.Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value == null)
                            {
                                this.Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                            }
                            // Adding the id here keeps PPCatalogsIds in step with Conditions,
                            // which is what SaveDocTypeClass validates.
                            this.Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value.AddChildNode(newres.Id);
                        }
                    }

                    // The grid is refreshed once, after all selected items are processed.
                    this.RefreshProcedureProfileGrid();
                }
            }

            return new EmptyResult();
        }

        public override void InitializeConditionsListElement()
        {
            base.InitializeConditionsListElement();
            // In View perspective the grid's row selection is turned off, so the rows are
            // read-only.
            if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.View)
            {
                _grdConditionsList.IsSelectable = false;
                _grdConditionsList.IsMultiSelection = false;
            }
        }

        protected override ActionResult RemoveSelectedPPCInternal()
        {
            if (this.Model.SelectedConditions.HasValue && this.Model.SelectedConditions.Value.ChildNodesCount > 0)
            {
                foreach (var item in this.Model.SelectedConditions.Value)
                {
                    // Selected rows are identified by label, and the matching condition row is
                    // removed from the grid list.
                    var toRemove = this.Model.Conditions.Value.ChildNodes.First(inList => inList.Value.Label.Value.ToString() == item.Value);
                    this.Model.Conditions.Value.RemoveChildNode(toRemove);
                    if (toRemove != null)
                    {
                        // The catalog's id is found through the removed row, so the id list
                        // shrinks in step with Conditions.
                        var toRemove2 = this.Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value.ChildNodes.First(inList => inList.Value == toRemove.Value.Id.Value);
                        this.Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value.RemoveChildNode(toRemove2);
                    }
                }

                // The selection is cleared after removal, so the removed labels do not stay
                // selected.
                this.Model.SelectedConditions.Value.ClearChildNodes();

                this.AddMessageToPanel(MessageType.Information, CommunitySentences.TenderingMessages.ProcedureDeleted.Value);

                this.RefreshProcedureProfileGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Re-initializes the conditions grid and its button row before rendering them, so both
        /// reflect the current lists and perspective.
        /// </summary>
        private void RefreshProcedureProfileGrid()
        {
            this.InitializeConditionsListElement();
            this.InitializeConditionsP2GenConditionsTableRowButtonsElement();

            using (HtmlTextWriter tw = this.CreateHtmlTextWriter())
            {
                this._grdConditionsList.Render(tw);
                this._fdsConditionsP2GenTblConditionsTableTrRowButtons.Render(tw);
            }
        }
    }
}
