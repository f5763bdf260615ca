using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Exceptions;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Drawing;
using AlneDex.BLTemplate.Services.Contracts;



namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Annual purchasing plan edit controller class
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>  
    {
        
        /// <summary>
        /// Load gridAcqCheckBox value and model binding to control
        /// </summary>
        /// <param name="item">item in list</param>
        /// <param name="gridAcqCheckColumnColumn">column template for the new element</param>
		/// <param name="rowIdxTempAcqGrid">temp id for the new element</param>
		/// <returns>CheckBox with bind values</returns>
        public virtual MVCViewCheckBox InitializeGridAcqCheckBoxElement(MVCViewElement gridAcqCheckColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Empty help text is shared as both HelpText and Title, so the checkbox has no
            // tooltip.
            StringValueWrapper chkGridAcqCheckBoxHelpText = new StringValueWrapper("");

            // Id and Name carry the row index so each row's checkbox is distinct, e.g. row 3 gives
            // chkGridAcqCheckBox_3.
            var chkGridAcqCheckBox = new MVCViewCheckBox(string.Format("{0}.chkGridAcqCheckBox@", "BusinessLine.App.AnnualPurchasingPlanEdit")){
                Controller = this,
                
                Id = string.Format("chkGridAcqCheckBox_{0}", rowIdxTempAcqGrid),
                Name = string.Format("chkGridAcqCheckBox_{0}", rowIdxTempAcqGrid),
                ValueNode = () => this.Model.SelectAllAcqItems, //[Metamodel Base is disabled] - Select All Items ValueNode ,
                // [Metamodel Base is disabled] - Is Visible ,
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value,  AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.DRAFT) 
                                                        && !Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true) 
                                                        && this.AcquisitionEditEnabled(item.Value.UniqueIdentifier.Value)),
                ParentElement = gridAcqCheckColumnColumn,
                HelpText = chkGridAcqCheckBoxHelpText,
                Title = chkGridAcqCheckBoxHelpText,
            };

            // Posts the row's Id together with the checkbox's current value. The element is passed
            // as a lambda so the value is read when the click fires, not when the grid is built.
            // BlockForm keeps the form locked until the call returns.
            chkGridAcqCheckBox.OnClick.Add(new MVCViewElementCallActionTrigger{ AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEdit", ActionName = "UpdateSelectedAcquisitions", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name="id", Value = item.Value.Id}, new MVCViewArgument() { Name="value", Value = new MVCViewFormElementArgumentValue() { Element = () => chkGridAcqCheckBox, AddEncodeUri = true}}) });
            // Every row binds to the same SelectAllAcqItems node, so each call overwrites its
            // NodeId with this row's name. After the grid is built, the node points at the last
            // row initialized. The null check skips rebinding when the model has no such node.
            if (!object.ReferenceEquals(this.Model.SelectAllAcqItems, null) && this.Model.SelectAllAcqItems.IsEnabled)
            {
                var localNodeId = new MVCViewElementNodeIdentifier(this.Model.SelectAllAcqItems);
                // Must match the Name given to the checkbox above so the node resolves to this
                // row's control.
                localNodeId.Name = string.Format("chkGridAcqCheckBox_{0}", rowIdxTempAcqGrid);
                this.Model.SelectAllAcqItems.NodeId = localNodeId;
            }  
            // Applies the service action configuration for UpdateSelectedAcquisitions to the
            // checkbox.
            GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.UpdateSelectedAcquisitions" }, chkGridAcqCheckBox);
            return chkGridAcqCheckBox;
        }
        /// <summary>
        /// Load gridAcqSemaphoreGreen value and model binding to control
        /// </summary>
        /// <param name="item">item in list</param>
        /// <param name="gridAcqSemaphoreColumnColumn">column template for the new element</param>
		/// <param name="rowIdxTempAcqGrid">temp id for the new element</param>
		/// <returns>Image with bind values</returns>
        public virtual MVCViewImage InitializeGridAcqSemaphoreGreenElement(MVCViewElement gridAcqSemaphoreColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // "Ok" is used as both HelpText and Title of the green icon.
            StringValueWrapper imgGridAcqSemaphoreGreenHelpText = new StringValueWrapper("Ok");

            // Visibility depends only on HasImportErrors, and it is the exact opposite of the red
            // icon's condition. So exactly one of the two icons shows in each row.
            var imgGridAcqSemaphoreGreen = new MVCViewImage(string.Format("{0}.imgGridAcqSemaphoreGreen@Alt", "BusinessLine.App.AnnualPurchasingPlanEdit")){
                Controller = this,
                
                Id = string.Format("imgGridAcqSemaphoreGreen_{0}", rowIdxTempAcqGrid),
                // [Metamodel Base is disabled] - Source ,
                // [Metamodel Base is disabled] - Is Visible ,
                IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.HasImportErrors.Value),
                Alt = new StringValueWrapper("Ok"),
                ParentElement = gridAcqSemaphoreColumnColumn,
                HelpText = imgGridAcqSemaphoreGreenHelpText,
                Title = imgGridAcqSemaphoreGreenHelpText,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\status.png")),
            };
            return imgGridAcqSemaphoreGreen;
        }
        /// <summary>
        /// Load gridAcqSemaphoreRed value and model binding to control
        /// </summary>
        /// <param name="item">item in list</param>
        /// <param name="gridAcqSemaphoreColumnColumn">column template for the new element</param>
		/// <param name="rowIdxTempAcqGrid">temp id for the new element</param>
		/// <returns>Image with bind values</returns>
        public virtual MVCViewImage InitializeGridAcqSemaphoreRedElement(MVCViewElement gridAcqSemaphoreColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Same "Ok" tooltip as the green icon; only the image source and visibility differ.
            StringValueWrapper imgGridAcqSemaphoreRedHelpText = new StringValueWrapper("Ok");

            // Shown only when the acquisition has import errors, the complement of the green icon.
            var imgGridAcqSemaphoreRed = new MVCViewImage(string.Format("{0}.imgGridAcqSemaphoreRed@Alt", "BusinessLine.App.AnnualPurchasingPlanEdit")){
                Controller = this,
                
                Id = string.Format("imgGridAcqSemaphoreRed_{0}", rowIdxTempAcqGrid),
                // [Metamodel Base is disabled] - Source ,
                // [Metamodel Base is disabled] - Is Visible ,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.HasImportErrors.Value),
                Alt = new StringValueWrapper("Ok"),
                ParentElement = gridAcqSemaphoreColumnColumn,
                HelpText = imgGridAcqSemaphoreRedHelpText,
                Title = imgGridAcqSemaphoreRedHelpText,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\status-busy.png")),
            };
            return imgGridAcqSemaphoreRed;
        }
        /// <summary>
        /// Load gridAcqCategoriesSpan value and model binding to control
        /// </summary>
        /// <param name="item">item in list</param>
        /// <param name="gridAcqCategoriesColumnColumn">column template for the new element</param>
		/// <param name="rowIdxTempAcqGrid">temp id for the new element</param>
		/// <returns>Span with bind values</returns>
        public virtual MVCViewSpan InitializeGridAcqCategoriesSpanElement(MVCViewElement gridAcqCategoriesColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Visible only when Categories is neither null nor empty.
            // InitializeGridAcqCategoriesSpan1Element uses the exact complement, so each row shows
            // either this label or the dash. Text is encoded on render.
            var spnGridAcqCategoriesSpan = new MVCViewSpan(){
                Controller = this,
                
                Id = string.Format("spnGridAcqCategoriesSpan_{0}", rowIdxTempAcqGrid),
                // [Metamodel Base is disabled] - Is Visible ,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Categories.Value != null && !Equals(item.Value.Categories.Value, "")),
                ParentElement = gridAcqCategoriesColumnColumn,
                // [Metamodel Base is disabled] - Text Mode ,
                TextMode = RenderValueMode.Encode,
                Text = new DelegateValueWrapper<string>(() => this.GetAcquisitionsCategories(item)),
            };
            // Only a format-string text produces the data-sentencevalues attribute. Each format
            // value becomes an entry with an empty label, and a value without one becomes an empty
            // template.
            if (spnGridAcqCategoriesSpan.Text is StringFormatValueWrapper)
            {
                var formatSet = new List<Object>();
                var stringFormatWrapper = spnGridAcqCategoriesSpan.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatWrapper.Values)
                {
                    formatSet.Add(new
                    {
                        label      =   string.Empty,
                        template   =   value.HasValue ? value.Value : string.Empty,
                    });
                }
                spnGridAcqCategoriesSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSet);
            }            return spnGridAcqCategoriesSpan;
        }
        
        /// <summary>
        /// Get Acquisitions Categories
        /// </summary>
        /// <param name="parameter0">Param Description</param>
        /// <returns>list of Acquisitions Categories</returns>
        protected virtual string GetAcquisitionsCategories(object parameter0)
        {
            
            // The base implementation returns null, so the category text comes only from an
            // override.
            return null;
        }
        /// <summary>
        /// Load gridAcqCategoriesSpan1 value and model binding to control
        /// </summary>
        /// <param name="item">item in list</param>
        /// <param name="gridAcqCategoriesColumnColumn">column template for the new element</param>
		/// <param name="rowIdxTempAcqGrid">temp id for the new element</param>
		/// <returns>Span with bind values</returns>
        public virtual MVCViewSpan InitializeGridAcqCategoriesSpan1Element(MVCViewElement gridAcqCategoriesColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The dash serves as HelpText, Title and Text alike, so the fallback cell shows "-"
            // with the same tooltip.
            StringValueWrapper spnGridAcqCategoriesSpan1HelpText = new StringValueWrapper("-");

            // Visible when Categories is null or empty, the inverse of the categories span's
            // condition.
            var spnGridAcqCategoriesSpan1 = new MVCViewSpan(string.Format("{0}.spnGridAcqCategoriesSpan1@", "BusinessLine.App.AnnualPurchasingPlanEdit")){
                Controller = this,
                
                Id = string.Format("spnGridAcqCategoriesSpan1_{0}", rowIdxTempAcqGrid),
                // [Metamodel Base is disabled] - Is Visible ,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Categories.Value == null || Equals(item.Value.Categories.Value, "")),
                ParentElement = gridAcqCategoriesColumnColumn,
                HelpText = spnGridAcqCategoriesSpan1HelpText,
                Title = spnGridAcqCategoriesSpan1HelpText,
                // [Metamodel Base is disabled] - Text ,
                 Text = spnGridAcqCategoriesSpan1HelpText,
            };
            // Same format-value serialization as the categories span; it only applies if Text is a
            // format wrapper.
            if (spnGridAcqCategoriesSpan1.Text is StringFormatValueWrapper)
            {
                var formatSet = new List<Object>();
                var stringFormatWrapper = spnGridAcqCategoriesSpan1.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatWrapper.Values)
                {
                    formatSet.Add(new
                    {
                        label      =   string.Empty,
                        template   =   value.HasValue ? value.Value : string.Empty,
                    });
                }
                spnGridAcqCategoriesSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSet);
            }            return spnGridAcqCategoriesSpan1;
        }
        

#region Actions

#endregion Actions			
        
    }
}
