/*
 * Builds, on first use, the grid that lists the model's Envelopes node, along with the elements
 * shown in each of its rows. InitializeEnvelopesElement sets up the grid, its four header columns
 * and a row delegate. The grid's row creator calls that delegate with a row index and a row item,
 * and the delegate fills four cells by calling per-cell element methods, two of which are defined
 * here. Each of those methods takes the cell as parent plus the item and row index, and returns a
 * span whose text comes from the item and whose id carries the row index. Visibility and the
 * grid's value are wrapped in delegates, so they read the model when asked, not when the grid is
 * built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        
        
        
        /// <summary>
        /// Creates and configures _grdEnvelopes only while it is still null, so repeated calls keep
        /// the first grid and its row creator; to rebuild it, the field must be set back to null
        /// first. The grid's parent is read from _divRepliesContent at this moment, so if that
        /// field is still null here the grid gets a null parent.
        /// </summary>
        public virtual void InitializeEnvelopesElement()
        {
            if ((this._grdEnvelopes == null))
            {
                // One empty-string wrapper is shared as both help text and title, so both start
                // empty and refer to the same instance.
                StringValueWrapper helpText = new StringValueWrapper("");
                _grdEnvelopes = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdEnvelopes");
                _grdEnvelopes.Controller = this;
                _grdEnvelopes.Id = "grdEnvelopes";
                // The lambda reads base.Model.Envelopes each time the value is requested, so a
                // model node swapped in later is still picked up.
                _grdEnvelopes.ValueNode = () => {
                    return base.Model.Envelopes;
                };
                _grdEnvelopes.CssClass = "GridContainer_2";
                // Visible only while Envelopes has a value and its child count is not negative. A
                // count of zero passes, so an Envelopes node with no rows still makes the grid
                // visible.
                _grdEnvelopes.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return (base.Model.Envelopes.HasValue && !(base.Model.Envelopes.Value.ChildNodesCount < 0));
                });
                _grdEnvelopes.ParentElement = this._divRepliesContent;
                _grdEnvelopes.HelpText = helpText;
                _grdEnvelopes.Title = helpText;
                _grdEnvelopes.TableCssClass = "FenlalioGrid_2";
                _grdEnvelopes.IsSelectable = false;
                // Each header column gets an Id that the matching cell in every row repeats as its
                // HeaderId, for example "grdEnvelopes_thEnvelopeReference". DisplayOrderBy is
                // turned off on all four columns.
                MVCViewGridHeaderColumn envelopeReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEnvelopeReferenceCol@");
                envelopeReferenceCol.Id = "grdEnvelopes_thEnvelopeReference";
                envelopeReferenceCol.Text = new StringValueWrapper("Reply Reference");
                envelopeReferenceCol.DisplayOrderBy = false;
                // Widths are parsed with the invariant culture, so the percentage string is read
                // the same way under any server culture. The four columns add up to 35 + 25 + 20 +
                // 20 = 100%.
                envelopeReferenceCol.Width = System.Web.UI.WebControls.Unit.Parse("35%", System.Globalization.CultureInfo.InvariantCulture);
                _grdEnvelopes.HeaderColumns.Add(envelopeReferenceCol);
                MVCViewGridHeaderColumn envelopeSupplierCommercialNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEnvelopeSupplierCommercialNameCol@");
                envelopeSupplierCommercialNameCol.Id = "grdEnvelopes_thEnvelopeSupplierCommercialName";
                envelopeSupplierCommercialNameCol.Text = new StringValueWrapper("Commercial Name");
                envelopeSupplierCommercialNameCol.DisplayOrderBy = false;
                envelopeSupplierCommercialNameCol.Width = System.Web.UI.WebControls.Unit.Parse("25%", System.Globalization.CultureInfo.InvariantCulture);
                _grdEnvelopes.HeaderColumns.Add(envelopeSupplierCommercialNameCol);
                MVCViewGridHeaderColumn envelopeDeliveryDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEnvelopeDeliveryDateCol@");
                envelopeDeliveryDateCol.Id = "grdEnvelopes_thEnvelopeDeliveryDate";
                envelopeDeliveryDateCol.Text = new StringValueWrapper("Delivery Date");
                envelopeDeliveryDateCol.DisplayOrderBy = false;
                envelopeDeliveryDateCol.Width = System.Web.UI.WebControls.Unit.Parse("20%", System.Globalization.CultureInfo.InvariantCulture);
                _grdEnvelopes.HeaderColumns.Add(envelopeDeliveryDateCol);
                MVCViewGridHeaderColumn envelopeGlobalValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEnvelopeGlobalValueCol@");
                envelopeGlobalValueCol.Id = "grdEnvelopes_thEnvelopeGlobalValue";
                envelopeGlobalValueCol.Text = new StringValueWrapper("Global Value");
                envelopeGlobalValueCol.DisplayOrderBy = false;
                envelopeGlobalValueCol.Width = System.Web.UI.WebControls.Unit.Parse("20%", System.Globalization.CultureInfo.InvariantCulture);
                // Only the Global Value header and its cells carry right alignment, set through an
                // inline style attribute.
                envelopeGlobalValueCol.Attributes.Add("style", "text-align:right;");
                _grdEnvelopes.HeaderColumns.Add(envelopeGlobalValueCol);
                // Builds one row from a row index and an item, both supplied by the grid's row
                // creator. Each cell repeats its header's Id link and width, then gets its content
                // from an Initialize...Element method that receives the cell as parent, the item
                // and the index.
                Func<int, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode, MVCViewGridRow> gridRowCreatorRowCreationDelegate = (rowIdxEnvelopes, item) => {
                    MVCViewGridRow envelopesrrow = new MVCViewGridRow(_grdEnvelopes, rowIdxEnvelopes);
                    envelopesrrow.Controller = this;
                    // The row is given the grid's own visibility wrapper, so rows evaluate the
                    // same condition as the grid.
                    envelopesrrow.IsVisible = _grdEnvelopes.IsVisible;

					// Reply Reference
					MVCViewGridColumn envelopesrtd_thEnvelopeReference = new MVCViewGridColumn(envelopesrrow);
					// The cell Id is the same string in every row; only the elements built inside
					// the cell include the row index.
					envelopesrtd_thEnvelopeReference.Id = "grdEnvelopestd_thEnvelopeReference";
					envelopesrtd_thEnvelopeReference.HeaderId = "grdEnvelopes_thEnvelopeReference";
					envelopesrtd_thEnvelopeReference.Width = System.Web.UI.WebControls.Unit.Parse("35%", System.Globalization.CultureInfo.InvariantCulture);
					envelopesrrow.Columns.Add(envelopesrtd_thEnvelopeReference);
					// InitializeEnvelopeReferenceElement is virtual, so a subclass can change this
					// cell's content without touching the delegate.
					MVCViewSpan envelopeReferenceElementActual = this.InitializeEnvelopeReferenceElement(envelopesrtd_thEnvelopeReference, item, rowIdxEnvelopes);
					envelopesrtd_thEnvelopeReference.Elements.Add(envelopeReferenceElementActual);

					// Commercial Name
					MVCViewGridColumn envelopesrtd_thEnvelopeSupplierCommercialName = new MVCViewGridColumn(envelopesrrow);
					envelopesrtd_thEnvelopeSupplierCommercialName.Id = "grdEnvelopestd_thEnvelopeSupplierCommercialName";
					envelopesrtd_thEnvelopeSupplierCommercialName.HeaderId = "grdEnvelopes_thEnvelopeSupplierCommercialName";
					envelopesrtd_thEnvelopeSupplierCommercialName.Width = System.Web.UI.WebControls.Unit.Parse("25%", System.Globalization.CultureInfo.InvariantCulture);
					envelopesrrow.Columns.Add(envelopesrtd_thEnvelopeSupplierCommercialName);
					// This cell holds two spans, added in this order: first the commercial name
					// span, whose visibility follows the item's DisplayPartiesIdentification, then
					// the one from InitializeEnvelopeSupplierCommercialNameElement.
					MVCViewSpan envelopeVisibleSupplierCommercialNameElementActual = this.InitializeEnvelopeVisibleSupplierCommercialNameElement(envelopesrtd_thEnvelopeSupplierCommercialName, item, rowIdxEnvelopes);
					envelopesrtd_thEnvelopeSupplierCommercialName.Elements.Add(envelopeVisibleSupplierCommercialNameElementActual);
					MVCViewSpan envelopeSupplierCommercialNameElementActual = this.InitializeEnvelopeSupplierCommercialNameElement(envelopesrtd_thEnvelopeSupplierCommercialName, item, rowIdxEnvelopes);
					envelopesrtd_thEnvelopeSupplierCommercialName.Elements.Add(envelopeSupplierCommercialNameElementActual);

					// Delivery Date
					MVCViewGridColumn envelopesrtd_thEnvelopeDeliveryDate = new MVCViewGridColumn(envelopesrrow);
					envelopesrtd_thEnvelopeDeliveryDate.Id = "grdEnvelopestd_thEnvelopeDeliveryDate";
					envelopesrtd_thEnvelopeDeliveryDate.HeaderId = "grdEnvelopes_thEnvelopeDeliveryDate";
					envelopesrtd_thEnvelopeDeliveryDate.Width = System.Web.UI.WebControls.Unit.Parse("20%", System.Globalization.CultureInfo.InvariantCulture);
					envelopesrrow.Columns.Add(envelopesrtd_thEnvelopeDeliveryDate);
					// The Delivery Date content is a date-time box rather than a span.
					MVCViewDateTimeBox envelopeDeliveryDateElementActual = this.InitializeEnvelopeDeliveryDateElement(envelopesrtd_thEnvelopeDeliveryDate, item, rowIdxEnvelopes);
					envelopesrtd_thEnvelopeDeliveryDate.Elements.Add(envelopeDeliveryDateElementActual);

					// Global Value
					MVCViewGridColumn envelopesrtd_thEnvelopeGlobalValue = new MVCViewGridColumn(envelopesrrow);
					envelopesrtd_thEnvelopeGlobalValue.Id = "grdEnvelopestd_thEnvelopeGlobalValue";
					envelopesrtd_thEnvelopeGlobalValue.HeaderId = "grdEnvelopes_thEnvelopeGlobalValue";
					envelopesrtd_thEnvelopeGlobalValue.Width = System.Web.UI.WebControls.Unit.Parse("20%", System.Globalization.CultureInfo.InvariantCulture);
					envelopesrtd_thEnvelopeGlobalValue.Attributes.Add("style", "text-align:right;");
					envelopesrrow.Columns.Add(envelopesrtd_thEnvelopeGlobalValue);
					// The Global Value content is a div returned by
					// InitializeEnvelopeGlobalValueColDivElement.
					MVCViewDiv envelopeGlobalValueColDivElementActual = this.InitializeEnvelopeGlobalValueColDivElement(envelopesrtd_thEnvelopeGlobalValue, item, rowIdxEnvelopes);
					envelopesrtd_thEnvelopeGlobalValue.Elements.Add(envelopeGlobalValueColDivElementActual);
                    return envelopesrrow;
                };
                
				// Wraps the delegate in a row creator tied to Model.Envelopes as it stands at this
				// call. This differs from ValueNode above, which re-reads the model on each
				// request.
				this._grdEnvelopes.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel>(this.Model.Envelopes, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode>(gridRowCreatorRowCreationDelegate));
					// The node identifier named "grdEnvelopes" is attached to Envelopes only when
					// the node exists and is enabled; otherwise NodeId is left as it was.
					if ((!object.ReferenceEquals(base.Model.Envelopes, null) && base.Model.Envelopes.IsEnabled))
					{
						MVCViewElementNodeIdentifier grdEnvelopes = new MVCViewElementNodeIdentifier(base.Model.Envelopes);
						grdEnvelopes.Name = "grdEnvelopes";
						base.Model.Envelopes.NodeId = grdEnvelopes;
					}
            }
        }
        
        /// <summary>
        /// Returns a new span on each call for the Reply Reference cell, parented to the given
        /// cell.
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopeReferenceElement(MVCViewElement envelopeReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEnvelopes)
        {
			MVCViewSpan envelopeReferenceElement = new MVCViewSpan();
			envelopeReferenceElement.Controller = this;
            // The row index keeps span Ids distinct across rows; for example, row 3 gives
            // "spnEnvelopeReference_3".
            envelopeReferenceElement.Id = string.Format("spnEnvelopeReference_{0}", rowIdxEnvelopes);
            envelopeReferenceElement.ParentElement = envelopeReferenceColumn;
            MVCViewSpan envelopeReferenceElementActual = envelopeReferenceElement;
            // Uses the item's ReplyIdentifier wrapper only when both the item and that identifier
            // have a value; otherwise Text is null.
            envelopeReferenceElementActual.Text = ((IValueWrapper<string>)(((item.HasValue && item.Value.ReplyIdentifier.HasValue) ? 
                item.Value.ReplyIdentifier : null)));
			// Only a format wrapper has its values exported. Any other wrapper, or a null Text,
			// leaves the attribute unset, because the cast gives null.
			StringFormatValueWrapper spnEnvelopeReferencetext = envelopeReferenceElementActual.Text as StringFormatValueWrapper;
			if (spnEnvelopeReferencetext != null)
			{
				List<object> spnEnvelopeReferencetextSentenceData = new List<object>();
				// Each format value becomes one entry with an empty FriendlyFormat and its text,
				// and a value that has none becomes an empty string. The list therefore keeps one
				// entry per value, in order; for example, the values "A" and a missing one give
				// entries with "A" and "".
				foreach (IValueWrapper<string> dataElement in spnEnvelopeReferencetext.Values)
				{
					spnEnvelopeReferencetextSentenceData.Add(
						new
						{
							FriendlyFormat = string.Empty,
							Value = dataElement.HasValue ? dataElement.Value : string.Empty,
						});
				}

				// The list is serialized through JsonHelper for use in an HTML attribute and
				// stored as data-sentencevalues, replacing any earlier value under that key.
				envelopeReferenceElementActual.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnEnvelopeReferencetextSentenceData);
			}
            return envelopeReferenceElementActual;
        }
        
        /// <summary>
        /// Follows the same steps as InitializeEnvelopeReferenceElement, but for the item's
        /// CommercialName, and adds a visibility condition.
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopeVisibleSupplierCommercialNameElement(MVCViewElement envelopeSupplierCommercialNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEnvelopes)
        {
			MVCViewSpan envelopeVisibleSupplierCommercialNameElement = new MVCViewSpan();
			envelopeVisibleSupplierCommercialNameElement.Controller = this;
            envelopeVisibleSupplierCommercialNameElement.Id = string.Format("spnEnvelopeVisibleSupplierCommercialName_{0}", rowIdxEnvelopes);
            // The delegate reads item.Value.DisplayPartiesIdentification.Value each time
            // visibility is asked, so a change on the item takes effect without rebuilding the
            // span.
            envelopeVisibleSupplierCommercialNameElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                return item.Value.DisplayPartiesIdentification.Value;
            });
            envelopeVisibleSupplierCommercialNameElement.ParentElement = envelopeSupplierCommercialNameColumn;
            MVCViewSpan envelopeVisibleSupplierCommercialNameElementActual = envelopeVisibleSupplierCommercialNameElement;
            // Text is the CommercialName wrapper when both the item and the name have a value,
            // else null.
            envelopeVisibleSupplierCommercialNameElementActual.Text = ((IValueWrapper<string>)(((item.HasValue && item.Value.CommercialName.HasValue) ? 
                item.Value.CommercialName : null)));
			// Format values are exported to data-sentencevalues the same way as for the reply
			// reference, with missing values written as empty strings.
			StringFormatValueWrapper spnEnvelopeVisibleSupplierCommercialNametext = envelopeVisibleSupplierCommercialNameElementActual.Text as StringFormatValueWrapper;
			if (spnEnvelopeVisibleSupplierCommercialNametext != null)
			{
				List<object> spnEnvelopeVisibleSupplierCommercialNametextSentenceData = new List<object>();
				foreach (IValueWrapper<string> dataElement in spnEnvelopeVisibleSupplierCommercialNametext.Values)
				{
					spnEnvelopeVisibleSupplierCommercialNametextSentenceData.Add(
						new
						{
							FriendlyFormat = string.Empty,
							Value = dataElement.HasValue ? dataElement.Value : string.Empty,
						});
				}

				envelopeVisibleSupplierCommercialNameElementActual.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnEnvelopeVisibleSupplierCommercialNametextSentenceData);
			}
            return envelopeVisibleSupplierCommercialNameElementActual;
        }
    }
}
