/*
 * Builds one row of the attachments grid for a single document node, used in the award objection
 * reply screen. The row holds four columns. The first has a selection checkbox plus a hidden field
 * carrying the document id. The next two hold a download link and a signatures table, each from an
 * initializer helper. The last holds an options context menu. Checkbox visibility and checked
 * state come from the model's current perspective and its selected-document ids. The small getters
 * below repeat the same visibility tests as standalone values.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Types;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>Class <see cref="AwardObjectionReplySupportControllerGenerated"/> that will be re-generated on automatic model compilation to provide default implementation of child controllers, this, or other classes with partial body</summary>
    public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
        
        /// <summary><see cref="MVCViewGridRow"/> class with auto generated elements</summary>
        /// <param name="rowIdxAttachmentsGrid">Parameter <c>int rowIdxAttachmentsGrid</c> initial value is: 0</param>
        /// <param name="item">Parameter <c>Vortal.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item</c></param>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow BuildAttachmentsGridRow(int rowIdxAttachmentsGrid, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item)
        {
            // The row is tied to the shared grid field and to its index, and the index also makes
            // the element ids unique per row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow _loc_tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow( _grdAttachmentsGrid ,  rowIdxAttachmentsGrid );
            _loc_tr.Controller = this;
            
			// The row copies the grid's visibility object, so a hidden grid yields hidden rows.
			_loc_tr.IsVisible =  _grdAttachmentsGrid.IsVisible;
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _loc_td1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_loc_tr, null);
			_loc_td1.Id = "grdAttachmentsGrid_tdCheck";
			_loc_td1.HeaderId = "grdAttachmentsGrid_thCheck";
			_loc_td1.CssClass = "GridSelectionCell";
			_loc_tr.Columns.Add( _loc_td1 );
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
			// Only the Id carries the row index, so row 3 gets "grdAttachmentsGrid_chkCheck_3".
			// The Name below is identical on every row.
			chkCheck.Id =  string.Format("grdAttachmentsGrid_chkCheck_{0}",  rowIdxAttachmentsGrid ) ;
			// This comparison runs once, while the row is built, and the resulting bool is
			// wrapped. It is true only in the ReplyObjection perspective.
			chkCheck.IsVisible =  new BooleanValueWrapper(object.Equals(Model.CurrentPerspective_AwardObjectionReply, AwardEditAwardObjectionReplyPerspectiveEnum.ReplyObjection)) ;
			
			chkCheck.Name =  "grdAttachmentsGrid_chkCheck" ;
			chkCheck.HasSelectAll =  true ;
			// The checkbox is unchecked when no selected-id list is present. Otherwise it is
			// checked if any selected id equals this document's id. For example, selected ids {5,
			// 9} and document id 9 give a checked box. An empty list yields false without reading
			// the item's id.
			chkCheck.IsChecked =  Model.CurrentObjectionDecisionDocumentsSelectedIds.HasValue && Model.CurrentObjectionDecisionDocumentsSelectedIds.Value.Any(obj => obj.Value.Equals( item.Value.Id.Value )) ;
			chkCheck.Controller = this;
			_loc_td1.Elements.Add( chkCheck );
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden hdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
			hdfRowValue.Id =  string.Format("grdAttachmentsGrid_tdCheck_{0}_chkCheck_hdfRowValue",  rowIdxAttachmentsGrid ) ;
			hdfRowValue.Name =  "grdAttachmentsGrid_hdfRowValue" ;
			// The hidden field stores the item's Id node, not its unwrapped value, so each row's
			// checkbox is paired with its document's identifier.
			hdfRowValue.Value =  item.Value.Id ;
			hdfRowValue.Controller = this;
			_loc_td1.Elements.Add( hdfRowValue );
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _loc_td2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_loc_tr, null);
			_loc_td2.Id = "grdAttachmentsGridtd_thColumn3";
			_loc_td2.HeaderId = "grdAttachmentsGrid_thColumn3";
			_loc_td2.CssClass = "AttachmentSeparator";
			_loc_td2.Width = new Unit("25%");
			_loc_tr.Columns.Add( _loc_td2 );
			
			// Each helper gets the target column, the document node and the row index, so the
			// elements it creates can derive per-row ids and data. The caller then adds the
			// returned element to the column.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _loc_link1 = InitializeDocumentNameColDownloadLinkElement(_loc_td2, item, rowIdxAttachmentsGrid);
			_loc_td2.Elements.Add( _loc_link1 );
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _loc_td4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_loc_tr, null);
			_loc_td4.Id = "grdAttachmentsGridtd_thColumn4";
			_loc_td4.HeaderId = "grdAttachmentsGrid_thColumn4";
			_loc_td4.CssClass = "AttachmentSeparator";
			_loc_td4.Width = new Unit("25%");
			_loc_tr.Columns.Add( _loc_td4 );
			
			// The signatures table is built the same way as the download link. The helper gets the
			// column, document and index, and the caller adds the result to the column.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblSignatures = InitializeSignatureInfoColTableSignaturesElement(_loc_td4, item, rowIdxAttachmentsGrid);
			_loc_td4.Elements.Add( tblSignatures );
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _loc_td5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_loc_tr, null);
			_loc_td5.Id = "grdAttachmentsGridtd_thColumn5";
			_loc_td5.HeaderId = "grdAttachmentsGrid_thColumn5";
			_loc_td5.CssClass = "AttachmentSeparator";
			_loc_td5.Width = new Unit("10%");
			
			// Unlike the checkbox, this visibility is a lambda. IsEnabled is read each time the
			// wrapper is evaluated, not when the row is built.
			_loc_td5.IsVisible =  new DelegateValueWrapper<bool?>(() => Model.CurrentObjectionDecision.IsEnabled ) ;
			_loc_tr.Columns.Add( _loc_td5 );
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu btnContextMenu = InitializeAttachmentGridOptionsElement(_loc_td5, item, rowIdxAttachmentsGrid);
			_loc_td5.Elements.Add( btnContextMenu );
			
			return _loc_tr;
		}
        
        /// <summary>Generate value or visible parameter for element <see cref="MVCViewGridColumn"/> with unique id <c>grdAttachmentsGridtd_thColumn5</c></summary>
        private bool? GetAttachmentsGridOptionsColumnVisible()
        {
			// This is the same expression the options column's delegate evaluates, returned
			// directly as a nullable bool.
			return  Model.CurrentObjectionDecision.IsEnabled;
		}
        
        /// <summary>
        /// Returns a constant false; no model state is consulted.
        /// </summary>
        private static bool GetAttachmentsGridFirstDefaultFlag()
        {
			return false;
		}
        
        /// <summary>
        /// Like the first flag getter, it returns a constant false without touching the model.
        /// </summary>
        private static bool GetAttachmentsGridSecondDefaultFlag()
        {
			return false;
		}
        
        /// <summary>Generate value or visible parameter for element <see cref="MVCViewCheckBox"/> with unique id <c>grdAttachmentsGrid_chkCheck</c></summary>
        private bool? GetAttachmentsGridCheckVisible()
        {
			// This repeats the checkbox's perspective test, widened to bool? to match the
			// visible-parameter getter pattern.
			return object.Equals(Model.CurrentPerspective_AwardObjectionReply, AwardEditAwardObjectionReplyPerspectiveEnum.ReplyObjection);
		}
        
    }
}
