/*
 * Builds, on first request, part of the tree of server-side view elements for an amendment's
 * bidding-rules table: a select for accepted bid formats, a hidden field beside it, a third cell
 * for that row, and the row, cells and label for the samples-required setting. Each Initialize
 * method creates its element only while its backing field is null, stores it there and registers
 * it under a key with AddViewElementInstance. A container method stores itself in its field before
 * calling its children's Initialize methods, so each child can read that field as its
 * ParentElement. Values come from Model.CurrentAmendment cast to RequestAmendmentModelGenerated,
 * either read when the element is built or through delegates read later.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Lazily builds the accepted-bids-formats select in the second cell of the row and ties it
        /// to the amendment's AcceptedBidsFormat value node. A second call does nothing once
        /// _selAcceptedBidsFormats is set.
        /// </summary>
        public virtual void InitializeAcceptedBidsFormatsElement()
        {
            if ((_selAcceptedBidsFormats == null))
            {
                // A single empty wrapper serves as both HelpText and Title, so the select has no
                // tooltip text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipWrapperAcceptedBidsFormats = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect elementAcceptedBidsFormats = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selAcceptedBidsFormats");
                elementAcceptedBidsFormats.Controller = this;
                elementAcceptedBidsFormats.Id = "selAcceptedBidsFormats";
                elementAcceptedBidsFormats.Name = "selAcceptedBidsFormats";
                // The delegate is read each time the element asks for its value node, so it sees
                // the amendment current at that moment, not at build time. It casts
                // CurrentAmendment.Value without checking HasValue.
                elementAcceptedBidsFormats.ValueNode = delegate () { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).AcceptedBidsFormat; };
                // ParentElement takes whatever
                // _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 holds now; if that cell has
                // not been built yet, the parent is null.
                elementAcceptedBidsFormats.ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2;
                elementAcceptedBidsFormats.HelpText = toolTipWrapperAcceptedBidsFormats;
                elementAcceptedBidsFormats.Title = toolTipWrapperAcceptedBidsFormats;
                elementAcceptedBidsFormats.LoadMSDropdownScript = false;
                elementAcceptedBidsFormats.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default;
                // Turns each AcceptedBidsFormatValueNode in Model.AcceptedBidsFormats into one
                // option through the delegate below.
                elementAcceptedBidsFormats.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.AcceptedBidsFormatDataContract?>(this.Model.AcceptedBidsFormats, delegate (Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNode itemAcceptedBidsFormats)
                {
                    // An enum member with name N and underlying value 3 gives the option key
                    // CommonLibrary.Common.AcceptedBidsFormat.N, the text N and the submitted
                    // value "3". The name goes into the key and the text, and the integer goes
                    // into the value.
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.AcceptedBidsFormat." + itemAcceptedBidsFormats.Value.ToString())
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemAcceptedBidsFormats.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemAcceptedBidsFormats.Value).ToString()),
                        Selected = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).AcceptedBidsFormat.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).AcceptedBidsFormat.Value.Equals(itemAcceptedBidsFormats.Value)
                    };
                }
                );
                // The field is set before the node-id step and registration, so a later call
                // returns at the null check.
                this._selAcceptedBidsFormats = elementAcceptedBidsFormats;
                // Registers the prefix shared by every option key built in the ItemCreator
                // delegate.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.AcceptedBidsFormat");
                // The node gets an identifier only when an amendment exists, its
                // AcceptedBidsFormat node is not null and that node is enabled. Otherwise the
                // node's NodeId is left as it was.
                if ((this.Model.CurrentAmendment.HasValue && (!ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).AcceptedBidsFormat, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).AcceptedBidsFormat.IsEnabled)))
                {
                    // The identifier wraps the same value node the select reads, and its Name
                    // matches the select's Name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeIdentifierAcceptedBidsFormats = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).AcceptedBidsFormat);
                    valueNodeIdentifierAcceptedBidsFormats.Name = "selAcceptedBidsFormats";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).AcceptedBidsFormat.NodeId = valueNodeIdentifierAcceptedBidsFormats;
                }
                // Registers the select under the key AcceptedBidsFormats rather than under its id.
                this.AddViewElementInstance("AcceptedBidsFormats", _selAcceptedBidsFormats);
            }
        }

        /// <summary>
        /// Lazily builds a hidden field for the amendment's ShowAcceptedBidsFormatsOnContractNotice
        /// node and places it in the same second cell as the select.
        /// </summary>
        public virtual void InitializeShowAcceptedBidsFormatsOnContractNoticeElement()
        {
            if ((_hdnShowAcceptedBidsFormatsOnContractNotice == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden elementShowAcceptedBidsFormatsOnContractNotice = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
                elementShowAcceptedBidsFormatsOnContractNotice.Controller = this;
                elementShowAcceptedBidsFormatsOnContractNotice.Id = "hdnShowAcceptedBidsFormatsOnContractNotice";
                elementShowAcceptedBidsFormatsOnContractNotice.Name = "hdnShowAcceptedBidsFormatsOnContractNotice";
                // The value-node delegate is read on demand and can see a later amendment.
                elementShowAcceptedBidsFormatsOnContractNotice.ValueNode = delegate () { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).ShowAcceptedBidsFormatsOnContractNotice; }
                ;
                elementShowAcceptedBidsFormatsOnContractNotice.ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2;
                // Value is read once, at build time, from CurrentAmendment.Value. This happens
                // before the HasValue check below.
                elementShowAcceptedBidsFormatsOnContractNotice.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).ShowAcceptedBidsFormatsOnContractNotice;
                this._hdnShowAcceptedBidsFormatsOnContractNotice = elementShowAcceptedBidsFormatsOnContractNotice;
                // As with the select, only an existing, non-null and enabled node gets a NodeId,
                // named after the hidden field.
                if ((this.Model.CurrentAmendment.HasValue && (!ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).ShowAcceptedBidsFormatsOnContractNotice, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).ShowAcceptedBidsFormatsOnContractNotice.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeIdentifierShowAcceptedBidsFormatsOnContractNotice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).ShowAcceptedBidsFormatsOnContractNotice);
                    valueNodeIdentifierShowAcceptedBidsFormatsOnContractNotice.Name = "hdnShowAcceptedBidsFormatsOnContractNotice";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).ShowAcceptedBidsFormatsOnContractNotice.NodeId = valueNodeIdentifierShowAcceptedBidsFormatsOnContractNotice;
                }
                // Registered as ShowAcceptedBidsFormatsOnContractNotice; the key drops the hdn
                // prefix of the id.
                this.AddViewElementInstance("ShowAcceptedBidsFormatsOnContractNotice", _hdnShowAcceptedBidsFormatsOnContractNotice);
            }
        }

        /// <summary>
        /// Lazily builds the third cell of the accepted-bids-formats row, with the Validation class
        /// and the row as parent. It holds no child elements here.
        /// </summary>
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsCell3Element()
        {
            if ((_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementBiddingRulesTableRowAcceptedBidsFormatsCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                elementBiddingRulesTableRowAcceptedBidsFormatsCell3.Controller = this;
                elementBiddingRulesTableRowAcceptedBidsFormatsCell3.Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats_tdCell3";
                elementBiddingRulesTableRowAcceptedBidsFormatsCell3.CssClass = "Validation";
                // The parent is whatever the row field holds at call time, so the row should
                // already be stored.
                elementBiddingRulesTableRowAcceptedBidsFormatsCell3.ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormats;
                this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3 = elementBiddingRulesTableRowAcceptedBidsFormatsCell3;
                this.AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormatsCell3", _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3);
            }
        }

        /// <summary>
        /// Lazily builds the samples-required row under the bidding-rules table and fills it with
        /// the label cell, field cell and third cell, in that order.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesRowElement()
        {
            if ((_trRequireSubmissionOfSamplesRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow elementRequireSubmissionOfSamplesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                elementRequireSubmissionOfSamplesRow.Controller = this;
                elementRequireSubmissionOfSamplesRow.Id = "trRequireSubmissionOfSamplesRow";
                // Visibility is a delegate read on demand from the amendment's
                // RequireSubmissionOfSamples node, so the row shows or hides with that node.
                elementRequireSubmissionOfSamplesRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(this.Model.CurrentAmendment.Value)).RequireSubmissionOfSamples.IsVisible; });
                // The table must already be stored in _tblBiddingRulesTable for the row to get a
                // parent.
                elementRequireSubmissionOfSamplesRow.ParentElement = _tblBiddingRulesTable;
                // The row is stored before its cells are built, so each cell's Initialize method
                // reads this field as its ParentElement. Reversing these steps would leave the
                // cells without a parent.
                this._trRequireSubmissionOfSamplesRow = elementRequireSubmissionOfSamplesRow;
                // A fresh collection is created here; the three cells are added below in the order
                // label, field, third cell.
                _trRequireSubmissionOfSamplesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized and then its field is added. If the cell already
                // existed, the existing instance is added.
                InitializeRequireSubmissionOfSamplesLabelCellElement();
                _trRequireSubmissionOfSamplesRow.Cells.Add(_tdRequireSubmissionOfSamplesLabelCell);
                InitializeRequireSubmissionOfSamplesFieldCellElement();
                _trRequireSubmissionOfSamplesRow.Cells.Add(_tdRequireSubmissionOfSamplesFieldCell);
                // The third cell is read from _trRequireSubmissionOfSamplesRowTdCell3, the field
                // its Initialize method is expected to set.
                InitializeRequireSubmissionOfSamplesRowCell3Element();
                _trRequireSubmissionOfSamplesRow.Cells.Add(_trRequireSubmissionOfSamplesRowTdCell3);
                this.AddViewElementInstance("RequireSubmissionOfSamplesRow", _trRequireSubmissionOfSamplesRow);
            }
        }

        /// <summary>
        /// Lazily builds the label cell of the samples row, with the Label class, and puts the
        /// label element inside it.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesLabelCellElement()
        {
            if ((_tdRequireSubmissionOfSamplesLabelCell == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementRequireSubmissionOfSamplesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                elementRequireSubmissionOfSamplesLabelCell.Controller = this;
                elementRequireSubmissionOfSamplesLabelCell.Id = "tdRequireSubmissionOfSamplesLabelCell";
                elementRequireSubmissionOfSamplesLabelCell.CssClass = "Label";
                elementRequireSubmissionOfSamplesLabelCell.ParentElement = _trRequireSubmissionOfSamplesRow;
                // The cell is stored before the label is built, so the label finds it as its
                // parent.
                this._tdRequireSubmissionOfSamplesLabelCell = elementRequireSubmissionOfSamplesLabelCell;
                // The child collection is created before the label is added to it.
                _tdRequireSubmissionOfSamplesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRequireSubmissionOfSamplesLabelElement();
                _tdRequireSubmissionOfSamplesLabelCell.ChildElements.Add(_lblRequireSubmissionOfSamplesLabel);
                this.AddViewElementInstance("RequireSubmissionOfSamplesLabelCell", _tdRequireSubmissionOfSamplesLabelCell);
            }
        }

        /// <summary>
        /// Lazily builds the samples-required label, with a fixed English text that also serves as
        /// tooltip and help text.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesLabelElement()
        {
            if ((_lblRequireSubmissionOfSamplesLabel == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipWrapperRequireSubmissionOfSamplesLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Samples required:");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elementRequireSubmissionOfSamplesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblRequireSubmissionOfSamplesLabel");
                elementRequireSubmissionOfSamplesLabel.Controller = this;
                elementRequireSubmissionOfSamplesLabel.Id = "lblRequireSubmissionOfSamplesLabel";
                elementRequireSubmissionOfSamplesLabel.ParentElement = _tdRequireSubmissionOfSamplesLabelCell;
                elementRequireSubmissionOfSamplesLabel.HelpText = toolTipWrapperRequireSubmissionOfSamplesLabel;
                elementRequireSubmissionOfSamplesLabel.Title = toolTipWrapperRequireSubmissionOfSamplesLabel;
                elementRequireSubmissionOfSamplesLabel.Text = toolTipWrapperRequireSubmissionOfSamplesLabel;
                // Points the label at the id rdbgRequireSubmissionOfSamplesField, the element
                // added to the field cell.
                elementRequireSubmissionOfSamplesLabel.AssociatedElementId = "rdbgRequireSubmissionOfSamplesField";
                this._lblRequireSubmissionOfSamplesLabel = elementRequireSubmissionOfSamplesLabel;
                // Runs only when Text is a StringFormatValueWrapper. It then copies that wrapper's
                // values into an HTML data attribute.
                if ((_lblRequireSubmissionOfSamplesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tmpList_lblRequireSubmissionOfSamplesLabel = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper_lblRequireSubmissionOfSamplesLabel = _lblRequireSubmissionOfSamplesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each value becomes an entry with empty text and the value, or an empty
                    // string when the value is unset. For example, values "a" and unset give
                    // [{text:"",value:"a"},{text:"",value:""}].
                    foreach (var item in wrapper_lblRequireSubmissionOfSamplesLabel.Values)
                    {
                        tmpList_lblRequireSubmissionOfSamplesLabel.Add(new {
                            text = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    _lblRequireSubmissionOfSamplesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpList_lblRequireSubmissionOfSamplesLabel);
                }

                // Registration happens last, after any data attribute has been added.
                this.AddViewElementInstance("RequireSubmissionOfSamplesLabel", _lblRequireSubmissionOfSamplesLabel);
            }
        }

        /// <summary>
        /// Lazily builds the field cell of the samples row, with the Field class, and adds the
        /// samples-required field element to it.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesFieldCellElement()
        {
            if ((_tdRequireSubmissionOfSamplesFieldCell == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementRequireSubmissionOfSamplesFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                elementRequireSubmissionOfSamplesFieldCell.Controller = this;
                elementRequireSubmissionOfSamplesFieldCell.Id = "tdRequireSubmissionOfSamplesFieldCell";
                elementRequireSubmissionOfSamplesFieldCell.CssClass = "Field";
                elementRequireSubmissionOfSamplesFieldCell.ParentElement = _trRequireSubmissionOfSamplesRow;
                // Stored first so the field element built next can use this cell as its parent.
                this._tdRequireSubmissionOfSamplesFieldCell = elementRequireSubmissionOfSamplesFieldCell;
                _tdRequireSubmissionOfSamplesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRequireSubmissionOfSamplesFieldElement();
                // Adds whatever _rdbgRequireSubmissionOfSamplesField holds after its Initialize
                // method has run.
                _tdRequireSubmissionOfSamplesFieldCell.ChildElements.Add(_rdbgRequireSubmissionOfSamplesField);
                this.AddViewElementInstance("RequireSubmissionOfSamplesFieldCell", _tdRequireSubmissionOfSamplesFieldCell);
            }
        }
    }
}
#pragma warning restore 1591
