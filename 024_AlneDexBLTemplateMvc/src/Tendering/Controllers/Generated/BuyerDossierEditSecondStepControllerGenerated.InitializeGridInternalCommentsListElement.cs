/*
 * Builds the grid of the current dossier's internal user comments, but only when its cached field
 * is still null. It sets up three header columns (comment, owner, added date) and, when the
 * comment collection has a value, a numbered and a gradual paginator that post back to the
 * GridInternalCommentsListGoToPage action. A per-item delegate creates each row's three cells by
 * calling separate virtual initializers, so each cell can be overridden on its own. The finished
 * grid is stored in a field and registered as a view element. The comment cell is a wrapping div
 * around a span configured for 150 characters and an "(...)" ellipsis.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Localization;

using Fenlalio.CommonLibrary.Documents;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC;


using AlneDex.Mvc.Marketplace.Tendering.Resources;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.ViewElements;
using System.ServiceModel;
using AlneDex.DataSheetManager.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Extensions;

/// <summary>
/// BuyerDossierEditSecondStepControllerGenerated class containing Generated code for template Buyer Dossier Edit Second Step Controller
/// </summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
		/// <summary>
		///    InitializeGridInternalCommentsListElement method for Generated code for GridInternalCommentsList element
		///
		/// Generate Grid_DataBinding_CreateElement template - Create Grid element
		///
		/// old Template Code is Internal_Comment_Grid_User_Create
		/// </summary>
		public virtual void InitializeGridInternalCommentsListElement()
		{
			// The null check makes repeated calls reuse the cached grid, so any change to the
			// setup below only applies on the first call for this controller instance.
			if (_grdGridInternalCommentsList == null)
			{
				// A single empty wrapper is shared by the help text and the title, so both are
				// blank.
				StringValueWrapper blankString = new StringValueWrapper("");
				MVCViewGrid grdGridInternalCommentsList = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierEditSecondStep.grdGridInternalCommentsList");
				grdGridInternalCommentsList.Controller = this;
				grdGridInternalCommentsList.Id = "grdGridInternalCommentsList";
				// ValueNode is a lambda, so the comment collection is read each time the grid
				// evaluates it, not captured once here.
				grdGridInternalCommentsList.ValueNode = () => Model.CurrentDossier.Value.UserInternalComments;
				// The parent is the table cell field's value at this moment; if that field has not
				// been set yet, the grid's parent is null.
				grdGridInternalCommentsList.ParentElement = this._fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1;
				grdGridInternalCommentsList.HelpText = blankString;
				grdGridInternalCommentsList.Title = blankString;
				
				// grdGridInternalCommentsList custom style source - Server
				grdGridInternalCommentsList.TableCssClass = "FenlalioGrid";
				// Rows in this grid cannot be selected.
				grdGridInternalCommentsList.IsSelectable = false;
				
				// The grid is cached before paginators, columns and the row creator are attached,
				// and the rest of the method works through this field.
				this._grdGridInternalCommentsList = grdGridInternalCommentsList;
				
				// Paginators are added only when the collection has a loaded value; with a null
				// value the grid gets no paginator and no active paginator from this method.
				if (Model.CurrentDossier.Value.UserInternalComments.Value != null)
				{
					//Numbered paginator
					this._grdGridInternalCommentsList.Paginators.Add(new MVCViewNumberedPaginatorGrid(Model.CurrentDossier.Value.UserInternalComments.Value.ChildNodesCount, Model.CurrentDossier.Value.UserInternalComments.Value.HasMoreChildNodes, _grdGridInternalCommentsList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "GridInternalCommentsListGoToPage",
							ControllerName = "BuyerDossierEditSecondStep"
						},
					});
					// Count - 1 selects the paginator that was just added, so the numbered
					// paginator becomes active; the gradual one added next is not made active.
					this._grdGridInternalCommentsList.ActivePaginator = _grdGridInternalCommentsList.Paginators[_grdGridInternalCommentsList.Paginators.Count - 1];

					// Gradual bind paginator
					this._grdGridInternalCommentsList.Paginators.Add(new MVCViewGradualBindPaginatorGrid(Model.CurrentDossier.Value.UserInternalComments.Value.ChildNodesCount, Model.CurrentDossier.Value.UserInternalComments.Value.HasMoreChildNodes, _grdGridInternalCommentsList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "GridInternalCommentsListGoToPage",
							ControllerName = "BuyerDossierEditSecondStep"
						}
					});
				}

				
				// Each header Id set here must equal the HeaderId given to the matching cell in
				// the row delegate below.
				MVCViewGridHeaderColumn thCommentsCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditSecondStep.tdCommentsCol@");
				thCommentsCol.Id = "grdGridInternalCommentsList_thCommentsCol";
				thCommentsCol.Text = new StringValueWrapper("Comment");
				thCommentsCol.DisplayOrderBy = false;
				// The header widths are 65%, 15% and 15%, and the row cells repeat the same
				// values.
				thCommentsCol.Width = new System.Web.UI.WebControls.Unit("65%");
								
				_grdGridInternalCommentsList.HeaderColumns.Add(thCommentsCol);
				MVCViewGridHeaderColumn thOwnerCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditSecondStep.tdOwnerCol@");
				thOwnerCol.Id = "grdGridInternalCommentsList_thOwnerCol";
				thOwnerCol.Text = new StringValueWrapper("Added By");
				thOwnerCol.DisplayOrderBy = false;
				thOwnerCol.Width = new System.Web.UI.WebControls.Unit("15%");
								
				_grdGridInternalCommentsList.HeaderColumns.Add(thOwnerCol);
				MVCViewGridHeaderColumn thAddedDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditSecondStep.tdAddedDateCol@");
				thAddedDateCol.Id = "grdGridInternalCommentsList_thAddedDateCol";
				thAddedDateCol.Text = new StringValueWrapper("Added Date");
				thAddedDateCol.DisplayOrderBy = false;
				thAddedDateCol.Width = new System.Web.UI.WebControls.Unit("15%");
								
				_grdGridInternalCommentsList.HeaderColumns.Add(thAddedDateCol);

				// The delegate receives a row index and one comment item and returns a row whose
				// three cells follow the header columns' order.
				MVCViewGridRowCreator<InternalCommentsModelValueNode> gridRowCreator
					= new MVCViewGridRowCreator<InternalCommentsModelValueNode>(delegate(int rowIdxGridInternalCommentsList, InternalCommentsModelValueNode item)
					  {
					MVCViewGridRow row
						= new MVCViewGridRow(
							_grdGridInternalCommentsList,
							rowIdxGridInternalCommentsList);
					row.Controller = this;

					MVCViewGridRow grdGridInternalCommentsListrow = row;


					// Each row copies the grid's visibility at the moment the row is created;
					// later changes to the grid's visibility do not reach rows that already exist.
					grdGridInternalCommentsListrow.IsVisible = this._grdGridInternalCommentsList.IsVisible;

		// thCommentsCol	CommentsCol	
		
					MVCViewGridColumn grdGridInternalCommentsListthCommentsColColumn = new MVCViewGridColumn(grdGridInternalCommentsListrow);
					// This cell Id has no row index, so every row's comment cell gets the same Id;
					// only the inner div and span Ids carry the index.
					grdGridInternalCommentsListthCommentsColColumn.Id = "grdGridInternalCommentsListtd_thCommentsCol";
					// Links this cell to the header column with the Id
					// "grdGridInternalCommentsList_thCommentsCol".
					grdGridInternalCommentsListthCommentsColColumn.HeaderId = "grdGridInternalCommentsList_thCommentsCol";
					grdGridInternalCommentsListthCommentsColColumn.Width = new System.Web.UI.WebControls.Unit("65%");
					grdGridInternalCommentsListrow.Columns.Add(grdGridInternalCommentsListthCommentsColColumn);
					
					// Each cell's content comes from a virtual initializer that takes the column,
					// the item and the row index. Overriding one of them changes one cell type
					// without touching the row loop.
					MVCViewDiv tdCommentsColdivCommentsDivSpanElement = InitializeCommentsColCommentsDivSpanElement(grdGridInternalCommentsListthCommentsColColumn, item, rowIdxGridInternalCommentsList);
					grdGridInternalCommentsListthCommentsColColumn.Elements.Add(tdCommentsColdivCommentsDivSpanElement);
				
				// thOwnerCol	OwnerCol	
		
					MVCViewGridColumn grdGridInternalCommentsListthOwnerColColumn = new MVCViewGridColumn(grdGridInternalCommentsListrow);
					grdGridInternalCommentsListthOwnerColColumn.Id = "grdGridInternalCommentsListtd_thOwnerCol";
					grdGridInternalCommentsListthOwnerColColumn.HeaderId = "grdGridInternalCommentsList_thOwnerCol";
					grdGridInternalCommentsListthOwnerColColumn.Width = new System.Web.UI.WebControls.Unit("15%");
					grdGridInternalCommentsListrow.Columns.Add(grdGridInternalCommentsListthOwnerColColumn);
					
					// The owner cell holds a span from its own initializer.
					MVCViewSpan tdOwnerColOwnerColSpanElement = InitializeOwnerColOwnerColSpanElement(grdGridInternalCommentsListthOwnerColColumn, item, rowIdxGridInternalCommentsList);
					grdGridInternalCommentsListthOwnerColColumn.Elements.Add(tdOwnerColOwnerColSpanElement);
				
				// thAddedDateCol	AddedDateCol	
		
					MVCViewGridColumn grdGridInternalCommentsListthAddedDateColColumn = new MVCViewGridColumn(grdGridInternalCommentsListrow);
					grdGridInternalCommentsListthAddedDateColColumn.Id = "grdGridInternalCommentsListtd_thAddedDateCol";
					grdGridInternalCommentsListthAddedDateColColumn.HeaderId = "grdGridInternalCommentsList_thAddedDateCol";
					grdGridInternalCommentsListthAddedDateColColumn.Width = new System.Web.UI.WebControls.Unit("15%");
					grdGridInternalCommentsListrow.Columns.Add(grdGridInternalCommentsListthAddedDateColColumn);

					// The added-date cell holds a date-time box from its own initializer.
					MVCViewDateTimeBox createdDate = InitializeAddedDateCommentElement(grdGridInternalCommentsListthAddedDateColColumn, item, rowIdxGridInternalCommentsList);
					grdGridInternalCommentsListthAddedDateColColumn.Elements.Add(createdDate);
					
					return grdGridInternalCommentsListrow;
				});
				// Ties the per-item delegate to the same comment collection that ValueNode
				// returns, typed by the value node and its model element.
				this._grdGridInternalCommentsList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<InternalCommentsModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InternalCommentsModel>(Model.CurrentDossier.Value.UserInternalComments, gridRowCreator);

				
				// Add special node id with the node associated with the grid. This should be the node
				// with IN binding to grid!
				if (Model.CurrentDossier.HasValue
					&& Model.CurrentDossier.Value.UserInternalComments != null
					&& Model.CurrentDossier.Value.UserInternalComments.IsEnabled)
					Model.CurrentDossier.Value.UserInternalComments.NodeId
						= new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.UserInternalComments)
						  {
							  Name = "grdGridInternalCommentsList"
						  };
				// Registers the grid under the name "GridInternalCommentsList".
				AddViewElementInstance("GridInternalCommentsList", _grdGridInternalCommentsList);
			}
		}
		
    /// <summary>
    /// InitializeCommentsColCommentsDivSpanElement method for Generated code for CommentsColCommentsDivSpan element.
    ///
    /// Parent - OutputCommentsColumn (CommentsCol)
    /// </summary>
    public virtual MVCViewDiv InitializeCommentsColCommentsDivSpanElement(MVCViewElement commentsColColumn, InternalCommentsModelValueNode item, int rowIdxGridInternalCommentsList)
    {
        // The div Id includes the row index, so row 3 gets "tdCommentsCol_divCommentsDivSpan_3".
        // The WrapText class is set on this div.
        MVCViewDiv tdCommentsColdivCommentsDivSpan = new MVCViewDiv
        {
            Controller = this,
            Id = string.Format("tdCommentsCol_divCommentsDivSpan_{0}", rowIdxGridInternalCommentsList),
            CssClass = "WrapText",
            ParentElement = commentsColColumn
        };
        // A new child collection is created, so the div holds only the comment span added below.
        tdCommentsColdivCommentsDivSpan.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The span's parent is this div, not the grid column, and its Id extends the div Id with
        // "_spnCommentsSpan".
        var tdCommentsColdivCommentsDivSpanCommentsSpanElement = this.InitializeCommentsColCommentsDivSpanCommentsSpanElement(tdCommentsColdivCommentsDivSpan, item, rowIdxGridInternalCommentsList);
        tdCommentsColdivCommentsDivSpan.ChildElements.Add(tdCommentsColdivCommentsDivSpanCommentsSpanElement);
        
        return tdCommentsColdivCommentsDivSpan;
    }
    /// <summary>
    /// InitializeCommentsColCommentsDivSpanCommentsSpanElement method for Generated CommentsColCommentsDivSpanCommentsSpan element
    /// for the older Template Code is Internal_Comment_Grid_User_Create - Comment (Element not found in role or in meta user role) column
    /// </summary>
    public virtual MVCViewSpanEllipsis InitializeCommentsColCommentsDivSpanCommentsSpanElement(MVCViewElement parent, InternalCommentsModelValueNode item, int rowIdxGridInternalCommentsList)
    {
        // The span is configured to show up to 150 characters, with "(...)" as its ellipsis
        // symbol.
        MVCViewSpanEllipsis tdCommentsColdivCommentsDivSpanCommentsSpan = new MVCViewSpanEllipsis()
        {
            Controller = this,
            Id = string.Format("tdCommentsCol_divCommentsDivSpan_{0}_spnCommentsSpan", rowIdxGridInternalCommentsList),
            ParentElement = parent,
            NumberOfCharactersToDisplay = 150,
            EllipsisSymbol = "(...)"
        };
        // Text is null when the row item has no value or its comment has no value; otherwise the
        // comment's wrapper object itself is assigned.
        tdCommentsColdivCommentsDivSpanCommentsSpan.Text = item.HasValue && item.Value.UserComment.HasValue ? item.Value.UserComment : null;

        // Only a format wrapper gets the extra attribute; a plain wrapper skips it, and so does a
        // null Text, because the type test is false for null.
        if (tdCommentsColdivCommentsDivSpanCommentsSpan.Text is StringFormatValueWrapper)
        {
            List<object> sentences = new List<object>();
              StringFormatValueWrapper stringFormatValue = tdCommentsColdivCommentsDivSpanCommentsSpan.Text as StringFormatValueWrapper;

              foreach (IValueWrapper<String> arg in stringFormatValue.Values)
              {
                  // Each format argument adds one entry in order, with an empty translation and
                  // the argument's value or an empty string when unset. For example, the arguments
                  // "A" and an unset one give
                  // [{translation:"",original:"A"},{translation:"",original:""}].
                  sentences.Add(new { translation = String.Empty, original = arg.HasValue ? arg.Value : String.Empty });
              }

              // The list is serialized through JsonHelper into the span's data-sentencevalues
              // attribute.
              tdCommentsColdivCommentsDivSpanCommentsSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
        }

        // The span is returned to the div initializer, which adds it as the div's only child.
        return tdCommentsColdivCommentsDivSpanCommentsSpan;
      }
   }
}
