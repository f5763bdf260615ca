/*
 * Builds the envelopes grid for the reply analysis edit view. InitializeGridEnvelopesElement
 * creates, once per controller, an MVCViewGrid bound to Model.OpenEnvelopes, adds six header
 * columns and installs a row creator. For each envelope item, the row creator builds a row of six
 * cells and fills them through virtual per-cell initializers. The grid's ParentElement is copied
 * from _fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1 when the grid is constructed, so that field
 * must already hold the table cell, or the grid gets a null parent. The envelope-name span
 * initializer takes its text from GetEnvelopeName and, for format-wrapper text, writes the format
 * values into a data attribute.
 */
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///   Base class for <see cref="ReplyAnalysisEditController" />.
    ///   This class is generated using <see cref="!:Fenlalio.CommonLibrary.DevTools.CodeGeneration.TemplateTool">T4-Based Template Tool</see>.
    ///   <para>
    ///     BLTemplate.Mvc
    ///     v1.0.0.0
    ///     T4-Based Template: Mvc Code Templates\Generated\RenderMethods.tt - v3.0.1.19
    ///   </para>
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        #region Instance members
        /// <summary>
        ///   Instance member for view element <see cref="_fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1" />.
        ///   For more information see <see cref="InitializeFdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1Element" />.
        /// </summary>
        protected MVCViewTableCell _fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1;
        
        /// <summary>
        ///   Instance member for view element <see cref="_grdGridEnvelopes" />.
        ///   For more information see <see cref="InitializeGridEnvelopesElement" />.
        /// </summary>
        protected MVCViewGrid _grdGridEnvelopes;
                        
        #region Actions
        /// <summary>
        ///   Initializer for view element with ID <see cref="_grdGridEnvelopes" />.
        ///   <para>
        ///     BLTemplate.Mvc
        ///     v1.0.0.0
        ///     T4-Based Template: Mvc Code Templates\Generated\RenderMethods.tt - v3.0.1.19
        ///   </para>
        /// </summary>
        public virtual void InitializeGridEnvelopesElement()
        {
            // The null check makes this initializer run only once: a later call neither rebuilds
            // the grid nor registers it again, so changes made to the grid after the first call
            // are kept.
            if (_grdGridEnvelopes == null)
            {
                // One wrapper over an empty string is shared by HelpText and Title, so the two
                // always carry the same value object.
                var grdGridEnvelopesHelpTextValueWrapper = new StringValueWrapper(@"");
                // ValueNode is a delegate, so Model.OpenEnvelopes is read each time the grid
                // evaluates it, not captured here; the string argument is the grid's key, and the
                // header keys below extend it with a column name.
                this._grdGridEnvelopes = new MVCViewGrid(@"BusinessLine.Tendering.ReplyAnalysisEdit.grdGridEnvelopes")
                {
                    Controller = this,
                    Id = @"grdGridEnvelopes",
                    ValueNode = () => Model.OpenEnvelopes,
                    ParentElement = _fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1,
                    HelpText = grdGridEnvelopesHelpTextValueWrapper,
                    Title = grdGridEnvelopesHelpTextValueWrapper, // Use same value as for helptext.
                    TableCssClass = @"FenlalioGrid",
                    IsSelectable = false
                };
                // Headers are added in the same order in which the row creator adds cells, and
                // each cell's HeaderId equals one header Id here, such as
                // grdGridEnvelopes_thEnvelopeName, so renaming an Id on one side only breaks the
                // pairing.
                MVCViewGridHeaderColumn tdEnvelopeNameHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReplyAnalysisEdit.tdEnvelopeName@")
                {
                    Id = @"grdGridEnvelopes_thEnvelopeName",
                    Text = new StringValueWrapper(@"Envelope Name"),
                    DisplayOrderBy = false
                };
                _grdGridEnvelopes.HeaderColumns.Add(tdEnvelopeNameHeaderColumn);

                // Every header sets DisplayOrderBy to false, so none of the six columns offers
                // ordering.
                MVCViewGridHeaderColumn tdArrivalSituationColP2GenHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReplyAnalysisEdit.tdArrivalSituationColP2Gen@")
                {
                    Id = @"grdGridEnvelopes_thArrivalSituationCol",
                    Text = new StringValueWrapper(@"Arrival Situation"),
                    DisplayOrderBy = false
                };
                _grdGridEnvelopes.HeaderColumns.Add(tdArrivalSituationColP2GenHeaderColumn);

                MVCViewGridHeaderColumn tdOpeningStateColP2GenHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReplyAnalysisEdit.tdOpeningStateColP2Gen@")
                {
                    Id = @"grdGridEnvelopes_thOpeningStateCol",
                    Text = new StringValueWrapper(@"State"),
                    DisplayOrderBy = false
                };
                _grdGridEnvelopes.HeaderColumns.Add(tdOpeningStateColP2GenHeaderColumn);

                MVCViewGridHeaderColumn tdArrivalDatetimeColP2GenHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReplyAnalysisEdit.tdArrivalDatetimeColP2Gen@")
                {
                    Id = @"grdGridEnvelopes_thArrivalDatetimeCol",
                    Text = new StringValueWrapper(@"Receipt Date and Time"),
                    DisplayOrderBy = false
                };
                _grdGridEnvelopes.HeaderColumns.Add(tdArrivalDatetimeColP2GenHeaderColumn);

                MVCViewGridHeaderColumn tdAcceptanceStateColP2GenHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReplyAnalysisEdit.tdAcceptanceStateColP2Gen@")
                {
                    Id = @"grdGridEnvelopes_thAcceptanceStateCol",
                    Text = new StringValueWrapper(@"Acceptance State"),
                    DisplayOrderBy = false
                };
                _grdGridEnvelopes.HeaderColumns.Add(tdAcceptanceStateColP2GenHeaderColumn);

                // The decision header is shown only when the current reply's Type is PublicTender
                // and its BaseState is PreParisipation. The condition sits in a
                // DelegateValueWrapper, so it is rechecked on each read, and
                // Model.CurrentReply.Value must be non-null at that time.
                MVCViewGridHeaderColumn tdReplyDecisionColP2GenHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReplyAnalysisEdit.tdReplyDecisionColP2Gen@")
                {
                    Id = @"grdGridEnvelopes_thReplyDecisionCol",
                    Text = new StringValueWrapper(@"Negotiation Reply Decision"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                            // object.Equals compares the boxed values, so a Type or BaseState
                            // value that is null simply yields false here rather than throwing.
                            return object.Equals(Model.CurrentReply.Value.Type.Value, ReplyAnalysisTypeDataContract.PublicTender) && object.Equals(Model.CurrentReply.Value.BaseState.Value, ReplyAnalysisStateDataContract.PreParisipation);
                        }),
                    DisplayOrderBy = false,
                    Width = new Unit(@"15%")
                };
                _grdGridEnvelopes.HeaderColumns.Add(tdReplyDecisionColP2GenHeaderColumn);

                #region RowCreator
                // The delegate receives the row index and the item. Every element Id built for the
                // row ends with that index, so Ids stay unique across rows; row 2, for example,
                // gets tdEnvelopeName_spnOriginalEnvelopeDescription_2.
                MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode> _grdGridEnvelopesrowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode>((rowIdxGridEnvelopes, item) =>
                {
                    // Each row takes the grid's IsVisible value as it stands when the row is
                    // built.
                    MVCViewGridRow tr = new MVCViewGridRow(_grdGridEnvelopes, rowIdxGridEnvelopes)
                                        {
                                            Controller = this,
IsVisible = this._grdGridEnvelopes.IsVisible
                                        };
                    // Cell Ids are the same on every row. Only the inner elements get per-row Ids
                    // from the index.
                    MVCViewGridColumn td_envelopeName = new MVCViewGridColumn(tr)
                                                  {
                                                      Id = @"grdGridEnvelopestd_thEnvelopeName",
                                                      HeaderId = @"grdGridEnvelopes_thEnvelopeName"
                                                  };
                    tr.Columns.Add(td_envelopeName);

                    // Cell content comes from a virtual initializer that takes the cell as parent,
                    // the item and the row index, so a subclass can replace one cell without
                    // touching the row layout.
                    var spn_originalEnvelopeDescription = InitializeEnvelopeNameOriginalEnvelopeDescriptionElement(td_envelopeName, item, rowIdxGridEnvelopes);
                    td_envelopeName.Elements.Add(spn_originalEnvelopeDescription);

                    MVCViewGridColumn td_arrivalSituationCol = new MVCViewGridColumn(tr)
                                                  {
                                                      Id = @"grdGridEnvelopestd_thArrivalSituationCol",
                                                      HeaderId = @"grdGridEnvelopes_thArrivalSituationCol"
                                                  };
                    tr.Columns.Add(td_arrivalSituationCol);

                    // The arrival situation, opening state, arrival time and acceptance state
                    // cells follow the same pattern: create the cell, add it to the row, then add
                    // the element returned by its initializer.
                    var spn_arrivalSituationP2Gen_ = InitializeArrivalSituationColP2GenArrivalSituationElement(td_arrivalSituationCol, item, rowIdxGridEnvelopes);
                    td_arrivalSituationCol.Elements.Add(spn_arrivalSituationP2Gen_);

                    MVCViewGridColumn td_openingStateCol = new MVCViewGridColumn(tr)
                                                  {
                                                      Id = @"grdGridEnvelopestd_thOpeningStateCol",
                                                      HeaderId = @"grdGridEnvelopes_thOpeningStateCol"
                                                  };
                    tr.Columns.Add(td_openingStateCol);

                    var spn_openingStateP2Gen_ = InitializeOpeningStateColP2GenOpeningStateElement(td_openingStateCol, item, rowIdxGridEnvelopes);
                    td_openingStateCol.Elements.Add(spn_openingStateP2Gen_);

                    MVCViewGridColumn td_arrivalDatetimeCol = new MVCViewGridColumn(tr)
                                                  {
                                                      Id = @"grdGridEnvelopestd_thArrivalDatetimeCol",
                                                      HeaderId = @"grdGridEnvelopes_thArrivalDatetimeCol"
                                                  };
                    tr.Columns.Add(td_arrivalDatetimeCol);

                    var dtb_arrivalDatetime = InitializeArrivalDatetimeElement(td_arrivalDatetimeCol, item, rowIdxGridEnvelopes);
                    td_arrivalDatetimeCol.Elements.Add(dtb_arrivalDatetime);

                    MVCViewGridColumn td_acceptanceStateCol = new MVCViewGridColumn(tr)
                                                  {
                                                      Id = @"grdGridEnvelopestd_thAcceptanceStateCol",
                                                      HeaderId = @"grdGridEnvelopes_thAcceptanceStateCol"
                                                  };
                    tr.Columns.Add(td_acceptanceStateCol);

                    var spn_acceptanceStateP2Gen_ = InitializeAcceptanceStateColP2GenAcceptanceStateElement(td_acceptanceStateCol, item, rowIdxGridEnvelopes);
                    td_acceptanceStateCol.Elements.Add(spn_acceptanceStateP2Gen_);

                    // This cell repeats the 15% width and the visibility condition of the decision
                    // header. The condition is written twice, so changing one copy without the
                    // other shows the header and cells out of step.
                    MVCViewGridColumn tdInboxActionsColumn = new MVCViewGridColumn(tr)
                                                  {
                                                      Id = @"grdGridEnvelopestd_thReplyDecisionCol",
                                                      HeaderId = @"grdGridEnvelopes_thReplyDecisionCol",
                                                      Width = new Unit(@"15%"),
                                                      IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                      {
                                                          return object.Equals(Model.CurrentReply.Value.Type.Value, ReplyAnalysisTypeDataContract.PublicTender) && object.Equals(Model.CurrentReply.Value.BaseState.Value, ReplyAnalysisStateDataContract.PreParisipation);
                                                      })
                                                  };

                    tr.Columns.Add(tdInboxActionsColumn);

                    // Accept and reject buttons go into the same action cell in that order, so
                    // accept renders first.
                    var btn_acceptGen = this.InitializeAcceptGenElement(tdInboxActionsColumn, item, rowIdxGridEnvelopes);
                    tdInboxActionsColumn.Elements.Add(btn_acceptGen);

                    var btn_rejectGen = this.InitializeRejectGenElement(tdInboxActionsColumn, item, rowIdxGridEnvelopes);
                    tdInboxActionsColumn.Elements.Add(btn_rejectGen);

                    return tr;
                });
                #endregion RowCreator

                // Unlike ValueNode, this passes the OpenEnvelopes node as it is at this moment,
                // together with the per-row delegate that builds each row.
                _grdGridEnvelopes.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<InboxEnvelopeModelValueNode, InboxEnvelopeModel>(Model.OpenEnvelopes, _grdGridEnvelopesrowCreator);

                // A NodeId named grdGridEnvelopes is assigned only when OpenEnvelopes exists and
                // is enabled. A null or disabled node is left without one, and the null check
                // keeps a missing node from throwing here.
                if (!ReferenceEquals(Model.OpenEnvelopes, null) && Model.OpenEnvelopes.IsEnabled)
                {
                    var grdGridEnvelopesIdentifier = new MVCViewElementNodeIdentifier(Model.OpenEnvelopes);
                    grdGridEnvelopesIdentifier.Name = @"grdGridEnvelopes";
                    Model.OpenEnvelopes.NodeId = grdGridEnvelopesIdentifier;
                }
                // The grid is registered under the key "GridEnvelopes". Because this is inside the
                // null check, registration happens only on the first call.
                base.AddViewElementInstance("GridEnvelopes", _grdGridEnvelopes);
            }
        }
        
        /// <summary>
        ///   Initializer for the envelope description span in a row of <see cref="_grdGridEnvelopes" />.
        ///   <para>
        ///     BLTemplate.Mvc
        ///     v1.0.0.0
        ///     T4-Based Template: Mvc Code Templates\Generated\RenderMethods.tt - v3.0.1.19
        ///   </para>
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopeNameOriginalEnvelopeDescriptionElement(MVCViewElement envelopeNameColumn, InboxEnvelopeModelValueNode item, int rowIdxGridEnvelopes)
        {
            // The span gets the column passed in as its parent and an Id ending in the row index.
            // The initializer does not add the span to the column; the row creator does that with
            // the returned value.
            var _spnOriginalEnvelopeDescription = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $@"tdEnvelopeName_spnOriginalEnvelopeDescription_{rowIdxGridEnvelopes}",
                ParentElement = envelopeNameColumn
            };
            
            // The text wrapper comes from GetEnvelopeName for this item. Its runtime type decides
            // whether the attribute below is written.
            _spnOriginalEnvelopeDescription.Text = GetEnvelopeName(item);
            // Only StringFormatValueWrapper text gets a data-sentencevalues attribute. Any other
            // wrapper type leaves the span without it.
            if (_spnOriginalEnvelopeDescription.Text is StringFormatValueWrapper) 
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var formatWrapper = _spnOriginalEnvelopeDescription.Text as StringFormatValueWrapper;
                // Each format value becomes one key/value pair, in the same order. Values without
                // HasValue become empty strings, so the list length always equals the count of
                // Values. For example, a set value "A" followed by an unset value yields two
                // entries, with values "A" and "".
                foreach (var value in formatWrapper.Values)
                {
                    // We don't have a key for property and display object lists, empty string it will be ignored in the client.
                    sentenceValues.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                // The list is serialized by JsonHelper for use inside an HTML attribute. Setting
                // the attribute through the indexer overwrites any earlier value under the same
                // name.
                _spnOriginalEnvelopeDescription.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(sentenceValues);
               }

            // The span is returned to the row creator, which adds it to the envelope-name cell's
            // Elements.
            return _spnOriginalEnvelopeDescription;
        }
        #endregion Actions
        #endregion Instance members
    }
}
