/*
 * Builds part of the buyer catalog management page as a tree of view elements: the top toolbar
 * with its folders, back link and buttons, and the middle table row. Each Initialize method
 * creates its element only while its backing field is null, wires it to this controller and its
 * parent, and stores it in that field, so repeated calls do nothing. Parent initializers call
 * their children's initializers before adding the child fields to their collections. Some values,
 * such as the selected folder name and the create button's arguments, are read from the model once
 * at build time, while visibility, selection and the back target are delegates read later.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Web.SessionState;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Client;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.HtmlItems;
    using Fenlalio.CommonLibrary.MvcLib.Requests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Processors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Converters.Context;
    using Fenlalio.CommonLibrary.MvcLib.HtmlItems.HtmlControls;
    using Fenlalio.CommonLibrary.MvcLib.HtmlItems.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.HtmlItems.Attributes.Options;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Players;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Users;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Processors;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Common.ViewElements.Widgets.Generated;
    using AlneDex.Mvc.Community.ViewElements.Widgets;
    using AlneDex.CommonBusiness.ServiceActionConfigurationNameSpace.Contracts;
    using AlneDex.CommonBusiness.StateConfigurationNameSpace.Contracts;
    using AlneDex.Mvc.Marketplace.HtmlItems.Views;
    using AlneDex.Services.Marketplace.Contracts.Catalogs;
    using AlneDex.Services.Marketplace.Contracts.Catalogs.Generated;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Orders;
    using AlneDex.Services.Marketplace.Contracts.Orders.Generated;
    using AlneDex.Services.Marketplace.Contracts.Quotation;
    using AlneDex.Services.Marketplace.Contracts.Quotation.Generated;
    using ItmDataServices = AlneDex.Services.Marketplace.Contracts.Itm;
    using MrpDataServices = AlneDex.Services.Marketplace.Contracts.Mrp;
    using CmnDataServices = AlneDex.Services.Marketplace.Contracts.Common;
    using CatDataServices = AlneDex.Services.Marketplace.Contracts.Catalogs;
    using QtaDataServices = AlneDex.Services.Marketplace.Contracts.Quotation;

    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        #region Initialization

        /// <summary>
        /// Creates the folder toolbar that sits in the first cell of the top row and fills its
        /// folder list, left and right element collections and script instructions.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null guard keeps the first toolbar built for this controller, so folders and
            // child elements are added once and never duplicated.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                // The parent is whatever the top cell field holds right now, so that cell should
                // be initialized before this method runs or the parent stays null.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = this._tblMainTableTrRowTopTdCell1;
                // DefaultSelected is a fixed fallback, while Selected is a delegate, so
                // GetPerpectiveFoldersSelectedItem runs each time the toolbar reads it rather than
                // now.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
                // This default name equals the Name of the first folder added below,
                // LastModifiedBuyerCatalogs.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedBuyerCatalogs";
                // Null when the model has no selected folder; otherwise the stored value is cast
                // to FolderModelGenerated and its Name is read, and the explicit cast throws
                // InvalidCastException if it holds another type.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = this.Model.SelectedFolder.HasValue ? ((FolderModelGenerated)this.Model.SelectedFolder.Value).Name.Value : null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
                // The translation callback ignores the folder name and wraps the supplied label
                // unchanged, so a folder labelled "All Buyer Contracts" shows exactly that text.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel);
                // Four folders are added in this order, all with FolderCode "Folder"; each
                // SentenceCode is the page prefix plus the toolbar id plus "_fldr" plus the folder
                // Name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
                  FolderCode = "Folder", 
                  Name = "LastModifiedBuyerCatalogs", 
                  Label = "Last Modified Buyer Contract Instances", 
                  SentenceCode = "BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedBuyerCatalogs"}
                );
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
                  FolderCode = "Folder", 
                  Name = "AllBuyerCatalogs", 
                  Label = "All Buyer Contracts", 
                  SentenceCode = "BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllBuyerCatalogs"}
                );
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
                  FolderCode = "Folder", 
                  Name = "ActiveBuyerCatalogs", 
                  Label = "Active Buyer Contracts", 
                  SentenceCode = "BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActiveBuyerCatalogs"}
                );
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { 
                  FolderCode = "Folder", 
                  Name = "InactiveBuyerCatalogs", 
                  Label = "Inactive Buyer Contracts", 
                  SentenceCode = "BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactiveBuyerCatalogs"}
                );
                // The collection must exist and the back link must be initialized before the Add
                // below, otherwise a null field would be added.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Hides the back link when the browser history holds only the current page; the
                // jQuery selector must match the Id assigned to the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(
                  null) { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" }
            );
                // Right side holds the create button first and then the close button, each
                // initialized just before it is added.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last, so the hook receives the toolbar with its folders and both element
                // collections already filled.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
        }

        /// <summary>
        /// Creates the toolbar button that redirects to the buyer catalog create action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by the help text, the title and the visible text.
                var createText = new StringValueWrapper("Create");

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Controller = this;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.CssClass = "btn btn-secondary btn-sm";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.HelpText = createText;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Title = createText;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text = createText;
                // When the text is a format wrapper, each of its values becomes an object with an
                // empty PlainValue and its Value, or an empty string if it has none; for values
                // "A" and an empty one this gives
                // [{PlainValue:"",Value:"A"},{PlainValue:"",Value:""}] in data-sentencevalues.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    var sourceDataValues = new List<object>();
                    var sdwStringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> data in sdwStringFormatValueWrapper.Values)
                        sourceDataValues.Add(new { PlainValue = string.Empty, Value = data.HasValue ? data.Value : string.Empty });
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sourceDataValues);
                }
                // CurrentUrl and CurrentPageName are read from the model now, when the button is
                // built, and sent as prevCtxUrl and prevCtxLbl to BuyerCatalogEdit/Create in this
                // controller's area.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                      new MVCViewArgument[] { 
                        new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
                      }
                  )
                });

                // The key "BuyerCatalogEdit.Create" names the same controller and action as the
                // redirect above and is passed together with the button.
                GetServiceActionConfiguration(
                  new List<string>() {"BuyerCatalogEdit.Create"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }


        /// <summary>
        /// Creates the toolbar button that closes the page when it is shown as a modal view.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // This list is replaced inside the branch below before it is used.
                var sourceDataValues = new List<object>();
                var closeText = new StringValueWrapper("Close");

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visibility is a delegate, so it is evaluated when read: the button shows when
                // the model's popup flag is true or when this is a support controller.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController));
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = closeText;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = closeText;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = closeText;
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    sourceDataValues = new List<object>();
                    var sdwStringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> data in sdwStringFormatValueWrapper.Values)
                        sourceDataValues.Add(new { PlainValue = string.Empty, Value = data.HasValue ? data.Value : string.Empty });
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sourceDataValues);
                }
                // Clicking runs the client-side JavaScript method CloseModalSupportView instead of
                // a server redirect.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Creates the back link on the left of the toolbar, whose target depends on whether the
        /// model knows a previous context URL.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var sourceDataValues = new List<object>();
                var backText = new StringValueWrapper("Back");

                // The element's Id below is what the history script in the toolbar targets to hide
                // this link.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.nullBrowser");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Controller = this;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.CssClass = "LinkBack";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.HelpText = backText;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Title = backText;
                // Unlike the help text and title, which share backText, the visible text is a
                // builder wrapper holding a single "Back" value.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text = new StringBuilderValueWrapper
                {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })
                };
                // The delegate always returns false, so the link opens in the same window.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // Same sentence-values serialization as for the buttons; it runs only if the
                // builder wrapper above is a StringFormatValueWrapper.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    sourceDataValues = new List<object>();
                    var sdwStringFormatValueWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> data in sdwStringFormatValueWrapper.Values)
                        sourceDataValues.Add(new { PlainValue = string.Empty, Value = data.HasValue ? data.Value : string.Empty });
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sourceDataValues);
                }
                // The URL is only checked for null here; the referer trigger reads
                // PreviousContextUrl again through its delegate when it fires.
                if (this.Model.PreviousContextUrl != null)
                {
                    // Exactly one click trigger is added: return to the previous context when one
                    // is known, otherwise the all-options redirect.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                    {
                        Controller = this,
                        Referer = () => this.Model.PreviousContextUrl
                    });
                }
                else
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }

        /// <summary>
        /// Creates the middle row of the main table with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow();
                this._tblMainTableTrRowMiddle.Controller = this;
                this._tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
                // The parent is the current value of the main table field, which should already be
                // set.
                this._tblMainTableTrRowMiddle.ParentElement = this._tblMainTable;
                // The cell collection must exist and the first cell must be initialized before it
                // is added, or a null cell would be added to the row.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        #endregion	 
    }
}
