/*
 * Lazily builds the "other documents" grid for the request-attestation-documents controller and
 * caches it in _grdGridOtherDocuments, so it is built at most once per controller instance. The
 * header defines five columns: row number, amendment icons, description, contract phase and
 * attestation phase. Three of them get an order-by button that posts the column id to the
 * GridOtherDocumentsOrderBy action over Ajax. A row creator builds one row per node of
 * Model.OtherDocumentsList and delegates each cell's content to the per-cell Initialize...
 * methods, passing the cell, the item and the row index. The finished grid is tied to the list's
 * node identifier and then registered with AddViewElementInstance.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Client;
using Fenlalio.ReferenceData.MvcClient.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Archive.Azure.Storage;
using AlneDex.CommonBusiness;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        public virtual void InitializeGridOtherDocumentsElement() 
        {
            // The null check makes a repeated call a no-op, so model values read directly during
            // construction (such as the sort CSS classes below) keep their first-call values; to
            // rebuild the grid the field must be null again.
            if(_grdGridOtherDocuments == null)
            {
                // One empty wrapper instance is created here and assigned to both HelpText and
                // Title of the grid.
                StringValueWrapper _helpStringValueWrapper_rh9l = new StringValueWrapper(@"");
            // ValueNode and IsVisible are lambdas, so they read Model when the framework evaluates
            // them rather than now. The grid shows only when OtherDocumentsRequired is visible,
            // has a value, and that value is true; the && chain reads Value.Value only after
            // HasValue has passed.
            _grdGridOtherDocuments = new MVCViewGrid("BusinessLine.Tendering.RequestAttestationDocuments.grdGridOtherDocuments"){
                Controller = this, 
                Id = "grdGridOtherDocuments",
                
                ValueNode = () => 
                Model.OtherDocumentsList,
                
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.OtherDocumentsRequired.IsVisible && Model.OtherDocumentsRequired.HasValue && Model.OtherDocumentsRequired.Value.Value),
                ParentElement = _divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1, 
                HelpText= _helpStringValueWrapper_rh9l,
                Title= _helpStringValueWrapper_rh9l,
                TableCssClass = @"FenlalioGrid",
                IsSelectable = false, 
                };
                #region Grid Header Column Definitions

                // Row-number header: not sortable, and its 3% width matches the width given to the
                // row cell with HeaderId grdGridOtherDocuments_thnumberColumn.
                MVCViewGridHeaderColumn _grdGridOtherDocuments_thnumberColumn = new MVCViewGridHeaderColumn(); 
                _grdGridOtherDocuments_thnumberColumn.Id = @"grdGridOtherDocuments_thnumberColumn";
                _grdGridOtherDocuments_thnumberColumn.Text = new StringValueWrapper(@"#");
                _grdGridOtherDocuments_thnumberColumn.DisplayOrderBy = false;
                _grdGridOtherDocuments_thnumberColumn.Width = new Unit(@"3%");
                
                _grdGridOtherDocuments.HeaderColumns.Add(_grdGridOtherDocuments_thnumberColumn);

                
                // Amendment-icons header has empty text and is shown only while
                // Model.CurrentPerspective equals the Amendment perspective. The row cell repeats
                // the same condition, so both lambdas must change together or header and cells
                // will no longer line up.
                MVCViewGridHeaderColumn _grdGridOtherDocuments_thAmendmentIcons = new MVCViewGridHeaderColumn(); 
                _grdGridOtherDocuments_thAmendmentIcons.Id = @"grdGridOtherDocuments_thAmendmentIcons";
                _grdGridOtherDocuments_thAmendmentIcons.Text = new StringValueWrapper(string.Empty);
                _grdGridOtherDocuments_thAmendmentIcons.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment));
                _grdGridOtherDocuments_thAmendmentIcons.DisplayOrderBy = false;
                
                _grdGridOtherDocuments.HeaderColumns.Add(_grdGridOtherDocuments_thAmendmentIcons);

                
                // First sortable column; it has no explicit width, unlike the two phase columns.
                MVCViewGridHeaderColumn _grdGridOtherDocuments_thColumnOtherDocumentDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdColumnOtherDocumentDescriptionP2Gen@");
                _grdGridOtherDocuments_thColumnOtherDocumentDescription.Id = @"grdGridOtherDocuments_thColumnOtherDocumentDescription";
                _grdGridOtherDocuments_thColumnOtherDocumentDescription.Text = new StringValueWrapper(@"Administrative Documents");
                _grdGridOtherDocuments_thColumnOtherDocumentDescription.DisplayOrderBy = true;
                // Every sortable header gets its own MVCViewButton whose CSS class starts as the
                // neutral "OrderByButton" and is replaced below when a sort order is stored.
                _grdGridOtherDocuments_thColumnOtherDocumentDescription.OrderByButton = new MVCViewButton();
                _grdGridOtherDocuments_thColumnOtherDocumentDescription.OrderByButton.CssClass = "OrderByButton";
                // The class becomes "OrderByButtonASC" or "OrderByButtonDESC" only for those exact
                // values; any other stored value leaves "OrderByButton". The same
                // GridOtherDocumentsSortOrder is read for all three sortable headers, so all three
                // get the same class.
                if (Model.GridOtherDocumentsSortOrder != null && Model.GridOtherDocumentsSortOrder.HasValue)
                {
                    if (Model.GridOtherDocumentsSortOrder.Value.Equals(@"ASC"))
                    {
                        _grdGridOtherDocuments_thColumnOtherDocumentDescription.OrderByButton.CssClass = "OrderByButtonASC";
                    }

                    if (Model.GridOtherDocumentsSortOrder.Value.Equals(@"DESC"))
                    {
                        _grdGridOtherDocuments_thColumnOtherDocumentDescription.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }

                _grdGridOtherDocuments_thColumnOtherDocumentDescription.OrderByButton.Controller = this;
                // The button text is a non-breaking space, so the button renders with content but
                // no visible label.
                _grdGridOtherDocuments_thColumnOtherDocumentDescription.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // Clicking the button calls GridOtherDocumentsOrderBy on the
                // RequestAttestationDocuments controller in AREA_NAME through Ajax. The single
                // argument columnId carries a literal that the action must recognise; here it is
                // "ColumnOtherDocumentDescription".
                MVCViewElementCallActionTrigger trOrderBy_OrderColumnOtherDocumentDescriptionGridOtherDocuments = new MVCViewElementCallActionTrigger();
                trOrderBy_OrderColumnOtherDocumentDescriptionGridOtherDocuments.AreaName = AREA_NAME;
                trOrderBy_OrderColumnOtherDocumentDescriptionGridOtherDocuments.ControllerName = @"RequestAttestationDocuments";
                trOrderBy_OrderColumnOtherDocumentDescriptionGridOtherDocuments.ActionName = @"GridOtherDocumentsOrderBy";
                trOrderBy_OrderColumnOtherDocumentDescriptionGridOtherDocuments.UseAjax = true;
                trOrderBy_OrderColumnOtherDocumentDescriptionGridOtherDocuments.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument{Name =          @"columnId",Value = new MVCViewLiteralArgumentValue{
                    Value = @"ColumnOtherDocumentDescription"
                }});
                // The trigger is added to the button's OnClick collection, which is what connects
                // the click to the action call.
                _grdGridOtherDocuments_thColumnOtherDocumentDescription.OrderByButton.OnClick.Add(trOrderBy_OrderColumnOtherDocumentDescriptionGridOtherDocuments);
                
                _grdGridOtherDocuments.HeaderColumns.Add(_grdGridOtherDocuments_thColumnOtherDocumentDescription);

                
                // Contract-phase header uses the same sort-button pattern; its columnId literal is
                // "OtherDocumentsContractPhase".
                MVCViewGridHeaderColumn _grdGridOtherDocuments_thOtherDocumentsContractPhase = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdOtherDocumentsContractPhase@");
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.Id = @"grdGridOtherDocuments_thOtherDocumentsContractPhase";
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.Text = new StringValueWrapper(@"Contract Phase");
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.DisplayOrderBy = true;
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.OrderByButton = new MVCViewButton();
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.OrderByButton.CssClass = "OrderByButton";
                if (Model.GridOtherDocumentsSortOrder != null && Model.GridOtherDocumentsSortOrder.HasValue)
                {
                    if (Model.GridOtherDocumentsSortOrder.Value.Equals(@"ASC"))
                    {
                        _grdGridOtherDocuments_thOtherDocumentsContractPhase.OrderByButton.CssClass = "OrderByButtonASC";
                    }

                    if (Model.GridOtherDocumentsSortOrder.Value.Equals(@"DESC"))
                    {
                        _grdGridOtherDocuments_thOtherDocumentsContractPhase.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }

                _grdGridOtherDocuments_thOtherDocumentsContractPhase.OrderByButton.Controller = this;
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                MVCViewElementCallActionTrigger trOrderBy_OrderColumnOtherDocumentsContractPhaseGridOtherDocuments = new MVCViewElementCallActionTrigger();
                trOrderBy_OrderColumnOtherDocumentsContractPhaseGridOtherDocuments.AreaName = AREA_NAME;
                trOrderBy_OrderColumnOtherDocumentsContractPhaseGridOtherDocuments.ControllerName = @"RequestAttestationDocuments";
                trOrderBy_OrderColumnOtherDocumentsContractPhaseGridOtherDocuments.ActionName = @"GridOtherDocumentsOrderBy";
                trOrderBy_OrderColumnOtherDocumentsContractPhaseGridOtherDocuments.UseAjax = true;
                trOrderBy_OrderColumnOtherDocumentsContractPhaseGridOtherDocuments.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument{Name =          @"columnId",Value = new MVCViewLiteralArgumentValue{
                    Value = @"OtherDocumentsContractPhase"
                }});
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.OrderByButton.OnClick.Add(trOrderBy_OrderColumnOtherDocumentsContractPhaseGridOtherDocuments);
                
                // The 18% width here must agree with the contract-phase row cell width set inside
                // the row creator.
                _grdGridOtherDocuments_thOtherDocumentsContractPhase.Width = new Unit(@"18%");
                _grdGridOtherDocuments.HeaderColumns.Add(_grdGridOtherDocuments_thOtherDocumentsContractPhase);

                
                // Attestation-phase header repeats the pattern with columnId
                // "OtherDocumentsAttestationPhase". Together with the contract-phase column it
                // takes 36% of the width, and the number column takes 3%.
                MVCViewGridHeaderColumn _grdGridOtherDocuments_thOtherDocumentsAttestationPhase = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdOtherDocumentsAttestationPhase@");
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.Id = @"grdGridOtherDocuments_thOtherDocumentsAttestationPhase";
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.Text = new StringValueWrapper(@"Attestation Phase");
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.DisplayOrderBy = true;
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.OrderByButton = new MVCViewButton();
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.OrderByButton.CssClass = "OrderByButton";
                if (Model.GridOtherDocumentsSortOrder != null && Model.GridOtherDocumentsSortOrder.HasValue)
                {
                    if (Model.GridOtherDocumentsSortOrder.Value.Equals(@"ASC"))
                    {
                        _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.OrderByButton.CssClass = "OrderByButtonASC";
                    }

                    if (Model.GridOtherDocumentsSortOrder.Value.Equals(@"DESC"))
                    {
                        _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }

                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.OrderByButton.Controller = this;
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // A different literal per trigger is the only thing that tells the shared
                // GridOtherDocumentsOrderBy action which column was clicked.
                MVCViewElementCallActionTrigger trOrderBy_OrderColumnOtherDocumentsAttestationPhaseP3GenGridOtherDocuments = new MVCViewElementCallActionTrigger();
                trOrderBy_OrderColumnOtherDocumentsAttestationPhaseP3GenGridOtherDocuments.AreaName = AREA_NAME;
                trOrderBy_OrderColumnOtherDocumentsAttestationPhaseP3GenGridOtherDocuments.ControllerName = @"RequestAttestationDocuments";
                trOrderBy_OrderColumnOtherDocumentsAttestationPhaseP3GenGridOtherDocuments.ActionName = @"GridOtherDocumentsOrderBy";
                trOrderBy_OrderColumnOtherDocumentsAttestationPhaseP3GenGridOtherDocuments.UseAjax = true;
                trOrderBy_OrderColumnOtherDocumentsAttestationPhaseP3GenGridOtherDocuments.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument{Name =          @"columnId",Value = new MVCViewLiteralArgumentValue{
                    Value = @"OtherDocumentsAttestationPhase"
                }});
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.OrderByButton.OnClick.Add(trOrderBy_OrderColumnOtherDocumentsAttestationPhaseP3GenGridOtherDocuments);
                
                // The width is set after the trigger is attached, which has no effect on the
                // result. It matches the 18% of the corresponding row cell.
                _grdGridOtherDocuments_thOtherDocumentsAttestationPhase.Width = new Unit(@"18%");
                _grdGridOtherDocuments.HeaderColumns.Add(_grdGridOtherDocuments_thOtherDocumentsAttestationPhase);
        #endregion
                #region Row Creator
                // The lambda receives the zero-based or framework-defined row index and the node
                // for one document, and returns a fully built row. Cells are added in the same
                // order as the header columns above, and each cell's HeaderId names the matching
                // header Id.
                MVCViewGridRowCreator<RequiredOtherDocumentModelValueNode> _grdGridOtherDocumentsRowCreator = new MVCViewGridRowCreator<RequiredOtherDocumentModelValueNode>((rowIdxGridOtherDocuments, item) =>
                {

                    MVCViewGridRow _grdGridOtherDocumentsRowTemplate = new MVCViewGridRow(_grdGridOtherDocuments, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentsRowTemplate.Controller = this;
                    // The row reuses the grid's own IsVisible wrapper object, so every row follows
                    // the same OtherDocumentsRequired condition as the grid itself.
                    _grdGridOtherDocumentsRowTemplate.IsVisible = _grdGridOtherDocuments.IsVisible;
                    
                    // The number cell is created with the row as parent and, like the header, is
                    // 3% wide.
                    MVCViewGridColumn _grdGridOtherDocumentstd_thnumberColumn = new MVCViewGridColumn(_grdGridOtherDocumentsRowTemplate);
                    _grdGridOtherDocumentstd_thnumberColumn.Id = @"grdGridOtherDocumentstd_thnumberColumn";
                    _grdGridOtherDocumentstd_thnumberColumn.HeaderId = @"grdGridOtherDocuments_thnumberColumn";
                    _grdGridOtherDocumentstd_thnumberColumn.Width = new Unit(@"3%");
					
                    _grdGridOtherDocumentsRowTemplate.Columns.Add(_grdGridOtherDocumentstd_thnumberColumn);

                    // The span for the order number is built by a separate initializer that
                    // receives the cell, the item and the row index. The caller only adds the
                    // returned element to the cell.
                    MVCViewSpan _grdGridOtherDocumentsnumberColumnspnOrderNumberElement = InitializeGridOtherDocumentsnumberColumnspnOrderNumberElement(_grdGridOtherDocumentstd_thnumberColumn, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thnumberColumn.Elements.Add(_grdGridOtherDocumentsnumberColumnspnOrderNumberElement);

                    // The icons cell carries the "Icons" CSS class and the same
                    // Amendment-perspective visibility test as its header.
                    MVCViewGridColumn _grdGridOtherDocumentstd_thAmendmentIcons = new MVCViewGridColumn(_grdGridOtherDocumentsRowTemplate);
                    _grdGridOtherDocumentstd_thAmendmentIcons.Id = @"grdGridOtherDocumentstd_thAmendmentIcons";
                    _grdGridOtherDocumentstd_thAmendmentIcons.CssClass = "Icons";
                    _grdGridOtherDocumentstd_thAmendmentIcons.HeaderId = @"grdGridOtherDocuments_thAmendmentIcons";
                    _grdGridOtherDocumentstd_thAmendmentIcons.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment));
                    
                    _grdGridOtherDocumentsRowTemplate.Columns.Add(_grdGridOtherDocumentstd_thAmendmentIcons);

                    // Three images (added, removed, changed) are placed in this one cell in that
                    // order; whether each shows for a given row is decided inside its own
                    // initializer.
                    MVCViewImage _grdGridOtherDocumentsAmendmentIconsimgImageAddedElement = InitializeImageAddedP2Element(_grdGridOtherDocumentstd_thAmendmentIcons, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thAmendmentIcons.Elements.Add(_grdGridOtherDocumentsAmendmentIconsimgImageAddedElement);

                    MVCViewImage _grdGridOtherDocumentsAmendmentIconsimgImageRemovedElement = InitializeImageRemovedP2Element(_grdGridOtherDocumentstd_thAmendmentIcons, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thAmendmentIcons.Elements.Add(_grdGridOtherDocumentsAmendmentIconsimgImageRemovedElement);

                    MVCViewImage _grdGridOtherDocumentsAmendmentIconsimgImageChangedElement = InitializeImageChangedP2Element(_grdGridOtherDocumentstd_thAmendmentIcons, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thAmendmentIcons.Elements.Add(_grdGridOtherDocumentsAmendmentIconsimgImageChangedElement);

                    // The description cell holds two elements: the text box first, then the delete
                    // image. Their order in Elements is the order in which they are added here.
                    MVCViewGridColumn _grdGridOtherDocumentstd_thColumnOtherDocumentDescription = new MVCViewGridColumn(_grdGridOtherDocumentsRowTemplate);
                    _grdGridOtherDocumentstd_thColumnOtherDocumentDescription.Id = @"grdGridOtherDocumentstd_thColumnOtherDocumentDescription";
                    _grdGridOtherDocumentstd_thColumnOtherDocumentDescription.HeaderId = @"grdGridOtherDocuments_thColumnOtherDocumentDescription";
					
                    _grdGridOtherDocumentsRowTemplate.Columns.Add(_grdGridOtherDocumentstd_thColumnOtherDocumentDescription);

                    // The description text box is built per row from item; the row index is passed
                    // along so the initializer can tell rows apart.
                    MVCViewTextBox _grdGridOtherDocumentsColumnOtherDocumentDescriptiontxtDocumentDescription = InitializeDocumentDescriptionElement(_grdGridOtherDocumentstd_thColumnOtherDocumentDescription, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thColumnOtherDocumentDescription.Elements.Add(_grdGridOtherDocumentsColumnOtherDocumentDescriptiontxtDocumentDescription);

                    // The delete image is added to the same cell right after the text box.
                    MVCViewImage _grdGridOtherDocumentsColumnOtherDocumentDescriptiontxtDocumentDeleteDoc = InitializeDeleteDocElement(_grdGridOtherDocumentstd_thColumnOtherDocumentDescription, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thColumnOtherDocumentDescription.Elements.Add(_grdGridOtherDocumentsColumnOtherDocumentDescriptiontxtDocumentDeleteDoc);

                    // Contract-phase cell: 18% wide, linked by HeaderId to its header, and holding
                    // one checkbox built by InitializeOtherDocumentsContractPhaseCBElement.
                    MVCViewGridColumn _grdGridOtherDocumentstd_thOtherDocumentsContractPhase = new MVCViewGridColumn(_grdGridOtherDocumentsRowTemplate);
                    _grdGridOtherDocumentstd_thOtherDocumentsContractPhase.Id = @"grdGridOtherDocumentstd_thOtherDocumentsContractPhase";
                    _grdGridOtherDocumentstd_thOtherDocumentsContractPhase.HeaderId = @"grdGridOtherDocuments_thOtherDocumentsContractPhase";
                    _grdGridOtherDocumentstd_thOtherDocumentsContractPhase.Width = new Unit(@"18%");
                    
                    _grdGridOtherDocumentsRowTemplate.Columns.Add(_grdGridOtherDocumentstd_thOtherDocumentsContractPhase);

                    MVCViewCheckBox _grdGridOtherDocumentsOtherDocumentsContractPhasecbOtherDocumentsContractPhaseElement = InitializeOtherDocumentsContractPhaseCBElement(_grdGridOtherDocumentstd_thOtherDocumentsContractPhase, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thOtherDocumentsContractPhase.Elements.Add(_grdGridOtherDocumentsOtherDocumentsContractPhasecbOtherDocumentsContractPhaseElement);

                    // Attestation-phase cell has the same layout and width as the contract-phase
                    // cell.
                    MVCViewGridColumn _grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase = new MVCViewGridColumn(_grdGridOtherDocumentsRowTemplate);
                    _grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase.Id = @"grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase";
                    _grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase.HeaderId = @"grdGridOtherDocuments_thOtherDocumentsAttestationPhase";
                    _grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase.Width = new Unit(@"18%");
                    
                    _grdGridOtherDocumentsRowTemplate.Columns.Add(_grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase);

                    // The checkbox here comes from
                    // InitializeOtherDocumentsAttestationPhaseCBElement, so it belongs to the
                    // attestation phase despite the local variable's name.
                    MVCViewCheckBox _grdGridOtherDocumentsOtherDocumentsContractPhasecbOtherDocumentsAttestationPhaseElement = InitializeOtherDocumentsAttestationPhaseCBElement(_grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase, item, rowIdxGridOtherDocuments);
                    _grdGridOtherDocumentstd_thOtherDocumentsAttestationPhase.Elements.Add(_grdGridOtherDocumentsOtherDocumentsContractPhasecbOtherDocumentsAttestationPhaseElement);
                    // Returning the row is what lets the rows creator add it; the lambda builds
                    // nothing outside this row.
                    return _grdGridOtherDocumentsRowTemplate;
                });
                // The row creator is copied to a second local, and only this copy is passed on
                // below.
                MVCViewGridRowCreator<RequiredOtherDocumentModelValueNode> rowCreator = _grdGridOtherDocumentsRowCreator;
                #endregion

                // Unlike the ValueNode lambda, this constructor receives Model.OtherDocumentsList
                // as it is at this moment. Because the grid is built only once, a later
                // reassignment of that property reaches ValueNode but not this rows creator. The
                // list is passed even when it is null, because only the next block checks for
                // null.
                _grdGridOtherDocuments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RequiredOtherDocumentModelValueNode, RequiredOtherDocumentModel>(Model.OtherDocumentsList, rowCreator);
                
                
                // ReferenceEquals tests for null without going through any overloaded equality
                // operator. The identifier is set only when the list exists and is enabled; a null
                // or disabled list keeps whatever NodeId it already had.
                if (!ReferenceEquals(Model.OtherDocumentsList, null) && Model.OtherDocumentsList.IsEnabled) {
                    // The node identifier wraps the list and is named after the grid's Id,
                    // "grdGridOtherDocuments", which ties the list node to this grid element.
                    MVCViewElementNodeIdentifier gridOtherDocumentsIdentifier = new MVCViewElementNodeIdentifier(Model.OtherDocumentsList);
                    gridOtherDocumentsIdentifier.Name = "grdGridOtherDocuments";
                    Model.OtherDocumentsList.NodeId = gridOtherDocumentsIdentifier;
                }
                
                
                // Registration uses the key "GridOtherDocuments", which differs from the element
                // Id "grdGridOtherDocuments". Code that looks the grid up through this
                // registration must use the key, not the Id. It runs only inside the null check,
                // so the grid is registered once.
                AddViewElementInstance(@"GridOtherDocuments", _grdGridOtherDocuments);
            }
		}
    }
}
