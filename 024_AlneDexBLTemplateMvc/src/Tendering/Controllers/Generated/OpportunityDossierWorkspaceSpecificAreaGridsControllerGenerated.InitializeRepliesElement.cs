/*
 * Builds the view-element tree for the replies grid of the opportunity dossier workspace.
 * InitializeRepliesElement creates the grid once, defines its four header columns and installs a
 * row creator that builds one row for each reply node in Model.Replies. The per-cell Initialize
 * methods fill each cell, and each receives the parent element, the reply node and the row index.
 * The row index is used as a suffix on element ids so that each row's ids differ. The state cell
 * shows the reply state in a span, and the name-and-date cell assembles amendment, name, links,
 * date and last-modifier elements in a fixed order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Properties;
using Tendering = AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;


using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated
    /// Auto generated StubController class providing all the services and mappings for Controller: OpportunityDossierWorkspaceSpecificAreaGridsController and Model: OpportunityDossierWorkspaceSpecificAreaGridsModel
    /// 
    /// </summary>
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		/// <summary>
		/// ParentElement is given the current value of _divRepliesDiv, so that field must already
		/// be set when this runs if the grid is to have a parent.
		/// </summary>
		public virtual void InitializeRepliesElement ()
		{
			// Lazy guard: once _grdReplies is set, later calls do nothing, so the grid and its row
			// creator are built at most once per controller instance.
			if (_grdReplies == null) {
				// The same empty wrapper instance is given as both HelpText and Title.
				StringValueWrapper grdRepliesHelpText = new StringValueWrapper (string.Empty);
				// ValueNode is a lambda, so the grid reads Model.Replies whenever it evaluates it
				// rather than only when the grid is built.
				_grdReplies = new MVCViewGrid ("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.grdReplies") {
					Controller = this as MVCControllerBase,
					Id = "grdReplies",
					ValueNode = () => Model.Replies,
					CssClass = "GridContainer_2",
					ParentElement = _divRepliesDiv,
					HelpText = grdRepliesHelpText,
					Title= grdRepliesHelpText,
					TableCssClass="FenlalioGrid_2",
					IsSelectable = false
			};
				// The header row is hidden, but the header columns below are still needed because
				// each cell names one of them through HeaderId.
				_grdReplies.HideGridHeader = new BooleanValueWrapper(true);
				// The header widths are 10%, 45%, 30% and 15%, which add up to 100%. The cells in
				// the row creator repeat the same widths, so a change here must be mirrored there.
				var thReplyStateCol = new MVCViewGridHeaderColumn () {
					Id = "grdReplies_thReplyStateCol",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit ("10%")
				};
				_grdReplies.HeaderColumns.Add (thReplyStateCol);
				var thReplyNameAndDateCol = new MVCViewGridHeaderColumn () {
					Id = "grdReplies_thReplyNameAndDateCol",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("45%")
				};
				_grdReplies.HeaderColumns.Add (thReplyNameAndDateCol);			
				// Visibility is a delegate, evaluated each time it is read. It is true only when
				// the HasTotalFeedback value equals true, so false or null hides the column. The
				// matching cells repeat the same expression.
				var thReplyBuyerFeedbackCol = new MVCViewGridHeaderColumn () {
					Id = "grdReplies_thReplyBuyerFeedbackCol",
					Text = new StringValueWrapper(string.Empty),
					IsVisible = new DelegateValueWrapper<bool?>(() =>
									object.Equals(Model.HasTotalFeedback.Value.Value, true)),
					DisplayOrderBy = false,
					Width = new Unit("30%")
				};
				_grdReplies.HeaderColumns.Add (thReplyBuyerFeedbackCol);
				var thReplyGlobalValue = new MVCViewGridHeaderColumn () {
					Id = "grdReplies_thReplyGlobalValue",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("15%")
				};
				_grdReplies.HeaderColumns.Add (thReplyGlobalValue);
				// The delegate receives the row index and the reply node and returns a row of four
				// cells. It passes the index to each cell builder so the element ids inside the
				// cells are unique per row.
				MVCViewGridRowCreator<ProcedureReplyModelValueNode> rowCreatorReplies = new MVCViewGridRowCreator<ProcedureReplyModelValueNode>((rowIdxReplies, item) =>
					{
						MVCViewGridRow row = new MVCViewGridRow(_grdReplies, rowIdxReplies) { Controller = this};
						// The row takes the grid's own visibility wrapper, so the rows follow the
						// grid's visibility.
						row.IsVisible = _grdReplies.IsVisible;
					// The cell Id and HeaderId are the same for every row; only the ids of the
					// elements built inside the cell carry the row index.
					MVCViewGridColumn rowitemReplyStateCol = new MVCViewGridColumn(row) {
						Id = "grdRepliestd_thReplyStateCol",
						HeaderId="grdReplies_thReplyStateCol",
						Width = new Unit("10%")
					};
					row.Columns.Add (rowitemReplyStateCol);
				MVCViewDiv elementReplyStateValueColDiv = InitializeReplyStateValueColDivElement(rowitemReplyStateCol, item, rowIdxReplies);
				rowitemReplyStateCol.Elements.Add(elementReplyStateValueColDiv);
				MVCViewGridColumn rowitemReplyNameAndDateCol = new MVCViewGridColumn(row) {
						Id = "grdRepliestd_thReplyNameAndDateCol",
						HeaderId="grdReplies_thReplyNameAndDateCol",
						Width = new Unit("45%")
					};
					row.Columns.Add (rowitemReplyNameAndDateCol);
				MVCViewDiv elementReplyNameAndDateColDiv = InitializeReplyNameAndDateColDivElement(rowitemReplyNameAndDateCol, item, rowIdxReplies);
				rowitemReplyNameAndDateCol.Elements.Add(elementReplyNameAndDateColDiv);
				MVCViewGridColumn rowitemReplyBuyerFeedbackCol = new MVCViewGridColumn(row) {
						Id = "grdRepliestd_thReplyBuyerFeedbackCol",
						HeaderId="grdReplies_thReplyBuyerFeedbackCol",
						Width = new Unit("30%"),
						IsVisible = new DelegateValueWrapper<bool?>(() =>
										 object.Equals(Model.HasTotalFeedback.Value.Value, true))
					};
					row.Columns.Add (rowitemReplyBuyerFeedbackCol);
				// The feedback cell gets two spans, added in this order: the title, then the
				// feedback value.
				MVCViewSpan elementReplyBuyerFeedbackTitleSpan = InitializeReplyBuyerFeedbackTitleSpanElement(rowitemReplyBuyerFeedbackCol, item, rowIdxReplies);
				rowitemReplyBuyerFeedbackCol.Elements.Add(elementReplyBuyerFeedbackTitleSpan);
				MVCViewSpan elementReplyBuyerFeedbackSpan = InitializeReplyBuyerFeedbackSpanElement(rowitemReplyBuyerFeedbackCol, item, rowIdxReplies);
				rowitemReplyBuyerFeedbackCol.Elements.Add(elementReplyBuyerFeedbackSpan);
				MVCViewGridColumn rowitemReplyGlobalValue = new MVCViewGridColumn(row) {
						Id = "grdRepliestd_thReplyGlobalValue",
						HeaderId="grdReplies_thReplyGlobalValue",
						Width = new Unit("15%")
					};
					row.Columns.Add (rowitemReplyGlobalValue);
				MVCViewDiv elementReplyGlobalValueColDiv = InitializeReplyGlobalValueColDivElement(rowitemReplyGlobalValue, item, rowIdxReplies);
				rowitemReplyGlobalValue.Elements.Add(elementReplyGlobalValueColDiv);
			return row;
					});
				// Unlike ValueNode, the rows creator is given Model.Replies as read at this
				// moment, so it holds the node present when the grid is first built.
				_grdReplies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureReplyModelValueNode,ProcedureReplyModel>(Model.Replies, rowCreatorReplies);
				// Only a replies node that is present and enabled gets a node identifier, named
				// grdReplies to match the grid's Id. Otherwise NodeId is left unchanged.
				if (!object.ReferenceEquals(Model.Replies, null) && Model.Replies.IsEnabled)
				{
					var idNodeReplies = new MVCViewElementNodeIdentifier(Model.Replies);
					idNodeReplies.Name = "grdReplies";
					Model.Replies.NodeId = idNodeReplies;
				}
			}
		}



		/// <summary>
		/// Wraps the state span in a div whose id carries the row index; for example, row 3 gives
		/// divReplyStateValueColDiv_3.
		/// </summary>
		public virtual MVCViewDiv InitializeReplyStateValueColDivElement(MVCViewElement replyStateColColumn, ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			MVCViewDiv elementReplyStateValueColDiv = new MVCViewDiv() {
				Controller = this as MVCControllerBase,
				Id = string.Format("divReplyStateValueColDiv_{0}", rowIdxReplies),
				ParentElement = replyStateColColumn,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
				MVCViewSpan elementReplyState = InitializeReplyStateElement(elementReplyStateValueColDiv, item, rowIdxReplies);
				elementReplyStateValueColDiv.ChildElements.Add(elementReplyState);
			return elementReplyStateValueColDiv;
		}


		public virtual MVCViewSpan InitializeReplyStateElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			MVCViewSpan elementReplyState = new MVCViewSpan() {
				Controller = this as MVCControllerBase,
				Id = string.Format ("spnReplyState_{0}", rowIdxReplies),
				ParentElement = parent
		};
					// Text is the state wrapper only when the reply node has a value and its State
					// has a value. Otherwise it is null, the type check below fails and no data
					// attribute is written.
					elementReplyState.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
			// For a formatted sentence, each format argument is serialized into the
			// data-sentencevalues attribute as a pair with an empty name. A missing argument
			// becomes an empty string; for example, arguments A and none give two entries whose
			// values are A and empty.
			if (elementReplyState.Text is StringFormatValueWrapper)
			{
				List<object> localParameters = new List<object>();
				var tComp = elementReplyState.Text as StringFormatValueWrapper;
				foreach(var elem in tComp.Values)
				{
					localParameters.Add(new {name = string.Empty , value= elem.HasValue ? elem.Value : string.Empty});
				}
				elementReplyState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localParameters);
			}	return elementReplyState;
		}

		/// <summary>
		/// Builds the left-aligned content of the name-and-date cell. The order of the Add calls
		/// below sets the order of the div's children.
		/// </summary>
		public virtual MVCViewDiv InitializeReplyNameAndDateColDivElement(MVCViewElement replyNameAndDateColColumn, ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			MVCViewDiv elementReplyNameAndDateColDiv = new MVCViewDiv() {
				Controller = this as MVCControllerBase,
				Id = string.Format("divReplyNameAndDateColDiv_{0}", rowIdxReplies),
				CssClass = "AlignLeft",
				ParentElement = replyNameAndDateColColumn,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			MVCViewSpan elementReplyName;
				MVCViewSpan elementAmendment = InitializeAmendmentElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementAmendment);
				// The reply name comes from a shared builder named after the common top area,
				// which is given this div as its parent.
				elementReplyName = InitializeCommonAreaTop_Column2_Line2_ProcedureProfileName_SpaceElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyName);
				// This method adds all three link variants without choosing between them; each is
				// built by its own method with the same parent, item and row index.
				MVCViewLink elementReplyViewLink = InitializeReplyViewLinkElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyViewLink);
				MVCViewLink elementReplyViewLinkNoReplyReference = InitializeReplyViewLinkNoReplyReferenceElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyViewLinkNoReplyReference);
				MVCViewLink elementReplyViewLinkNewTab = InitializeReplyViewLinkNewTabElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyViewLinkNewTab);
				// The date, the pipe and the last-modifier span are all added after the break
				// line, so in the div they follow it.
				MVCViewBreakline elementReplyNameAndDateBreakLine = InitializeReplyNameAndDateBreakLineElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyNameAndDateBreakLine);
				MVCViewDateTimeBox elementReplyDate = InitializeReplyDateElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyDate);
				MVCViewSpan elementReplyPipe;
				// The pipe and the last-modifier span come from shared common-area builders, as
				// the name does, and are given this div as their parent.
				elementReplyPipe = InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyPipe);
				MVCViewSpan elementReplyByLastUserCodeModified;
				elementReplyByLastUserCodeModified = InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement(elementReplyNameAndDateColDiv, item, rowIdxReplies);
				elementReplyNameAndDateColDiv.ChildElements.Add(elementReplyByLastUserCodeModified);
			return elementReplyNameAndDateColDiv;
		}

	}
}
