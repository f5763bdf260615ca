/*
 * Lazily builds one branch of a controller's view element tree: a grid row, its single cell, and
 * the cell's paging-style link, with the cell also taking a result list element from another
 * initializer. Each initializer runs only while its backing field is null, creates the element,
 * points ParentElement at the already-built parent field, and then initializes and appends its
 * children in display order. Because each child reads its parent field at construction, a child
 * initializer called on its own, before its parent, gets a null ParentElement. The link is hidden
 * and, when clicked, posts by Ajax to the ChangePagingStyle action.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated 
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Security.Permissions;
    using System.Linq.Expressions;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewData;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Entities;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BusinessItemLibrary.MVC.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.DataSheetManager.Controllers;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;

    
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region ViewElements declaration

        /// <summary>
        /// Initialize 'MVCViewTableRow' type of element (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null check makes repeated calls harmless, so an existing row and its cells are
            // kept and never rebuilt or duplicated.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                
                // The collection must exist before the child initializer runs, because its result
                // is added to Cells right afterwards.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                
                // The cell is built after the row field is set, so the cell's ParentElement refers
                // to this row rather than null.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initialize 'MVCViewTableCell' type of element (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
                
                // Children are added in the order the two initializers are called: the paging link
                // first, then the result list.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        
        /// <summary>
        /// Initialize 'MVCViewLink' type of element (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as the help text, the title and the visible text, so
                // all three show the same phrase.
                var parameterlnkLinkChangePagingStyle = new StringValueWrapper("Change paging style");
                // IsVisible and OpenInNewWindow are delegates returning false. The link is
                // therefore hidden and opens in the same window unless these properties are
                // replaced after this point.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle"){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => 
                {
                    return false;
                }), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = parameterlnkLinkChangePagingStyle, Title = parameterlnkLinkChangePagingStyle, Text = parameterlnkLinkChangePagingStyle, OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    return false;
                })};
                
                // This branch runs only when the text is a format wrapper. It exposes the format's
                // values to the page as a JSON array in the data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var valueOverridesBuilderlnkLinkChangePagingStyle = new List<object>();
                    var strVaweWrapperlnkLinkChangePagingStyleString = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var item in strVaweWrapperlnkLinkChangePagingStyleString.Values)
                    {
                        // Every entry gets an empty Key, and a value that has none becomes an
                        // empty string. For example, values "A" and an unset value give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        valueOverridesBuilderlnkLinkChangePagingStyle.Add(new {Key=string.Empty, Value=item.HasValue ? item.Value : string.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(valueOverridesBuilderlnkLinkChangePagingStyle));
                }
                
                // The trigger is appended to the link's existing OnClick collection, so triggers
                // already present are kept.
                var onClickCollectionlnkLinkChangePagingStyle = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                {
                    // These settings send an Ajax POST to ChangePagingStyle on this controller in
                    // the controller's area, and the form is blocked while the request runs.
                    var ViewElementTrigger = new MVCViewElementCallActionTrigger();
                    ViewElementTrigger.AreaName = AREA_NAME;
                    ViewElementTrigger.ControllerName = "AnnualPurchasingPlanManagementBulkAction";
                    ViewElementTrigger.ActionName = "ChangePagingStyle";
                    ViewElementTrigger.UseAjax = true;
                    ViewElementTrigger.BlockForm = true;
                    ViewElementTrigger.Method = HttpVerbs.Post;
                    onClickCollectionlnkLinkChangePagingStyle.Add(ViewElementTrigger);
                    // The link is passed to GetServiceActionConfiguration with the qualified
                    // action name after its click trigger is attached.
                    this.GetServiceActionConfiguration(new string[]{"AnnualPurchasingPlanManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                }
            }
        }
                
        #endregion
    }
}
