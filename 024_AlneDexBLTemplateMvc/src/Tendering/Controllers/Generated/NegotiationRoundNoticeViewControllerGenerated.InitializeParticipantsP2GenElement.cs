/*
 * Builds part of the negotiation round notice view as a tree of view elements, each held in a
 * controller field: a participants grid bound to the current round notice's invited parties, a
 * cell with the Validation CSS class, and a nested row, cell, table, row, cell chain that ends in
 * a widget. Each Initialize method creates its element only while its backing field is null,
 * stores it in that field, and then calls its child's initializer before adding the child's field
 * to its own collection. The tree is therefore built top-down, and a repeated call returns without
 * rebuilding anything. Each element reads its parent's field as ParentElement when it is created,
 * so calling a child initializer before its parent's leaves ParentElement null. Grid rows are
 * built later through a row creator delegate that calls the name span initializer once per invited
 * party.
 */
using System.Collections.Generic;
using System.Web.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Community.Resources;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Models;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Net.Mail;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.MVC.Client;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Marketplace.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Creates the participants grid with a single company-name column and no row selection,
        /// and binds its rows to the invited parties collection of the current round notice.
        /// </summary>
        public virtual void InitializeParticipantsP2GenElement()
        {
            // The null check makes this method idempotent, so several parents or render paths can
            // call it without duplicating the grid or its header column.
            if(this._grdParticipantsP2Gen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start out
                // empty and point to the same object.
                StringValueWrapper strValWrp = new StringValueWrapper("");
                #pragma warning disable
                #pragma warning restore
                var instance = this;
                // ValueNode is a lambda, so the model is read whenever the grid asks for its value
                // node rather than once here.
                var output = new MVCViewGrid("BusinessLine.Tendering.NegotiationRoundNoticeView.grdParticipantsP2Gen")
                {
                    Controller = this,
                    Id = "grdParticipantsP2Gen",
                    ValueNode = () => this.Model.CurrentRoundNotice.Value.InvitedParties,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell2,
                    HelpText = strValWrp,
                    Title = strValWrp,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // The field is set before the header and row creator are added, because the row
                // lambda below reads this._grdParticipantsP2Gen for the row's parent grid and
                // visibility.
                instance._grdParticipantsP2Gen = output;
                #pragma warning disable
                #pragma warning restore
                #pragma warning disable
                #pragma warning restore
// The header column Id set here is the value each row's column repeats as HeaderId, which links
// the cells to this header.
var headerColumnNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRoundNoticeView.tdNameColP2Gen@")
                {
                    Id = "grdParticipantsP2Gen_thNameCol",
                    Text = new StringValueWrapper("Company Name"),
                    DisplayOrderBy = false
                };
                this._grdParticipantsP2Gen.HeaderColumns.Add(headerColumnNameCol);
                
                // The creator is declared first and assigned on the next statement; it maps a
                // zero-based row index and one PartyModelValueNode to a finished grid row.
                MVCViewGridRowCreator<PartyModelValueNode> _grdParticipantsP2GenRowCreator = null;
                
                #pragma warning disable
                #pragma warning restore
                _grdParticipantsP2GenRowCreator = new MVCViewGridRowCreator<PartyModelValueNode>((rowIdxParticipants, item) => 
                        { 
                            // Each row copies the grid's IsVisible at the moment the row is
                            // created, so a later change to the grid's visibility does not reach
                            // rows that already exist.
                            var nameCol = new MVCViewGridRow(this._grdParticipantsP2Gen, rowIdxParticipants)
                            {
                                Controller = this,IsVisible = this._grdParticipantsP2Gen.IsVisible
                            };
                            
                            #pragma warning disable
                            #pragma warning restore
                            // The cell Id is the same for every row; only the span inside it
                            // carries the row index.
                            MVCViewGridColumn _grdParticipantsP2Gentd_thNameColColumn = new MVCViewGridColumn(nameCol);
                            _grdParticipantsP2Gentd_thNameColColumn.Id = "grdParticipantsP2Gentd_thNameCol";
                            // This must match the header column Id declared above,
                            // "grdParticipantsP2Gen_thNameCol", or the cell is not tied to the
                            // Company Name header.
                            _grdParticipantsP2Gentd_thNameColColumn.HeaderId = "grdParticipantsP2Gen_thNameCol";
                            nameCol.Columns.Add(_grdParticipantsP2Gentd_thNameColColumn);
                            
                            #pragma warning disable
                            #pragma warning restore
                            // The span Id takes the row index as a suffix; for example, the third
                            // party (index 2) gets "tdNameColP2Gen_spnName_2", which keeps span
                            // Ids unique across rows.
                            var _tdNameColP2GenNameElement = InitializeNameColP2GenNameElement(_grdParticipantsP2Gentd_thNameColColumn, item, rowIdxParticipants);
                            _grdParticipantsP2Gentd_thNameColColumn.Elements.Add(_tdNameColP2GenNameElement);
                            return nameCol;
                        });
                
                // Unlike ValueNode, this reads Model.CurrentRoundNotice.Value.InvitedParties once
                // at this point and passes that collection, together with the per-item creator, to
                // the rows creator.
                _grdParticipantsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.PartyModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PartyModel>(this.Model.CurrentRoundNotice.Value.InvitedParties, _grdParticipantsP2GenRowCreator);
                
                #pragma warning disable
                #pragma warning restore
                // The node identifier is attached only when the notice has a value and its invited
                // parties collection exists and is enabled; in every other case NodeId is left as
                // it was.
                if(this.Model.CurrentRoundNotice.HasValue && this.Model.CurrentRoundNotice.Value.InvitedParties != null && this.Model.CurrentRoundNotice.Value.InvitedParties.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRoundNotice.Value.InvitedParties);
                    // The identifier takes the grid's Id as its name, which ties the model node to
                    // this grid element.
                    nodeIdentifier.Name = "grdParticipantsP2Gen";
                    this.Model.CurrentRoundNotice.Value.InvitedParties.NodeId = nodeIdentifier;
                }
            }
        }
                /// <summary>
                /// Builds the span that shows one party's name in its grid cell, with the column
                /// cell as its parent and the row index in its Id.
                /// </summary>
                public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Community.Tendering.Models.PartyModelValueNode item, int rowIdxParticipants)
                {
                    // Text is the party's Name wrapper when both the item and its name have a
                    // value; otherwise it is null, and the span has no text.
                    MVCViewSpan output = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = $"tdNameColP2Gen_spnName_{rowIdxParticipants}",
                        ParentElement = nameColColumn,
                        Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : (IValueWrapper<string>)null,
                    };
                    // Only a StringFormatValueWrapper carries format values, so other texts, such
                    // as a plain name wrapper or null, get no data-sentencevalues attribute.
                    if(output.Text is StringFormatValueWrapper) {
                        List<object> sentenceValuesInner = new List<object>();
                        StringFormatValueWrapper outputOptConverted = (StringFormatValueWrapper)output.Text;
                        // Each format value becomes an object with an empty description and the
                        // value, or an empty string when the value is missing; for values "A" and
                        // a missing one, the list holds {description:"", value:"A"} and
                        // {description:"", value:""}.
                        foreach (var item2 in outputOptConverted.Values)
                        {
                            sentenceValuesInner.Add(new
                            {
                                description = string.Empty,
                                value = item2.HasValue ? item2.Value : string.Empty
                            });
                        }
                        // The list is serialized through the library's JsonHelper for use as an
                        // HTML attribute value, so the client side can read the sentence values
                        // from the span.
                        output.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesInner);
                    }
                    return output;
                }
                
        /// <summary>
        /// Creates the third cell of the participants detail row with the Validation CSS class;
        /// unlike the chain below, it gets no child elements here.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Cell3Element()
        {
            if(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell3 == null)
            {
                #pragma warning disable
                #pragma warning restore
                var instance = this;
                var output = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1
                };
                instance._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell3 = output;
                #pragma warning disable
                #pragma warning restore
            }
        }
        
        /// <summary>
        /// Creates the row that heads the nested chain: row, cell, Form table, row, cell, widget,
        /// with each initializer building the level under it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeElement()
        {
            if(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme == null)
            {
                #pragma warning disable
                #pragma warning restore
                var instance = this;
                var output = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
                };
                instance._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme = output;
                #pragma warning disable
                #pragma warning restore
                // The cells collection is created inside the null guard, so it is made only once,
                // together with the row.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme.Cells = new MVCViewTableCellCollection();
                // The child initializer must run before the Add on the next line, because it is
                // what fills the field being added; swapping the two would add null.
                InitializeMainFormContainerRow2Cell1FormMipymeCell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1);
            }
        }
        /// <summary>
        /// Creates the single cell of that row, whose only child is the nested Form table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1Element()
        {
            if(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1 == null)
            {
                #pragma warning disable
                #pragma warning restore
                var instance = this;
                var output = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme
                };
                instance._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1 = output;
                #pragma warning disable
                #pragma warning restore
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The same order applies as in the row above: build the table first, then add its
                // field to ChildElements.
                InitializeMainFormContainerRow2Cell1FormMipymeCell1FormElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm);
            }
        }
        /// <summary>
        /// Creates the nested table with the Form CSS class, parented to the cell field, which must
        /// already be set by the cell initializer.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormElement()
        {
            if(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm == null)
            {
                #pragma warning disable
                #pragma warning restore
                var instance = this;
                var output = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1
                };
                instance._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm = output;
                #pragma warning disable
                #pragma warning restore
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table's only row before adding it, following the same order as the
                // levels above.
                InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1);
            }
        }
        /// <summary>
        /// Creates the inner row of the nested Form table, which holds one cell.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Element()
        {
            if(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1 == null)
            {
                #pragma warning disable
                #pragma warning restore
                var instance = this;
                var output = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm
                };
                instance._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1 = output;
                #pragma warning disable
                #pragma warning restore
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                // Builds the inner cell before adding it to Cells, keeping the same order as the
                // levels above.
                InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Creates the inner cell, the last table level, which holds the widget element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1Element()
        {
            if(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1 == null)
            {
                #pragma warning disable
                #pragma warning restore
                var instance = this;
                var output = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1
                };
                instance._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1 = output;
                #pragma warning disable
                #pragma warning restore
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The widget initializer fills the SumMipymeWidget field that the next line adds;
                // if that field were still null, a null child would be added.
                InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget);
            }
        }
    }
}
