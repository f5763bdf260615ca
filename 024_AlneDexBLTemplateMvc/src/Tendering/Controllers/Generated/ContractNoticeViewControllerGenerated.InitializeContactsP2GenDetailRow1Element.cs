/*
 * Lazily builds one branch of the contract notice view's element tree: an outer table row holding
 * one cell, which holds a nested table styled "Form" whose first row pairs a street-address label
 * with a span bound to the model. Each initializer returns at once if its backing field is already
 * set; otherwise it creates the element, gives it this controller, an Id and the parent read from
 * the parent's field, and stores it. It then calls its children's initializers and adds their
 * fields to its own collection. Every element depends on its parent's field being assigned before
 * the child initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.MvcLib.Commands.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Menus;
    using Fenlalio.CommonLibrary.MvcLib.References;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class ContractNoticeViewControllerGenerated
        : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds the outer row and its single cell; a second call finds the field set and does
        /// nothing, so the tree is built at most once per controller instance.
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Element()
        {
            // fdsContactsP2Gen_tblDetail_trRow1
            if (_fdsContactsP2GenTblDetailTrRow1 == null)
            {
                // Structural elements such as rows, cells and tables pass null to the constructor,
                // while the label below passes a dotted key string.
                MVCViewTableRow v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                v.Controller = this;
                v.Id = "fdsContactsP2Gen_tblDetail_trRow1";
                // The parent is read from its field at this moment; if this method runs before the
                // outer table's field is assigned, ParentElement stays null and nothing here
                // updates it later.
                v.ParentElement = this._fdsContactsP2GenTblDetail;
                // The field is stored before the children are built because each child initializer
                // reads this field for its own ParentElement.
                this._fdsContactsP2GenTblDetailTrRow1 = v;
                _fdsContactsP2GenTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                // After this call the cell field is set, either freshly or by an earlier call, so
                // the Add below never depends on whether the cell was new.
                this.InitializeContactsP2GenDetailRow1Cell1Element();
                _fdsContactsP2GenTblDetailTrRow1.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the outer cell, whose only child is the nested detail table.
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1Element()
        {
            // fdsContactsP2Gen_tblDetail_trRow1_tdCell1
            if (_fdsContactsP2GenTblDetailTrRow1TdCell1 == null)
            {
                MVCViewTableCell v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                v.Controller = this;
                v.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1";
                v.ParentElement = this._fdsContactsP2GenTblDetailTrRow1;
                this._fdsContactsP2GenTblDetailTrRow1TdCell1 = v;
                _fdsContactsP2GenTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContactsP2GenDetailRow1Cell1DetailElement();
                _fdsContactsP2GenTblDetailTrRow1TdCell1.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail);
            }
        }
        
        /// <summary>
        /// Creates the nested table and fills it with six rows, each through its own initializer
        /// followed by an Add.
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailElement()
        {
            // fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail
            if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail == null)
            {
                MVCViewTable v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                v.Controller = this;
                v.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail";
                // Cells inside this table use "Label" and "Field" classes, so label and value
                // columns pair up under this form style.
                v.CssClass = "Form";
                v.ParentElement = this._fdsContactsP2GenTblDetailTrRow1TdCell1;
                this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail = v;
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // ChildElements keeps the order of these calls, so rows render as Row1 through
                // Row6; reordering the calls reorders the rows.
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow1Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1);
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow2Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2);
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow3Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3);
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow4Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4);
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow5Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5);
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow6Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6);
            }
        }
        
        /// <summary>
        /// Builds the nested table's first row with three cells, added in the order Cell1, Cell2,
        /// Cell3.
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow1Element()
        {
            // fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1
            if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1 == null)
            {
                MVCViewTableRow v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                v.Controller = this;
                v.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1";
                v.ParentElement = this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail;
                this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1 = v;
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell1Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell1);
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell2Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2);
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell3Element();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label-column cell of the first row and places the street-address label in
        /// it.
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell1Element()
        {
            // fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell1
            if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell1 == null)
            {
                MVCViewTableCell v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                v.Controller = this;
                v.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell1";
                v.CssClass = "Label";
                v.ParentElement = this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1;
                this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell1 = v;
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStreetAddressGenElement();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell1.ChildElements.Add(this._lblStreetAddressGen);
            }
        }
        
        /// <summary>
        /// Creates the street-address label; the parent field must already be assigned, which the
        /// calling cell initializer ensures.
        /// </summary>
        public virtual void InitializeStreetAddressGenElement()
        {
            // lblStreetAddressGen
            if (_lblStreetAddressGen == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same literal caption.
                StringValueWrapper lblStreetAddressGenText = new StringValueWrapper(@"Street Address");
                MVCViewLabel v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblStreetAddressGen");
                v.Controller = this;
                v.Id = "lblStreetAddressGen";
                v.ParentElement = this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell1;
                v.HelpText = lblStreetAddressGenText;
                v.Title = lblStreetAddressGenText;
                v.Text = lblStreetAddressGenText;
                this._lblStreetAddressGen = v;
                // The block runs only when Text is a StringFormatValueWrapper; it turns each
                // wrapped value into an object with an empty SourceElementID and stores the list
                // as the data-sentencevalues attribute.
                if ((_lblStreetAddressGen.Text as StringFormatValueWrapper) != null)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper lblStreetAddressGenForSValues = _lblStreetAddressGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in lblStreetAddressGenForSValues.Values)
                    {
                        // A value without HasValue becomes an empty string, so values "Lot 4" and
                        // an unset one yield Value "Lot 4" and Value "".
                        sentenceValues.Add(new { SourceElementID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblStreetAddressGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the value-column cell of the first row and places the street-address span in it.
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell2Element()
        {
            // fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell2
            if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2 == null)
            {
                MVCViewTableCell v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                v.Controller = this;
                v.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell2";
                v.CssClass = "Field";
                v.ParentElement = this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1;
                this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2 = v;
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell2StreetAddressElement();
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress);
            }
        }
        
        /// <summary>
        /// Binds a span to the notice contact's street address, sets its initial text, adds
        /// sentence values when the text is a format wrapper, and links the model node back to the
        /// span.
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell2StreetAddressElement()
        {
            // fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell2_spnStreetAddress
            if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress == null)
            {
                MVCViewSpan v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                v.Controller = this;
                v.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell2_spnStreetAddress";
                // The delegate reads the model each time it is invoked, so it follows later
                // changes to the notice. It does no HasValue checks of its own, unlike the Text
                // assignment below.
                v.ValueNode = delegate() { return base.Model.CurrentNotice.Value.Contact.Value.StreetAddress; };
                v.ParentElement = this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2;
                this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress = v;
                // Text is a snapshot taken now. The && chain stops at the first missing level, so
                // a notice whose Contact has no value gives Text null without reading
                // Contact.Value.
                _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress.Text = base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.Contact.HasValue && base.Model.CurrentNotice.Value.Contact.Value.StreetAddress.HasValue ? base.Model.CurrentNotice.Value.Contact.Value.StreetAddress : null;
                // Same sentence-value serialization as for the label, applied to the span's Text;
                // when Text is null the cast yields null and the block is skipped.
                if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress.Text as StringFormatValueWrapper != null)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddressForSValues = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddressForSValues.Values)
                    {
                        sentenceValues.Add(new { SourceElementID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This test checks StreetAddress for null rather than HasValue, so an enabled
                // address that holds no value still receives a node identifier, while a disabled
                // one gets none.
                if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.Contact.HasValue && (base.Model.CurrentNotice.Value.Contact.Value.StreetAddress != null) && base.Model.CurrentNotice.Value.Contact.Value.StreetAddress.IsEnabled)
                {
                    // The identifier wraps the model node and its Name is set to the span's Id,
                    // tying the model value to this span element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.Contact.Value.StreetAddress);
                    nodeIdentifier.Name = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell2_spnStreetAddress";
                    // The assignment is made on the model node itself, so it persists after this
                    // method and belongs to whatever CurrentNotice and Contact hold at the time of
                    // initialization.
                    base.Model.CurrentNotice.Value.Contact.Value.StreetAddress.NodeId = nodeIdentifier;
                }
            }
        }
    }
}
