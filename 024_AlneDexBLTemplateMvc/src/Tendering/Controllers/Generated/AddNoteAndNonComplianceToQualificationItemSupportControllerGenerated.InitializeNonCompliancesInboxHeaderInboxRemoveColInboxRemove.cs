/*
 * Builds part of the view-element tree for a non-compliance inbox table: a header "remove" span, a
 * repeater bound to the model's non-compliance list, and, for each list entry, a table row with
 * its cells and the first description span. Each builder method creates an element, links it to
 * its parent and to this controller, and attaches child elements in a fixed order. The header span
 * and the repeater are stored in fields and built only while their field is null. Each row is
 * rebuilt from its row index and list entry. Enabled model nodes receive an identifier whose name
 * matches the element Id, which links each node to the element that shows it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Types;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public  abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Builds the header span at most once per controller instance, because it returns early
        /// once the field is set. ParentElement copies whatever the header cell field holds at this
        /// moment, so the cell should already be initialized or the span gets a null parent.
        /// </summary>
        public virtual void InitializeAllInboxNonCompliancesInboxHeaderInboxRemoveColInboxRemoveElement()
        {
            if (_tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove == null)
            {
                this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "tblAllInboxNonCompliances_trInboxHeader_tdInboxRemoveCol_spnInboxRemove",
                        ParentElement = _tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveCol,
                    };
                _tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove.Text = new StringValueWrapper("Fenlalio.GlobalLib.Remove.Remove");
                // When the text is a format wrapper, each placeholder value becomes an entry with
                // an empty "w" and the value, or an empty string if it has none. These entries are
                // serialized into the data-sentencevalues attribute. For example, values "A" and
                // one with no value give two entries, with v equal to "A" and "".
                if (_tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var fmtStrVal = _tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove.Text as StringFormatValueWrapper;
                    foreach (var value in fmtStrVal.Values)
                    {
                        sentenceValues.Add(new
                        {
                            w = "",
                            v = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    _tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the repeater once and binds it to AllInboxNonCompliances. ValueNode is a lambda,
        /// so the model property is read each time it is invoked, not fixed here.
        /// </summary>
        public virtual void InitializeInboxNonComplianceRepeaterElement()
        {
            if (_rptInboxNonComplianceRepeater == null)
            {
                this._rptInboxNonComplianceRepeater = new MVCViewRepeater()
                    {
                        Controller = this,
                        Id = "rptInboxNonComplianceRepeater",
                        ValueNode = () => this.Model.AllInboxNonCompliances,
                        ParentElement = _tblAllInboxNonCompliances,
                    };
                // Called with a row index and list entry. It wraps each row in three layers: a
                // repeater element for that index, an item inside it, and the table row inside the
                // item. Each child's ParentElement points one level up.
                var elementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode>((rowIdxInboxNonCompliance, item) =>
                {
                    var repeater = new MVCViewRepeaterElement(this._rptInboxNonComplianceRepeater, rowIdxInboxNonCompliance)
                        {
                            Controller = this,
                        };
                    {
                        var row = new MVCViewRepeaterElementItem(repeater)
                            {
                                ParentElement = repeater,
                            };
                        repeater.Items.Add(row);
                        var trInboxNonComplianceRow = this.InitializeInboxNonComplianceRowElement(row, item, rowIdxInboxNonCompliance);
                        row.Elements.Add(trInboxNonComplianceRow);
                    }

                    return repeater;
                });
                // Unlike ValueNode, this passes the list node as it is at this call, together with
                // the per-row callback.
                _rptInboxNonComplianceRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModel>(base.Model.AllInboxNonCompliances, elementCreator);
                // The identifier is set only for a non-null, enabled node. Its name equals the
                // repeater Id, which ties the list node to this repeater.
                if (!object.ReferenceEquals(base.Model.AllInboxNonCompliances, null) && base.Model.AllInboxNonCompliances.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(base.Model.AllInboxNonCompliances);
                    identifier.Name = "rptInboxNonComplianceRepeater";
                    base.Model.AllInboxNonCompliances.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Row Ids include the row index, so row 2 becomes "trInboxNonComplianceRow_2" and each
        /// row's Id differs from the others. The three cells are added in the order description,
        /// notes, user, and that is their order in the cell collection.
        /// </summary>
        public virtual MVCViewTableRow InitializeInboxNonComplianceRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            var trInboxNonComplianceRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = string.Format("trInboxNonComplianceRow_{0}", rowIdxInboxNonCompliance),
                    CssClass = "ListTableRow",
                    ParentElement = parent,
                };
            trInboxNonComplianceRow.Cells = new MVCViewTableCellCollection();
            var tdInboxDescriptionCol = this.InitializeInboxNonComplianceRowInboxDescriptionColElement(trInboxNonComplianceRow, item, rowIdxInboxNonCompliance);
            trInboxNonComplianceRow.Cells.Add(tdInboxDescriptionCol);
            var tdInboxNotesCol = this.InitializeInboxNonComplianceRowInboxNotesColElement(trInboxNonComplianceRow, item, rowIdxInboxNonCompliance);
            trInboxNonComplianceRow.Cells.Add(tdInboxNotesCol);
            var tdInboxUserCol = this.InitializeInboxNonComplianceRowInboxUserColElement(trInboxNonComplianceRow, item, rowIdxInboxNonCompliance);
            trInboxNonComplianceRow.Cells.Add(tdInboxUserCol);
            return trInboxNonComplianceRow;
        }

        /// <summary>
        /// The cell Id extends the row Id, for example
        /// "trInboxNonComplianceRow_2_tdInboxDescriptionCol". The description span is added before
        /// the other-description span.
        /// </summary>
        public virtual MVCViewTableCell InitializeInboxNonComplianceRowInboxDescriptionColElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            var tdInboxDescriptionCol = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = string.Format("trInboxNonComplianceRow_{0}_tdInboxDescriptionCol", rowIdxInboxNonCompliance),
                    ParentElement = parent,
                };
            tdInboxDescriptionCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spnInboxDescription = this.InitializeInboxNonComplianceRowInboxDescriptionColInboxDescriptionElement(tdInboxDescriptionCol, item, rowIdxInboxNonCompliance);
            tdInboxDescriptionCol.ChildElements.Add(spnInboxDescription);
            var spnInboxOtherDescription = this.InitializeInboxNonComplianceRowInboxDescriptionColInboxOtherDescriptionElement(tdInboxDescriptionCol, item, rowIdxInboxNonCompliance);
            tdInboxDescriptionCol.ChildElements.Add(spnInboxOtherDescription);
            return tdInboxDescriptionCol;
        }

        public virtual MVCViewSpan InitializeInboxNonComplianceRowInboxDescriptionColInboxDescriptionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxInboxNonCompliance)
        {
            // AddIfNew keeps this screen code from being added again when the method runs for
            // several rows.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeNonComplianceType");
            // The constructor key is the type prefix plus the non-compliance type's value as a
            // string. For example, value X gives
            // "Marketplace.Tendering.InboxEnvelopeNonComplianceType.X". It reads
            // item.Value.NonComplianceType.Value directly, before the HasValue checks below.
            var spnInboxDescription = new MVCViewSpan("Marketplace.Tendering.InboxEnvelopeNonComplianceType." + (item.Value.NonComplianceType.Value.ToString()))
                {
                    // IsVisible is a delegate, so it is checked when visibility is read. It hides
                    // this span whenever the entry's type equals Other.
                    Controller = this,
                    Id = string.Format("trInboxNonComplianceRow_{0}_tdInboxDescriptionCol_spnInboxDescription", rowIdxInboxNonCompliance),
                    ValueNode = () => item.Value.NonComplianceType,
                    IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(item.Value.NonComplianceType.Value, InboxEnvelopeNonComplianceTypeDataContract.Other)),
                    ParentElement = parent,
                };
            // The text is the type node itself only when both the entry and its type have values;
            // otherwise it is null.
            spnInboxDescription.Text = item.HasValue && item.Value.NonComplianceType.HasValue ? item.Value.NonComplianceType : null;
            if (spnInboxDescription.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var fmtStrVal = spnInboxDescription.Text as StringFormatValueWrapper;
                foreach (var value in fmtStrVal.Values)
                {
                    sentenceValues.Add(new
                    {
                        w = "",
                        v = value.HasValue ? value.Value : string.Empty,
                    });
                }

                spnInboxDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The identifier name repeats this span's row-specific Id, for example with
            // "trInboxNonComplianceRow_0_" for row 0. This binds the type node to the span in its
            // own row.
            if (item.HasValue && !object.ReferenceEquals(item.Value.NonComplianceType, null) && item.Value.NonComplianceType.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.NonComplianceType);
                identifier.Name = string.Format("trInboxNonComplianceRow_{0}_tdInboxDescriptionCol_spnInboxDescription", rowIdxInboxNonCompliance);
                item.Value.NonComplianceType.NodeId = identifier;
            }

            {
                return spnInboxDescription;
            }
        }
    }
}
