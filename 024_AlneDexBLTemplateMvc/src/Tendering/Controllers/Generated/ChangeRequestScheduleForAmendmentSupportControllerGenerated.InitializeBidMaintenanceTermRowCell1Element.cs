/*
 * Builds part of a view-element tree for the bid maintenance term row: a label cell holding a
 * caption label and a hidden minimum-value field, and a field cell holding a nested table whose
 * first row holds cells, the first wrapping the number box. Each Initialize method builds its
 * element only while its field is null, sets Controller, Id and ParentElement, fills the child
 * list by calling the child initializers in order, and then registers the element through
 * AddViewElementInstance. A parent's field is set before its children are built, so each child's
 * ParentElement reads an element that already exists.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Tracing;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SecurityLib;
using Fenlalio.ReferenceData.Model;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Resources;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Model;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Builds the "Label"-styled cell, whose ParentElement is read from
        /// _trBidMaintenanceTermRow at this moment, so that row must already exist or the link
        /// stays null.
        /// </summary>
        public virtual void InitializeBidMaintenanceTermRowCell1Element()
        {
            // Once the field is set, later calls do nothing, so a child built earlier by a direct
            // call is reused as it is and is not re-parented.
            if (_trBidMaintenanceTermRowTdCell1 == null)
            {
                _trBidMaintenanceTermRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBidMaintenanceTermRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trBidMaintenanceTermRow
                };
                // The collection must exist before the child initializers below run, because their
                // results are added to it right away.
                _trBidMaintenanceTermRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field was assigned above, so the label built here gets this cell as its
                // ParentElement.
                InitializeBidsMaintenanceTermGenElement();
                _trBidMaintenanceTermRowTdCell1.ChildElements.Add(_lblBidsMaintenanceTermGen);

                InitializeBidMaintenanceTermRowCell1HdnBidMaintenanceTermMinValueElement();
                _trBidMaintenanceTermRowTdCell1.ChildElements.Add(_trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue);

                // Children register inside their own initializers, so the order is
                // BidsMaintenanceTermGen, then
                // BidMaintenanceTermRowCell1HdnBidMaintenanceTermMinValue, then this cell.
                AddViewElementInstance("BidMaintenanceTermRowCell1", _trBidMaintenanceTermRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the caption label, keyed by a resource-style string, that names
        /// "nbxBidMaintenanceTermBox" as its associated element.
        /// </summary>
        public virtual void InitializeBidsMaintenanceTermGenElement()
        {
            if (_lblBidsMaintenanceTermGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper titleWrapperstrBidsMaintenanceTermGen = new StringValueWrapper("Bids Maintenance Term");
                _lblBidsMaintenanceTermGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblBidsMaintenanceTermGen")
                {
                    Controller = this,
                    Id = "lblBidsMaintenanceTermGen",
                    ParentElement = _trBidMaintenanceTermRowTdCell1,
                    HelpText = titleWrapperstrBidsMaintenanceTermGen,
                    Title = titleWrapperstrBidsMaintenanceTermGen,
                    Text = titleWrapperstrBidsMaintenanceTermGen,
                    AssociatedElementId = "nbxBidMaintenanceTermBox",
                };
                // Runs only when Text is a format wrapper; then each of its values is passed to
                // the client in a data attribute.
                if (_lblBidsMaintenanceTermGen.Text is StringFormatValueWrapper)
                {
                    var listBidsMaintenanceTermGen = new List<object>();
                    var formatWrapperBidsMaintenanceTermGen = _lblBidsMaintenanceTermGen.Text as StringFormatValueWrapper;
                    // For values "30" and one with no value, the list gets two WebValue entries
                    // with empty keys and values "30" and "".
                    foreach (var wBidsMaintenanceTermGen in formatWrapperBidsMaintenanceTermGen.Values) // add WebValues to list
                        listBidsMaintenanceTermGen.Add(new WebValue<string, string>(string.Empty, wBidsMaintenanceTermGen.HasValue ? wBidsMaintenanceTermGen.Value : string.Empty));
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute text
                    // for data-sentencevalues.
                    _lblBidsMaintenanceTermGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listBidsMaintenanceTermGen);
                }
                AddViewElementInstance("BidsMaintenanceTermGen", _lblBidsMaintenanceTermGen);
            }
        }

        /// <summary>
        /// Builds the hidden field that carries the amendment's minimum allowed bid maintenance
        /// term, with the same string for Id and Name.
        /// </summary>
        public virtual void InitializeBidMaintenanceTermRowCell1HdnBidMaintenanceTermMinValueElement()
        {
            if (_trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue == null)
            {
                // Value is read right now through a cast of Model.CurrentAmendment.Value, while
                // ValueNode reads the same property again each time it is invoked.
                _trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "trBidMaintenanceTermRow_tdCell1_hdnHdnBidMaintenanceTermMinValue",
                    Name = "trBidMaintenanceTermRow_tdCell1_hdnHdnBidMaintenanceTermMinValue",
                    ValueNode = () =>
                    {
                        return ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue;
                    },
                    ParentElement = _trBidMaintenanceTermRowTdCell1,
                    Value = ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue,
                };
                // The node id is attached only when there is a current amendment, its
                // BidMaintenanceTermMinAllowedValue node is not null, and that node is enabled.
                if (Model.CurrentAmendment.HasValue && ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue != null
                    && ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue.IsEnabled) // if the node is initialized
                {
                    // The model node gets an identifier whose Name matches the hidden field's
                    // Name, tying the node to that form field.
                    var newNodeId = new MVCViewElementNodeIdentifier(((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue);
                    newNodeId.Name = "trBidMaintenanceTermRow_tdCell1_hdnHdnBidMaintenanceTermMinValue";
                    ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue.NodeId = newNodeId;
                }
                AddViewElementInstance("BidMaintenanceTermRowCell1HdnBidMaintenanceTermMinValue", _trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue);
            }
        }

        /// <summary>
        /// Builds the "Field"-styled cell of the same row, which holds the nested maintenance
        /// table.
        /// </summary>
        public virtual void InitializeBidMaintenanceTermRowCell2Element()
        {
            if (_trBidMaintenanceTermRowTdCell2 == null)
            {
                _trBidMaintenanceTermRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBidMaintenanceTermRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trBidMaintenanceTermRow
                };
                // Same order as the label cell: the cell field is set before its child is built,
                // so the table's ParentElement points to this cell.
                _trBidMaintenanceTermRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBidMaintenanceTermRowCell2MaintenanceRowElement();
                _trBidMaintenanceTermRowTdCell2.ChildElements.Add(_trBidMaintenanceTermRowTdCell2TblMaintenanceRow);

                AddViewElementInstance("BidMaintenanceTermRowCell2", _trBidMaintenanceTermRowTdCell2);
            }
        }

        public virtual void InitializeBidMaintenanceTermRowCell2MaintenanceRowElement()
        {
            if (_trBidMaintenanceTermRowTdCell2TblMaintenanceRow == null)
            {
                // Creates the nested table, whose ParentElement is read from the cell field, so
                // InitializeBidMaintenanceTermRowCell2Element must run first for the link to be
                // set.
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRow = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "trBidMaintenanceTermRow_tdCell2_tblMaintenanceRow",
                    ParentElement = _trBidMaintenanceTermRowTdCell2
                };
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Element();
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRow.ChildElements.Add(_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1);

                AddViewElementInstance("BidMaintenanceTermRowCell2MaintenanceRow", _trBidMaintenanceTermRowTdCell2TblMaintenanceRow);
            }
        }

        public virtual void InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Element()
        {
            if (_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1 == null)
            {
                // Builds the table's first row, styled "AlignTop", whose children go in Cells
                // rather than ChildElements.
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trBidMaintenanceTermRow_tdCell2_tblMaintenanceRow_trRow1",
                    CssClass = "AlignTop",
                    ParentElement = _trBidMaintenanceTermRowTdCell2TblMaintenanceRow
                };
                // The cell list must exist before the two cell initializers run, and the cells are
                // added in call order, so cell 1 comes before cell 2 in the row.
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Cell1Element();
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1.Cells.Add(_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1);

                InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Cell2Element();
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1.Cells.Add(_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2);

                AddViewElementInstance("BidMaintenanceTermRowCell2MaintenanceRowRow1", _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1);
            }
        }

        /// <summary>
        /// Builds the first cell of that row, which wraps the number box.
        /// </summary>
        public virtual void InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Cell1Element()
        {
            if (_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1 == null)
            {
                // Its Id joins every ancestor Id with underscores, the same scheme as the other
                // Ids in this tree.
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBidMaintenanceTermRow_tdCell2_tblMaintenanceRow_trRow1_tdCell1",
                    ParentElement = _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1
                };
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is already set here, so the number box built by this call can get
                // this cell as its parent.
                InitializeBidMaintenanceTermBoxElement();
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1.ChildElements.Add(_nbxBidMaintenanceTermBox);

                AddViewElementInstance("BidMaintenanceTermRowCell2MaintenanceRowRow1Cell1", _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1);
            }
        }
    }
}
