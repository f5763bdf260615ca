/*
 * Builds, on first use, the view elements for the toolbar and middle area of a bulk-action page
 * over administrative document templates: a Deactivate button, a Close button, a Cancel link, and
 * the middle row of the main table down to the page-title span. Each Initialize method checks its
 * backing field and creates the element only when the field is null, so repeated calls return
 * without side effects. Container methods assign their own field first and then call the child
 * initializers, so each child's ParentElement reads an already-set field. Each container then adds
 * the child's field to its collection.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the Deactivate button. It shows only in the Deactivate perspective, and a click
        /// posts the grid's selected rows, the perspective and the init action to
        /// DeactivateAdministrativeDocumentTemplates through Ajax.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // The null guard also protects OnClick: a second call skips the block, so no duplicate
            // trigger is added to the same button.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, help and
                // caption all show the same string.
                StringValueWrapper helpText3 = new StringValueWrapper("Deactivate");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate)),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText3,
                    Title = helpText3,
                    Text = helpText3    
                };
				// Only a format wrapper carries placeholder values. For one, each value becomes an
				// object with an empty Name, and an absent value becomes an empty string. For
				// example, values "5" and none give [{Name:"",Value:"5"},{Name:"",Value:""}].
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();
				    var sentenceFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
				    foreach (var value in sentenceFormat.Values)
				    {
				        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				    }

				    // The list is serialized as JSON into the data-sentencevalues HTML attribute,
				    // so client script can read the caption's placeholder values.
				    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

                // BlockForm and Post with UseAjax make the click an asynchronous POST while the
                // form is blocked. MultiSelection sends every selected row of the result grid, not
                // just one.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"AdministrativeDocumentTemplateManagementBulkAction",
                    ActionName = @"DeactivateAdministrativeDocumentTemplates",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument() { Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, 
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }})
                });
                // The key matches the controller and action that the click trigger posts to, tying
                // the button to the service action it invokes.
                this.GetServiceActionConfiguration(new List<string>() {"AdministrativeDocumentTemplateManagementBulkAction.DeactivateAdministrativeDocumentTemplates"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Builds the Close button. A click runs client script only, so it sends no server request
        /// and, unlike the other two controls here, gets no service-action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper helpText1 = new StringValueWrapper("Close");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText1,
                    Title = helpText1,
                    Text = helpText1    
                };
				// Same placeholder export as for the Deactivate button, applied to the Close
				// caption.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();
				    var sentenceFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
				    foreach (var value in sentenceFormat.Values)
				    {
				        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				    }

				    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

                // MethodName names a client-side JavaScript function that is called when the
                // button is clicked. No arguments are configured for it.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        /// <summary>
        /// Builds the Cancel link, which returns the user to the previous page or, failing that, to
        /// the template management index.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper helpText2 = new StringValueWrapper("Cancel");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText2,
                    Title = helpText2,
                    Text = helpText2,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
				// Same placeholder export as for the two buttons, applied to the Cancel caption.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();
				    var sentenceFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
				    foreach (var value in sentenceFormat.Values)
				    {
				        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				    }

				    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

                // Referer is a lambda, so PreviousContextUrl is read when the link is clicked, not
                // when the link is built. FallBackAction holds the alternative redirect to the
                // Index action.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = "AdministrativeDocuments",
                        ControllerName = "AdministrativeDocumentTemplateManagement",
                        ActionName = "Index",
                    }
                });
                // The key matches the fallback redirect target,
                // AdministrativeDocumentTemplateManagement.Index, not the current controller.
                this.GetServiceActionConfiguration(new List<string>() {"AdministrativeDocumentTemplateManagement.Index"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        /// <summary>
        /// Creates the middle row of the main table and its single cell. The row field is assigned
        /// before the cell initializer runs, so the cell's ParentElement points to this row and is
        /// not null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable
                };
                // The collection must exist before Add. The cell initializer fills its own field,
                // and only then is that field added here.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Creates the one cell of the middle row, which hosts the form table as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle
                };
                // The child collection is created before the form initializer so the following Add
                // has a target. The form reads this cell's field as its parent, which is already
                // set.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        /// <summary>
        /// Creates the form table and fills it with seven rows. The order of the Add calls sets
        /// their order in ChildElements: page title, widget, first separator, title, search text,
        /// grid, then second separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = @"Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1
                };
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer-then-Add pair depends on the initializer leaving its field set.
                // The outer null guard keeps a second call from adding the same rows twice.
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// Creates the page-title row, holding one cell, with the form table as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell initializer runs after the row field is set, so the cell gets this row
                // as parent before being added to Cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        /// <summary>
        /// Creates the page-title cell and places the title span in its child collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// Builds the page-title span. Its help text, tooltip and caption each come from the
        /// perspective placeholder helpers, all keyed "Title".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = @"PageTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title")
                };
                // Text is set after construction because this call receives the span itself, which
                // exists only once the object initializer has finished.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
    }
}
