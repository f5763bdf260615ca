/*
 * Lazily builds part of a header table's view-element tree for a bidder-reply detail screen: the
 * field cell of row 2 with a span bound to the current list item's ReplyReference, and row 3 with
 * a label cell and a field cell whose span shows the item's SubmissionType. Each initializer fills
 * its backing field only while that field is null, so repeated calls reuse the element already
 * built. A parent creates its child collection, calls the child initializer, then adds the child's
 * field, so the child field is set before the Add. Every element gets this controller, a fixed Id
 * and a ParentElement read from the parent's field at that moment; a child built before its parent
 * keeps a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Config;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BiddersRepliesListItemsDetailControllerGenerated : BusinessLineControllerBase<BiddersRepliesListItemsDetailModel>
    {
        /// <summary>
        /// Builds the row 2 field cell and its single span child; later calls return without change
        /// once the cell exists.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow2Cell2Element()
        {
            // Null guard that makes the method idempotent: the cell, its children and their wiring
            // are set up only once per controller instance.
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2 == null)
            {
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2.Controller = this;
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2.Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow2_tdCell2";
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2.CssClass = "Field";
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2.ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow2;

                // The collection must exist before the Add below, which would otherwise
                // dereference a null collection.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                //fdsSubmissionInformationP2Gen_tblHeaderTable_trRow2_tdCell2_spnReplyType
                InitializeSubmissionInformationP2GenHeaderTableRow2Cell2ReplyTypeElement();
                // The initializer call just above has already assigned this span field, so a built
                // span is added rather than null.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType);
            }
        }

        /// <summary>
        /// Creates the span showing the current item's ReplyReference, sets its text from that
        /// value and registers a node identifier on the model value when it is enabled.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow2Cell2ReplyTypeElement()
        {
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType == null)
            {
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType = new MVCViewSpan();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.Controller = this;
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow2_tdCell2_spnReplyType";
                // The lambda is evaluated only when the element calls it, so it reads the model's
                // current item at that time, not the item present during initialization.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.ValueNode = () =>
                {
                    return Model.CurrentBiddersRepliesListItem.Value.ReplyReference;
                };
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2;
                // The && short-circuits, so .Value is touched only when the item exists; if either
                // the item or its ReplyReference has no value, Text becomes null.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.Text = Model.CurrentBiddersRepliesListItem.HasValue &&
                        Model.CurrentBiddersRepliesListItem.Value.ReplyReference.HasValue ? Model.CurrentBiddersRepliesListItem.Value.ReplyReference : null;
                // Only a format wrapper carries placeholder values; each becomes an object with an
                // empty TKey, and a value without content is sent as an empty string. With two
                // values "A" and a missing one, the attribute holds the JSON for
                // [{TKey:"",value:"A"},{TKey:"",value:""}].
                if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in format.Values)
                    {
                        sentenceValues.Add(new { TKey = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // All three conditions must hold; a missing item, a null reference or a disabled
                // value leaves NodeId unchanged.
                if (Model.CurrentBiddersRepliesListItem.HasValue &&
                     Model.CurrentBiddersRepliesListItem.Value.ReplyReference != null &&
                   Model.CurrentBiddersRepliesListItem.Value.ReplyReference.IsEnabled)
                {
                    // The identifier wraps the model value and takes the span's Id as its name,
                    // tying that value to this span by a shared string.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentBiddersRepliesListItem.Value.ReplyReference);
                    nodeIdentifier.Name = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow2_tdCell2_spnReplyType";
                    Model.CurrentBiddersRepliesListItem.Value.ReplyReference.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds row 3 under the header table, with the label cell added before the field cell, so
        /// the collection holds them in that order.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow3Element()
        {
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow3 == null)
            {
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3 = new MVCViewTableRow();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3.Controller = this;
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3.Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3";
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3.ParentElement = _fdsSubmissionInformationP2GenTblHeaderTable;

                // Created before either cell is added; both Add calls below depend on it.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();


                //fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3_tdCell1
                InitializeSubmissionInformationP2GenHeaderTableRow3Cell1Element();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3.Cells.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1);


                //fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3_tdCell2
                InitializeSubmissionInformationP2GenHeaderTableRow3Cell2Element();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3.Cells.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Builds the row 3 label cell; it differs from the field cells by its "Label" CSS class
        /// and by holding a label rather than a span.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow3Cell1Element()
        {
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1 == null)
            {
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1.Controller = this;
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1.Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3_tdCell1";
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1.CssClass = "Label";
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1.ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow3;

                // The single child added below is the reply-type label.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                //lblReplyTypeGen
                InitializeReplyTypeGenElement();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblReplyTypeGen);
            }
        }

        /// <summary>
        /// Builds the static "Reply Type" label, whose text does not depend on the model.
        /// </summary>
        public virtual void InitializeReplyTypeGenElement()
        {
            if (_lblReplyTypeGen == null)
            {
                // One wrapper instance is shared by help text, title and text, so all three carry
                // the same string.
                StringValueWrapper labelWithColon = new StringValueWrapper("Reply Type");
                // The constructor receives a dotted key naming this screen and element; the Id set
                // below is only the short element name.
                _lblReplyTypeGen = new MVCViewLabel("BusinessLine.Tendering.BiddersRepliesListItemsDetail.lblReplyTypeGen");
                _lblReplyTypeGen.Controller = this;
                _lblReplyTypeGen.Id = "lblReplyTypeGen";
                _lblReplyTypeGen.ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1;
                _lblReplyTypeGen.HelpText = labelWithColon;
                _lblReplyTypeGen.Title = labelWithColon;
                _lblReplyTypeGen.Text = labelWithColon;
                // Same placeholder handling as the spans: only a format wrapper produces the
                // data-sentencevalues attribute, otherwise no attribute is set.
                if (_lblReplyTypeGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _lblReplyTypeGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in format.Values)
                    {
                        sentenceValues.Add(new { TKey = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lblReplyTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the row 3 field cell and adds its span, mirroring the row 2 field cell.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow3Cell2Element()
        {
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2 == null)
            {
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2.Controller = this;
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2.Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3_tdCell2";
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2.CssClass = "Field";
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2.ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow3;

                // Needed before the Add below; the cell holds just the submission-type span.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                //fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3_tdCell2_spnReplyType
                InitializeSubmissionInformationP2GenHeaderTableRow3Cell2ReplyTypeElement();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType);
            }
        }

        /// <summary>
        /// Creates the span for the current item's SubmissionType, with a key formed from a
        /// screen-code prefix and the value, and wires text, node binding and identifier as the row
        /// 2 span does.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow3Cell2ReplyTypeElement()
        {
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType == null)
            {
                // The screen code registered here is the same prefix that starts the span's key on
                // the next line.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SubmissionType");
                // The key is the prefix plus a dot and the SubmissionType's string form; if that
                // form were "X", the key is "CommonLibrary.Common.SubmissionType.X". This line
                // reads .Value with no HasValue check, unlike the Text assignment below.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType = new MVCViewSpan("CommonLibrary.Common.SubmissionType." + Model.CurrentBiddersRepliesListItem.Value.SubmissionType);
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.Controller = this;
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3_tdCell2_spnReplyType";
                // Like the row 2 span, the lambda reads the model lazily each time it is invoked.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.ValueNode = () =>
                {
                    return Model.CurrentBiddersRepliesListItem.Value.SubmissionType;
                };
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2;
                // Text gets the SubmissionType only when both the item and its value are present;
                // otherwise it is null and no placeholder attribute follows.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.Text = Model.CurrentBiddersRepliesListItem.HasValue &&
                        Model.CurrentBiddersRepliesListItem.Value.SubmissionType.HasValue ? Model.CurrentBiddersRepliesListItem.Value.SubmissionType : null;
                if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in format.Values)
                    {
                        sentenceValues.Add(new { TKey = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // NodeId is set only for a present item with a non-null, enabled SubmissionType;
                // the name reuses this span's Id.
                if (Model.CurrentBiddersRepliesListItem.HasValue &&
                     Model.CurrentBiddersRepliesListItem.Value.SubmissionType != null &&
                   Model.CurrentBiddersRepliesListItem.Value.SubmissionType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentBiddersRepliesListItem.Value.SubmissionType);
                    nodeIdentifier.Name = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow3_tdCell2_spnReplyType";
                    Model.CurrentBiddersRepliesListItem.Value.SubmissionType.NodeId = nodeIdentifier;
                }
            }
        }
    }
}
