/*
 * Builds, for one row of the result list grid, a small warning image that shows only when that
 * row's contract notice is canceled and opens a cancellation popup when clicked. The caller passes
 * the parent element, the row's value node and the row index. The method sets identity,
 * visibility, text and image source, attaches the popup trigger and hands the element to the
 * service action configuration before returning it.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using AlneDex.CommonBusiness.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///	<summary>
    ///	    <para>Base generated controller for: OpportunityDossierManagementBulkAction</para> 
    ///	</summary>			  
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {
        #region CONSTANTS
        #endregion CONSTANTS

		#region Elements BulkActionControllerGenerated
        /// <summary>
        /// Initializes one single instance of the MVCViewImage 'MainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanwarningImageElement' element.
        /// </summary>
        /// <remarks>
        /// <para>An image.</para>
        /// </remarks>
        public virtual MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanwarningImageElement(MVCViewElement parent, OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This one wrapper is shared by HelpText and Title, while Alt gets its own wrapper
            // with the same text.
            StringValueWrapper __altParam0 = new StringValueWrapper("Request Canceled");
            MVCViewImage __element;

            // The constructor string follows the element's path, with '@' where the Id below puts
            // the row index.
            __element = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled_divwarningSpan@_imgwarningImageAlt");
            __element.Controller = this;
            // The row index keeps ids unique per row: index 3 gives
            // "..._divwarningSpan_3_imgwarningImage".
            __element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled_divwarningSpan_{0}_imgwarningImage", rowIdxResultList);
            // Visibility is read through a delegate over the captured row item, so it follows the
            // row's ContractNoticeCanceled value.
            __element.IsVisible = new DelegateValueWrapper<bool?>(() => { return ((OpportunityDossierSearchQueryResultSetModelGenerated)item.Value).ContractNoticeCanceled.Value; });
            __element.Alt = new StringValueWrapper("Request Canceled");
            __element.ParentElement = parent;
            __element.HelpText = __altParam0;
            __element.Title = __altParam0;
            // The relative icon path goes through GenerateContentUrl, and its result is stored
            // rather than the raw path.
            __element.Source = new StringValueWrapper(GenerateContentUrl(@"images/warning_small.png"));

            // The popup is the Index action of the cancellation popup controller in this area, 400
            // by 250, with scroll bars and a fixed size. Unlike visibility, the identifier
            // argument is read from the row once, when the trigger is built.
            __element.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() { AreaName=AREA_NAME, ControllerName="OpportunityDossierRequestCancelationPopup", ActionName="Index", PopupWidth=400, PopupHeight=250, ShowScrollBars=true, PopupResizable=false, Arguments=new MVCViewArgumentCollection(new[] {new MVCViewArgument() { Name="contractNoticeUniqueIdentifier", Value=((OpportunityDossierSearchQueryResultSetModelGenerated)item.Value).ContractNoticeUniqueIdentifier, }, }) });
            // The same "Controller.Action" key as the popup target is passed, together with the
            // element.
            GetServiceActionConfiguration(new [] {"OpportunityDossierRequestCancelationPopup.Index" }, __element);

            return __element;
        }
        #endregion Elements BulkActionControllerGenerated
    }
}
