/*
 * Builds the top toolbar of the main table for the buyer catalog bulk-action view. The toolbar
 * widget holds a back link on its left and Activate, Deactivate and Close buttons on its right.
 * Each initializer builds its element only while the backing field is still null, so later calls
 * keep the element already built. The toolbar method stores itself in its field before it calls
 * the child initializers, because each child reads that field as its ParentElement. Activate and
 * Deactivate post the grid's current selection to server actions through Ajax, while Close only
 * calls a client-side script method.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the toolbar widget and its children in a fixed order: the widget first, then the
        /// left collection, then the right collection, and the OnPageToolBarInitialize hook last,
        /// after every child has been added.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            
            MVCViewToolBarWidget<PerpectiveFoldersEnum> viewElementContent;
            // Nothing runs on a second call, so changes to the settings below take effect only on
            // the first initialization for this controller instance.
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                viewElementContent = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                viewElementContent.Controller = this;
                viewElementContent.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                viewElementContent.ParentElement = this._tblMainTableTrRowTopTdCell1;
                
                // Selected is stored as a delegate, so GetPerpectiveFoldersSelectedItem is called
                // whenever the widget reads it rather than once here; DefaultSelected is a fixed
                // value.
                viewElementContent.DefaultSelected = PerpectiveFoldersEnum.Back;
                viewElementContent.Selected = () => GetPerpectiveFoldersSelectedItem();
                viewElementContent.ReleaseName = @"BusinessLine";
                // The translation function ignores folderName and wraps folderLabel unchanged, so
                // labels appear exactly as given.
                viewElementContent.TranslatedTextFunction = (folderName,folderLabel) => new StringValueWrapper(folderLabel);

                // This must come before the child initializers run, because they set ParentElement
                // from this field; if it came after, they would read null.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = viewElementContent;
                viewElementContent.LeftElements = new MVCViewElementCollection();
                // The Add on the next line reads the field after this call returns, so the
                // initializer has to run first for the link to be in the collection.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script runs in the browser and hides the element with the id ending
                // in _lnkBack when history.length is 1, that is, when the tab has no earlier page
                // to go back to.
                viewElementContent.Instructions.Add(new MVCViewLiteralElement(){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
                // Right-side buttons are added in this order: Activate, Deactivate, Close. Each
                // one is added right after its own initializer fills its field.
                viewElementContent.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
                // Hook called with the finished widget, so an override can see and change every
                // child element.
                OnPageToolBarInitialize(viewElementContent);
                
                
            }
        }
        
        
        /// <summary>
        /// Builds the Activate button, which sends the rows selected in the result grid to the
        /// ActivateBuyerCatalogs action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same string.
            var viewElementDisplayNameValue = new StringValueWrapper("Activate");
            
            MVCViewButton viewElementContent;
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                viewElementContent = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
                viewElementContent.Controller = this;
                viewElementContent.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate";
                viewElementContent.CssClass = "btn btn-secondary btn-sm";
                
                
                // Visibility is a delegate read at render time, so the button shows only while
                // Model.CurrentPerspective equals Activate. Equals(object, object) compares the
                // boxed enum values by value.
                viewElementContent.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, BuyerCatalogManagementBulkActionPerspectiveEnum.Activate));
                viewElementContent.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                viewElementContent.HelpText = viewElementDisplayNameValue;
                viewElementContent.Title = viewElementDisplayNameValue;
                viewElementContent.Text = viewElementDisplayNameValue;
                // The field is set here because the format check below reads the field, not the
                // local variable.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = viewElementContent;
                
                // When Text is a StringFormatValueWrapper, each of its values becomes an object
                // with an empty format and the value, or an empty string when HasValue is false.
                // The list is written as JSON into data-sentencevalues. Here Text is a plain
                // StringValueWrapper, so the branch is skipped.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var allFormatValues = new List<object>();
                    var stringFormatProvider = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper);
                    
                    foreach(var valueElement in stringFormatProvider.Values) {
                        
                        allFormatValues.Add(new
                        {
                            format = string.Empty,
                            value = valueElement.HasValue ? valueElement.Value : string.Empty,
                        });
                    }
                    viewElementContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allFormatValues);
                }
                
                // The trigger posts through Ajax with BlockForm set. It sends the multi-selection
                // of the result grid, whose id goes through GetId, plus the perspective and
                // initAction. Unlike IsVisible, perspective and initAction are turned into strings
                // now, so the request carries the values the model held when the button was built.
                // For example, if CurrentPerspective is Activate then, "Activate" is sent even if
                // the model changes later.
                var viewElementContentOnClick = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogManagementBulkAction",
                    ActionName =  "ActivateBuyerCatalogs",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(){new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}},
                };
                viewElementContent.OnClick.Add(viewElementContentOnClick);
                // Passes the action key, in the form "Controller.Action", together with the
                // button, so service-level configuration for that action is applied to this
                // button.
                GetServiceActionConfiguration(new []{"BuyerCatalogManagementBulkAction.ActivateBuyerCatalogs"}, viewElementContent);
                
            }
        }
        
        
        /// <summary>
        /// Builds the Deactivate button, which mirrors Activate but targets
        /// DeactivateBuyerCatalogs.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            var viewElementDisplayNameValue = new StringValueWrapper("Deactivate");
            
            MVCViewButton viewElementContent;
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                viewElementContent = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                viewElementContent.Controller = this;
                viewElementContent.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
                viewElementContent.CssClass = "btn btn-secondary btn-sm";
                
                
                // Shown only while Model.CurrentPerspective equals Deactivate, so at most one of
                // Activate and Deactivate is visible for a given perspective.
                viewElementContent.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate));
                viewElementContent.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                viewElementContent.HelpText = viewElementDisplayNameValue;
                viewElementContent.Title = viewElementDisplayNameValue;
                viewElementContent.Text = viewElementDisplayNameValue;
                // Set before the format check below, which reads this field.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = viewElementContent;
                
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var allFormatValues = new List<object>();
                    var stringFormatProvider = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper);
                    
                    foreach(var valueElement in stringFormatProvider.Values) {
                        
                        allFormatValues.Add(new
                        {
                            format = string.Empty,
                            value = valueElement.HasValue ? valueElement.Value : string.Empty,
                        });
                    }
                    viewElementContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allFormatValues);
                }
                
                // Same arguments as the Activate trigger: the grid multi-selection, plus
                // perspective and initAction fixed at build time. Only ActionName differs.
                var viewElementContentOnClick = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogManagementBulkAction",
                    ActionName =  "DeactivateBuyerCatalogs",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(){new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}},
                };
                viewElementContent.OnClick.Add(viewElementContentOnClick);
                GetServiceActionConfiguration(new []{"BuyerCatalogManagementBulkAction.DeactivateBuyerCatalogs"}, viewElementContent);
                
            }
        }
        
        
        /// <summary>
        /// Builds the Close button, which closes the view on the client and makes no server
        /// request.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            var viewElementDisplayNameValue = new StringValueWrapper("Close");
            
            MVCViewButton viewElementContent;
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // Unlike the other two buttons, no CssClass is set, so the button keeps whatever
                // styling MVCViewButton applies by default.
                viewElementContent = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                viewElementContent.Controller = this;
                viewElementContent.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                
                
                // Evaluated at render time. The button shows when the nested Value of
                // DisplayViewAsPopup is true; otherwise, through the short-circuit ||, it falls
                // back to IsSupportController.
                viewElementContent.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                viewElementContent.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                viewElementContent.HelpText = viewElementDisplayNameValue;
                viewElementContent.Title = viewElementDisplayNameValue;
                viewElementContent.Text = viewElementDisplayNameValue;
                // Set before the format check below, which reads this field.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = viewElementContent;
                
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var allFormatValues = new List<object>();
                    var stringFormatProvider = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    
                    foreach(var valueElement in stringFormatProvider.Values) {
                        
                        allFormatValues.Add(new
                        {
                            format = string.Empty,
                            value = valueElement.HasValue ? valueElement.Value : string.Empty,
                        });
                    }
                    viewElementContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(allFormatValues);
                }
                
                
                // The click calls the script method CloseModalSupportView in the page. No action
                // trigger is added, so nothing is posted to the controller.
                viewElementContent.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
            }
        }
    }
}
