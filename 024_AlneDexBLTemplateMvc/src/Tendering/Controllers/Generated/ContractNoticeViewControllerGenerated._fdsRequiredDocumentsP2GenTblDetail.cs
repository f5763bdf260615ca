/*
 * Builds, on demand, the part of the contract notice view's element tree that lists the notice's
 * required envelopes. The chain is a detail row holding one cell, which holds a table, which holds
 * a repeater bound to the notice's RequiredEnvelopes node. Each static Initialize method creates
 * its element only once, sets the controller, id and parent, stores it in its field, then calls
 * the next method down and adds that child, so calling the row method builds the whole chain. For
 * each envelope item, the repeater's creator delegate builds a row subtree whose element ids end
 * with the row index. Visibility of the table and of each envelope row is computed by delegates
 * that read the model when the wrapper is evaluated, not when the element is built.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <para>
    /// Controller for view ContractNoticeView
    /// </para>	
    /// 
    /// </summary>
    // DO NOT REMOVE THE NEXT LINE.
    // GENERATED : manual edit OK
    // GENERATED : manual delete NOT PERMITTED
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        #region Element declarations. DO NOT REMOVE
        /// <summary>
        /// These fields hold the static elements of the chain and stay null until their Initialize
        /// method runs; the null checks in those methods rely on this to build each element only
        /// once per controller instance.
        /// </summary>
        protected MVCViewTable 					_fdsRequiredDocumentsP2GenTblDetail;
        protected MVCViewTableRow 					_fdsRequiredDocumentsP2GenTblDetailTrRow2;
        protected MVCViewTableCell 					_fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1;
        protected MVCViewTable 					_fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1TblEnvelopeItems;
        protected MVCViewRepeater					_rptEnvelopeItemsRepeater;
        #endregion

        #region Element initialization hooks. DO NOT REMOVE
        /// <summary>
        /// Initializes the RequiredDocumentsP2GenDetailRow2Element element. DO NOT REMOVE
        /// </summary>
        virtual public void InitializeRequiredDocumentsP2GenDetailRow2Element()
        {
            // ParentElement below takes whatever the detail table field holds at this moment, so
            // that table must already be initialized for the row to be linked to it.
            if ( this._fdsRequiredDocumentsP2GenTblDetailTrRow2 == null)
            {
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this as MVCControllerBase;
                element.Id = "fdsRequiredDocumentsP2Gen_tblDetail_trRow2";
                element.ParentElement = this._fdsRequiredDocumentsP2GenTblDetail;
                // The field is assigned before the cell is built because the cell method reads
                // this field as its own parent.
                this._fdsRequiredDocumentsP2GenTblDetailTrRow2 = element;
                
                // The collection must exist before the cell is added to it a few lines below.
                this._fdsRequiredDocumentsP2GenTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
                
                // If the cell already exists, this call returns without rebuilding it, and the
                // existing cell is the one added to the row.
                InitializeRequiredDocumentsP2GenDetailRow2Cell1Element();
                this._fdsRequiredDocumentsP2GenTblDetailTrRow2.Cells.Add(this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1);
            }
            
        }

        /// <summary>
        /// Initializes the RequiredDocumentsP2GenDetailRow2Cell1(RequiredDocumentsP2Gen_tblDetail_trRow2_tdCell1) element. DO NOT REMOVE
        /// </summary>
        virtual public void InitializeRequiredDocumentsP2GenDetailRow2Cell1Element()
        {
            if ( this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this as MVCControllerBase;
                element.Id = "fdsRequiredDocumentsP2Gen_tblDetail_trRow2_tdCell1";
                element.ParentElement = this._fdsRequiredDocumentsP2GenTblDetailTrRow2;
                // Stored before the child table is built, because that method takes this field as
                // the table's parent.
                this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1 = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeRequiredDocumentsP2GenDetailRow2Cell1EnvelopeItemsElement();
                this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1.ChildElements.Add(this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1TblEnvelopeItems);
            }
            
        }

        /// <summary>
        /// Initializes the RequiredDocumentsP2GenDetailRow2Cell1EnvelopeItems(RequiredDocumentsP2Gen_tblDetail_trRow2_tdCell1_tblEnvelopeItems) element. DO NOT REMOVE
        /// </summary>
        virtual public void InitializeRequiredDocumentsP2GenDetailRow2Cell1EnvelopeItemsElement()
        {
            if ( this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1TblEnvelopeItems == null)
            {
                MVCViewTable element = new MVCViewTable(null);
                element.Controller = this as MVCControllerBase;
                element.Id = "fdsRequiredDocumentsP2Gen_tblDetail_trRow2_tdCell1_tblEnvelopeItems";
                element.CssClass = "FormContainer";
                // The table shows only when the envelopes node has at least one child node: with 0
                // envelopes it is hidden, with 3 it is shown. The delegate is evaluated each time
                // visibility is read, so later changes to the model are reflected.
                element.IsVisible = 
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                        delegate{ return this.Model.CurrentNotice.Value.RequiredEnvelopes.Value.ChildNodesCount > 0;});
                element.ParentElement = this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1;
                this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1TblEnvelopeItems = element;
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeEnvelopeItemsRepeaterElement();
                this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1TblEnvelopeItems.ChildElements.Add(this._rptEnvelopeItemsRepeater);
            }
            
        }

        /// <summary>
        /// Initializes the EnvelopeItemsRepeater(EnvelopeItems) element. DO NOT REMOVE
        /// </summary>
        virtual public void InitializeEnvelopeItemsRepeaterElement()
        {
            if ( this._rptEnvelopeItemsRepeater == null)
            {
                MVCViewRepeater element = new MVCViewRepeater(null);
                element.Controller = this as MVCControllerBase;
                element.Id = "rptEnvelopeItemsRepeater";
                // The delegate returns the RequiredEnvelopes node current at the moment it is
                // called, rather than a node captured at initialization.
                element.ValueNode =
                    delegate 
                    {
                        return (this.Model.CurrentNotice).Value.RequiredEnvelopes;
                    };
                element.ParentElement = this._fdsRequiredDocumentsP2GenTblDetailTrRow2TdCell1TblEnvelopeItems;
                this._rptEnvelopeItemsRepeater = element;
                
                // Called once per envelope item with its row index. It creates a repeater element
                // for that index with a single item, then adds the envelope row and the sub-items
                // row to that item in this order, so the envelope row always comes first.
                MVCViewRepeaterElementCreator< ContractEnvelopeModelValueNode> elementCreator=
                    delegate(int rowIdxEnvelopeItems, ContractEnvelopeModelValueNode item)
                    {
                        MVCViewRepeaterElement repeater = new MVCViewRepeaterElement(_rptEnvelopeItemsRepeater, rowIdxEnvelopeItems, null);
                        repeater.Controller = this as MVCControllerBase;
                        MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeater, null);
                        repeaterItem.ParentElement = repeater;
                        repeater.Items.Add(repeaterItem);
                        MVCViewTableRow tableRowEnvelope = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeElement(repeaterItem, item, rowIdxEnvelopeItems);
                        repeaterItem.Elements.Add(tableRowEnvelope);
                        MVCViewTableRow tableRowSubItems = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowSubItemsElement(repeaterItem, item, rowIdxEnvelopeItems);
                        repeaterItem.Elements.Add(tableRowSubItems);
                        return repeater;
                    };
                // Unlike ValueNode above, this passes the RequiredEnvelopes node read now, during
                // initialization, together with the per-row creator delegate.
                this._rptEnvelopeItemsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator< ContractEnvelopeModelValueNode, ContractEnvelopeModel>(this.Model.CurrentNotice.Value.RequiredEnvelopes, elementCreator);
                // The node gets an identifier named after the repeater only when the notice has a
                // value, the envelopes node exists and it is enabled; otherwise its NodeId is left
                // as it was.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.RequiredEnvelopes != null && this.Model.CurrentNotice.Value.RequiredEnvelopes.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.RequiredEnvelopes);
                    nodeId.Name = "rptEnvelopeItemsRepeater";
                    this.Model.CurrentNotice.Value.RequiredEnvelopes.NodeId = nodeId;
                }
            }
            
        }

        /// <summary>
        /// Initializes the EnvelopeItemRowEnvelope dynamic element. DO NOT REMOVE
        /// </summary>
        virtual public MVCViewTableRow InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeElement(MVCViewElement parent, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // This method is not guarded by a field, so every call builds a new row; the repeater
            // supplies a distinct row index on each call.
            MVCViewTableRow element = new MVCViewTableRow(null);
            element.Controller = this as MVCControllerBase;
            // With row index 2 the id becomes
            // "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_2", which keeps the ids of
            // repeated rows distinct.
            element.Id = string.Format("rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_{0}", rowIdxEnvelopeItems);
            // The condition checks the whole envelopes collection rather than this item, so every
            // envelope row shares the table's visibility rule.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                        delegate{ return (this.Model.CurrentNotice).Value.RequiredEnvelopes.Value.ChildNodesCount > 0; });;
            element.ParentElement = parent;
            element.Cells = new MVCViewTableCellCollection();
            
            // The three cells are added in this order, so the label cell comes first, then the
            // name cell, then the close-button cell.
            MVCViewTableCell tableCellEnvelope = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell1Element(element, item, rowIdxEnvelopeItems);
            element.Cells.Add(tableCellEnvelope);
            MVCViewTableCell tableCellEnvelopeName = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell2Element(element, item, rowIdxEnvelopeItems);
            element.Cells.Add(tableCellEnvelopeName);
            MVCViewTableCell tableCellCloseEnvelopeButton = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell3Element(element, item, rowIdxEnvelopeItems);
            element.Cells.Add(tableCellCloseEnvelopeButton);
            return element;
        }

        /// <summary>
        /// Initializes the EnvelopeItemRowEnvelopCell1(EnvelopeItems_rpteEnvelopeItem_trRowEnvelope_{0}_tdCell1) element. DO NOT REMOVE
        /// </summary>
        virtual public MVCViewTableCell InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell1Element(MVCViewElement parent, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Like the row, each call builds a new cell whose id extends the row id pattern with a
            // "_tdCell1" suffix.
            MVCViewTableCell element = new MVCViewTableCell(null);
            element.Controller = this as MVCControllerBase;
            element.Id = string.Format("rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_{0}_tdCell1", rowIdxEnvelopeItems);
            element.CssClass = "Label";
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The label receives this cell as its parent and becomes the cell's only child.
            MVCViewLabel labelEnvelopeGen = this.InitializeEnvelopeGenElement(element, item, rowIdxEnvelopeItems);
            element.ChildElements.Add(labelEnvelopeGen);
            return element;
        }

        /// <summary>
        /// Initializes the EnvelopeGen(300) element. DO NOT REMOVE
        /// </summary>
        virtual public MVCViewLabel InitializeEnvelopeGenElement(MVCViewElement parent, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // This single wrapper instance is assigned as help text, title and displayed text, so
            // all three show the same fixed string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Envelope: ");
            MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblEnvelopeGen@");
            element.Controller = this as MVCControllerBase;
            // The label id carries only the row index, so with index 2 it becomes
            // "lblEnvelopeGen_2".
            element.Id = string.Format("lblEnvelopeGen_{0}", rowIdxEnvelopeItems);
            element.ParentElement = parent;
            element.HelpText = helpText;
            element.Title = helpText;
            element.Text = helpText;
            
            // The branch runs only when Text holds a format wrapper. Each format value becomes an
            // entry with an empty SentenceId and either the value or an empty string when the
            // value is missing, and the list is then serialized into the data-sentencevalues HTML
            // attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> valueList = new List<object>();
                var values = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values;
                foreach (var val in values)
                {
                    // Values of "A" and a missing value yield two entries whose SentenceValue is
                    // "A" and an empty string, keeping one entry per format value in the same
                    // order.
                    valueList.Add(new { SentenceId = string.Empty, SentenceValue = val.HasValue ? val.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
            }
            
            return element;
        }

        /// <summary>
        /// Initializes the EnvelopeItemRowEnvelopCell2(EnvelopeItems_rpteEnvelopeItem_trRowEnvelope_{0}_tdCell2) element. DO NOT REMOVE
        /// </summary>
        virtual public MVCViewTableCell InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell2Element(MVCViewElement parent, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Mirrors the first cell's construction but uses the "Field" CSS class and a
            // "_tdCell2" id suffix, so the name column can be styled apart from the label column.
            MVCViewTableCell element = new MVCViewTableCell(null);
            element.Controller = this as MVCControllerBase;
            element.Id = string.Format("rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_{0}_tdCell2", rowIdxEnvelopeItems);
            element.CssClass = "Field";
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The span returned for the envelope name is added as this cell's only child, with
            // this cell as its parent.
            MVCViewSpan labelEnvelopeIdDup = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell2EnvelopeNameElement(element, item, rowIdxEnvelopeItems);
            element.ChildElements.Add(labelEnvelopeIdDup);
            return element;
        }
        #endregion
    }
}
