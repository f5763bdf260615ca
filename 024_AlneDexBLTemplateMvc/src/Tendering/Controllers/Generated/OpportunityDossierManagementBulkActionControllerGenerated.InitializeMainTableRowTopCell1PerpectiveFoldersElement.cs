namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Linq.Expressions;
    using AlneDex.Services.Marketplace.Contracts.DataContracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Marketplace.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    
    
    /// <summary>
    /// Represents the MVC Controller access point for the OpportunityDossierManagementBulkAction page.
    /// </summary>
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Method for initializing the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // Built once per controller instance; later calls return immediately and keep the
            // existing toolbar, including anything added by OnPageToolBarInitialize.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null))
            {
                OpportunityDossierManagementBulkActionControllerGenerated current = this;
                MVCViewToolBarWidget<OpportunityDossierManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> element = new MVCViewToolBarWidget<OpportunityDossierManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>(string.Empty);
                element.Controller = this;
                element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                element.ParentElement = _tblMainTableTrRowTopTdCell1;
                element.DefaultSelected = OpportunityDossierManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.Back;
                element.Selected = () => GetPerpectiveFoldersSelectedItem();
                element.ReleaseName = "BusinessLine";
                // The folder label is shown as given; the folder name is ignored and no lookup is
                // done.
                element.TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel));
                // Must be stored before the child elements are built, because each child reads
                // this field as its ParentElement; moving this below the child calls would leave
                // them with a null parent.
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = element;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Hides Cancel in the browser when the tab has no previous history entry. The
                // selector must match the link Id set in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement, or the link stays
                // visible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeclineElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Runs last so an override sees the toolbar with both its left and right
                // collections filled.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// Method for initializing the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDecline element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeclineElement()
        {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline == null))
            {
                StringValueWrapper defaultTextWrapper = new StringValueWrapper("Decline");
                OpportunityDossierManagementBulkActionControllerGenerated current = this;
                MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDecline");
                element.Controller = this;
                element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDecline";
                element.CssClass = "btn btn-secondary btn-sm";
                // Shown only in the Decline perspective. The delegate is read when visibility is
                // evaluated, so it follows later changes to CurrentPerspective.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, OpportunityDossierManagementBulkActionPerspectiveEnum.Decline));
                element.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                element.HelpText = defaultTextWrapper;
                element.Title = defaultTextWrapper;
                element.Text = defaultTextWrapper;
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline = element;
                // Text was just set to a plain StringValueWrapper, so this block runs only when
                // that value is a StringFormatValueWrapper. It writes each format value as
                // {isTranslated: "", text}, using "" for values without one.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in stringWrapper.Values)
                    {
                        values.Add(new
                        {
                					isTranslated = string.Empty,
                					text = (wrapper.HasValue ? wrapper.Value : string.Empty),
                				});
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Posts by Ajax and blocks the form until the reply. The argument names must match
                // the parameter names of DeclineOpportunityDossiers for MVC model binding to fill
                // them.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierManagementBulkAction",
					ActionName = "DeclineOpportunityDossiers",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true,
							},
						},new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						}
						,new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString()),
						}
						)
				});
                // Uses the same controller.action key that the click trigger posts to; keep the
                // two in step when renaming.
                base.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagementBulkAction.DeclineOpportunityDossiers"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline);
            }
        }
        
        /// <summary>
        /// Method for initializing the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                StringValueWrapper defaultTextWrapper = new StringValueWrapper("Close");
                OpportunityDossierManagementBulkActionControllerGenerated current = this;
                MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                element.Controller = this;
                element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visible in popup mode or when the page is hosted by a support controller;
                // IsSupportController is read only when the popup flag is false. The flag must
                // hold a value whenever visibility is evaluated.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController));
                element.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                element.HelpText = defaultTextWrapper;
                element.Title = defaultTextWrapper;
                element.Text = defaultTextWrapper;
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = element;
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in stringWrapper.Values)
                    {
                        values.Add(new
                        {
                					isTranslated = string.Empty,
                					text = (wrapper.HasValue ? wrapper.Value : string.Empty),
                				});
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Closes on the client through the CloseModalSupportView script function, with no
                // server request; that function must exist on the hosting page.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
				});
            }
        }
        
        /// <summary>
        /// Method for initializing the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                StringValueWrapper defaultTextWrapper = new StringValueWrapper("Cancel");
                OpportunityDossierManagementBulkActionControllerGenerated current = this;
                MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.nullCancel");
                element.Controller = this;
                element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                element.CssClass = "LinkBack";
                element.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                element.HelpText = defaultTextWrapper;
                element.Title = defaultTextWrapper;
                element.Text = defaultTextWrapper;
                // Cancel always stays in the current window.
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = element;
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in stringWrapper.Values)
                    {
                        values.Add(new
                        {
                					isTranslated = string.Empty,
                					text = (wrapper.HasValue ? wrapper.Value : string.Empty),
                				});
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Returns to PreviousContextUrl, read when the trigger runs. When there is no
                // referer URL it falls back to the OpportunityDossierManagement Index action.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "OpportunityDossierManagement",
						ActionName = "Index",
					},
				});
                // This key names the fallback action, not the referer, so it must follow any
                // change to the FallBackAction above.
                base.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        
        /// <summary>
        /// Method for initializing the _tblMainTable_trRowMiddle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((_tblMainTableTrRowMiddle == null))
            {
                OpportunityDossierManagementBulkActionControllerGenerated current = this;
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle";
                element.ParentElement = _tblMainTable;
                // Stored before the cell is built because the cell takes this row as its
                // ParentElement.
                current._tblMainTableTrRowMiddle = element;
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Method for initializing the _tblMainTable_trRowMiddle_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1 == null))
            {
                OpportunityDossierManagementBulkActionControllerGenerated current = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1";
                element.ParentElement = _tblMainTableTrRowMiddle;
                // Stored before the form is built so the form can reference this cell as its
                // parent.
                current._tblMainTableTrRowMiddleTdCell1 = element;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
