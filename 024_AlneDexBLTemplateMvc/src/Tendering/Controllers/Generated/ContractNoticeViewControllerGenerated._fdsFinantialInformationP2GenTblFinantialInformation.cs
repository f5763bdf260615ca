/*
 * Builds the part of a contract notice view's element tree that shows financial information: table
 * rows whose label, field and validation cells display the payment method and payment term of the
 * model's current notice. Each virtual Initialize method creates its element only while its
 * protected field is still null, stores it there and points it at its parent through
 * ParentElement. Container initializers create a fresh child collection, then call each child's
 * initializer in a fixed order and add the result, so one call to the row 2 initializer builds
 * that row's whole subtree. Span initializers copy a model value into Text, add a
 * data-sentencevalues attribute when that text is a format wrapper, and give enabled model nodes a
 * node identifier named after the span's Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
/// <summary>
/// The base class for the <see cref="ContractNoticeViewController"/> controller. You must not modify this class (it is re-generated on view save). 
/// Place any custom logic in <see cref="ContractNoticeViewController"/> class.
/// This controller supports the view: BusinessLine.Tendering.ContractNoticeView
/// </summary>
/// <seealso cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeViewController"/>
public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
    #region Fields

    /// <summary>
    /// Element fields stay null until their Initialize method runs. Each initializer tests its own
    /// field, so the fields double as the "already built" flags, and child initializers read their
    /// parent's field when they construct the element.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsFinantialInformationP2GenTblFinantialInformation;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFinantialInformationP2GenTblFinantialInformationTrRow1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFinantialInformationP2GenTblFinantialInformationTrRow2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1;
    /// <summary>
    /// Label shown in the first cell of row 2, created by InitializePaymentTermGenElement with
    /// fixed text rather than a model value.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPaymentTermGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPaymentTerm;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell3;
    #endregion

    /// <summary>
    /// Initializes the _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod element.
    /// </summary>
public virtual void InitializeFinantialInformationP2GenFinantialInformationRow1Cell2PaymentMethodElement()
        {
                #region User Code (Overriden InitializeFinantialInformationP2GenFinantialInformationRow1Cell2PaymentMethodElement)

                #endregion

                #region Initialize Element
            // Code placed in the User Code region above runs on every call, before this guard.
            // Everything inside the guard runs only on the first call, so a second call keeps the
            // existing span, Text and attribute unchanged.
            if (this._fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod == null)
            {
                        // ParentElement takes the row 1 cell 2 field as it is at this moment. That
                        // cell must already be assigned when this runs, or the span's parent stays
                        // null. ValueNode is a lambda, so the notice value is read only when the
                        // framework invokes it, not here.
                        this._fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                        Controller = this, 
                        Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow1_tdCell2_spnPaymentMethod", 
                        ValueNode = () => { return this.Model.CurrentNotice.Value.PaymentMethod; }, 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2
                    };
                // Text is the PaymentMethod node only when the current notice exists and the node
                // reports a value. Otherwise it is null, which also skips the sentence block below
                // because the as-cast of null yields null.
                _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod.Text = (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.PaymentMethod.HasValue ? this.Model.CurrentNotice.Value.PaymentMethod : null);
                // Only a StringFormatValueWrapper text gets the extra sentence data. Any other
                // text, or null, leaves Attributes untouched.
                if ((_fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null)
                {
                    var sentence = new List<object>();
                    var sentenceWrapper = _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var expressionLoopVariable in sentenceWrapper.Values)
                    {
                        // Each format value becomes an object with an empty name and either its
                        // value or an empty string. For example, values [x, (no value)] produce
                        // [{name:"", value:x}, {name:"", value:""}], so the list keeps one entry
                        // per value in order.
                        sentence.Add(new { name = String.Empty, value = expressionLoopVariable.HasValue ? expressionLoopVariable.Value : String.Empty });
                    }
            
                    // The list is serialized with the library's HTML-attribute JSON helper and
                    // stored under data-sentencevalues. Any earlier value of that key is
                    // overwritten.
                    _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                } 
                //#RegionNode: ValueNode "this.Model.CurrentNotice.Value.PaymentMethod" has IsEnabled (true)
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.PaymentMethod != null && this.Model.CurrentNotice.Value.PaymentMethod.IsEnabled)
                    {
                        // The identifier wraps the PaymentMethod node and takes the span's Id as
                        // its Name. This links the model node to the rendered element with the id
                        // "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow1_tdCell2_spnPaymentMethod".
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier fdsFinantialInformationP2GenTableCellPaymentMethodFinantialInformationRow1Cell2NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.PaymentMethod);
                        fdsFinantialInformationP2GenTableCellPaymentMethodFinantialInformationRow1Cell2NodeId.Name = _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell2SpnPaymentMethod.Id;
                        this.Model.CurrentNotice.Value.PaymentMethod.NodeId = fdsFinantialInformationP2GenTableCellPaymentMethodFinantialInformationRow1Cell2NodeId;
                    }
                #endregion

                #region Post-Initialize Element

                #endregion
            }
         }

    /// <summary>
    /// Initializes the _fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell3 element.
    /// </summary>
public virtual void InitializeFinantialInformationP2GenFinantialInformationRow1Cell3Element()
        {
                #region User Code (Overriden InitializeFinantialInformationP2GenFinantialInformationRow1Cell3Element)

                #endregion

                #region Initialize Element
            // Created once, with no child collection or content of its own; only its id, CSS class
            // and parent are set.
            if (this._fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell3 == null)
            {
                        // The "Validation" class marks the third column. Row 2 follows the same
                        // Label, Field, Validation pattern across its three cells.
                        this._fdsFinantialInformationP2GenTblFinantialInformationTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow1_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow1
                    };
                #endregion

                #region Post-Initialize Element

                #endregion
            }
         }

    /// <summary>
    /// Initializes the _fdsFinantialInformationP2GenTblFinantialInformationTrRow2 element.
    /// </summary>
public virtual void InitializeFinantialInformationP2GenFinantialInformationRow2Element()
        {
                #region User Code (Overriden InitializeFinantialInformationP2GenFinantialInformationRow2Element)

                #endregion

                #region Initialize Element
            // The guard keeps the Cells collection and child wiring below from being rebuilt on
            // later calls. Re-adding the same cells would otherwise duplicate them in the row.
            if (this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2 == null)
            {
                        // IsVisible wraps a lambda in a DelegateValueWrapper, so the row's
                        // visibility is taken from the PaymentTerm node's IsVisible when the
                        // wrapper is evaluated, not at construction. Hiding the payment term
                        // therefore hides the label and validation cells with it.
                        this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow2", 
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(
                                () => { 
                                               return this.Model.CurrentNotice.Value.PaymentTerm.IsVisible; }
                                               ), 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformation
                    };
                // The row field is assigned before this point, so each cell initializer called
                // below finds a non-null parent row for its ParentElement.
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The call order fixes the column order: label cell, field cell, validation cell.
                // Each Add uses the field the preceding initializer just filled. Reordering the
                // calls reorders the columns, and an Add placed before its initializer would add
                // null.
                this.InitializeFinantialInformationP2GenFinantialInformationRow2Cell1Element();
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2.Cells.Add(this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1);
                this.InitializeFinantialInformationP2GenFinantialInformationRow2Cell2Element();
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2.Cells.Add(this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2);
                this.InitializeFinantialInformationP2GenFinantialInformationRow2Cell3Element();
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2.Cells.Add(this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell3);
                #endregion

                #region Post-Initialize Element

                #endregion
            }
         }

    /// <summary>
    /// Initializes the _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1 element.
    /// </summary>
public virtual void InitializeFinantialInformationP2GenFinantialInformationRow2Cell1Element()
        {
                #region User Code (Overriden InitializeFinantialInformationP2GenFinantialInformationRow2Cell1Element)

                #endregion

                #region Initialize Element
            // Creates the label column of row 2 and then its single child, the Payment Term label.
            if (this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1 == null)
            {
                        this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow2_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow2
                    };
                // The child collection is created after the cell field is assigned. That lets
                // InitializePaymentTermGenElement read this cell as its parent.
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializePaymentTermGenElement();
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1.ChildElements.Add(this._lblPaymentTermGen);
                #endregion

                #region Post-Initialize Element
                #endregion
            }
         }

    /// <summary>
    /// Initializes the _lblPaymentTermGen element.
    /// </summary>
public virtual void InitializePaymentTermGenElement()
        {
                #region User Code (Overriden InitializePaymentTermGenElement)

                #endregion

                #region Initialize Element
            if (this._lblPaymentTermGen == null)
            {
                // One StringValueWrapper instance serves as HelpText, Title and Text, so all three
                // show the same "Payment Term:" string.
                var template_lblPaymentTermGen_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment Term:");
                        // Unlike the other elements, which pass null, the label's constructor
                        // receives a view-qualified name built from the view path and the label
                        // id.
                        this._lblPaymentTermGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblPaymentTermGen") {
                        Controller = this, 
                        Id = "lblPaymentTermGen", 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell1, 
                        HelpText = template_lblPaymentTermGen_HelpText, 
                        Title = template_lblPaymentTermGen_HelpText, 
                        Text = template_lblPaymentTermGen_HelpText
                    };
                                // Uses the same format-wrapper check and data-sentencevalues
                                // construction as the spans, applied here to the label's own Text.
                                if (this._lblPaymentTermGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentence = new List<object>();
                        var sentenceWrapper = this._lblPaymentTermGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var expressionLoopVariable in sentenceWrapper.Values)
                        {
                            sentence.Add(new { name = String.Empty, value = expressionLoopVariable.HasValue ? expressionLoopVariable.Value : String.Empty });
                        }
                        // Stored on the label's Attributes, so the entries derived from its text
                        // values travel with the rendered label.
                        this._lblPaymentTermGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                    } 
                #endregion

                #region Post-Initialize Element
                #endregion
            }
         }

    /// <summary>
    /// Initializes the _spnPaymentTerm element.
    /// </summary>
public virtual void InitializePaymentTermElement()
        {
                #region User Code (Overriden InitializePaymentTermElement)

                #endregion

                #region Initialize Element
            // Same once-only guard as the other elements. User Code above it runs every time the
            // method is called.
            if (this._spnPaymentTerm == null)
            {
                        // The payment term span has a fixed 200 pixel width, set through
                        // System.Web's Unit parsing of "200px". ValueNode is again deferred
                        // through a lambda.
                        this._spnPaymentTerm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                        Controller = this, 
                        Id = "spnPaymentTerm", 
                        ValueNode = () => { return this.Model.CurrentNotice.Value.PaymentTerm; }, 
                        Width = new System.Web.UI.WebControls.Unit("200px"), 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2
                    };
                // Mirrors the payment method span: Text becomes the PaymentTerm node only when the
                // notice exists and the node has a value. Otherwise Text is null and no sentence
                // attribute is added.
                _spnPaymentTerm.Text = (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.PaymentTerm.HasValue ? this.Model.CurrentNotice.Value.PaymentTerm : null);
                if ((_spnPaymentTerm.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null)
                {
                    var sentence = new List<object>();
                    var sentenceWrapper = _spnPaymentTerm.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var expressionLoopVariable in sentenceWrapper.Values)
                    {
                        sentence.Add(new { name = String.Empty, value = expressionLoopVariable.HasValue ? expressionLoopVariable.Value : String.Empty });
                    }
            
                    // The serialized list lands under the span's data-sentencevalues attribute,
                    // one entry per format value with an empty name.
                    _spnPaymentTerm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                } 
                //#RegionNode: ValueNode "this.Model.CurrentNotice.Value.PaymentTerm" has IsEnabled (true)
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.PaymentTerm != null && this.Model.CurrentNotice.Value.PaymentTerm.IsEnabled)
                    {
                        // Reached only for an existing, non-null, enabled PaymentTerm node. The
                        // identifier takes the span's Id "spnPaymentTerm" as its Name and is
                        // stored back on the node as its NodeId.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnPaymentTermNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.PaymentTerm);
                        spnPaymentTermNodeId.Name = _spnPaymentTerm.Id;
                        this.Model.CurrentNotice.Value.PaymentTerm.NodeId = spnPaymentTermNodeId;
                    }
                #endregion

                #region Post-Initialize Element

                #endregion
            }
         }

    /// <summary>
    /// Initializes the _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2 element.
    /// </summary>
public virtual void InitializeFinantialInformationP2GenFinantialInformationRow2Cell2Element()
        {
                #region User Code (Overriden InitializeFinantialInformationP2GenFinantialInformationRow2Cell2Element)

                #endregion

                #region Initialize Element
            // Builds the field column of row 2, which hosts the payment term span.
            if (this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2 == null)
            {
                        this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow2_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow2
                    };
                // The collection exists and the cell field is set before
                // InitializePaymentTermElement runs, which lets the span capture this cell as its
                // ParentElement and then be added as the cell's only child.
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializePaymentTermElement();
                this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell2.ChildElements.Add(this._spnPaymentTerm);
                #endregion

                #region Post-Initialize Element
                #endregion
            }
         }

    /// <summary>
    /// Initializes the _fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell3 element.
    /// </summary>
public virtual void InitializeFinantialInformationP2GenFinantialInformationRow2Cell3Element()
        {
                #region User Code (Overriden InitializeFinantialInformationP2GenFinantialInformationRow2Cell3Element)

                #endregion

                #region Initialize Element
            // The last cell of row 2, created with no children. Its parent is row 2, which
            // InitializeFinantialInformationP2GenFinantialInformationRow2Element assigns before
            // calling this method.
            if (this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell3 == null)
            {
                        // The "Validation" CSS class and the row 2 parent are set once, on the
                        // first call only.
                        this._fdsFinantialInformationP2GenTblFinantialInformationTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "fdsFinantialInformationP2Gen_tblFinantialInformation_trRow2_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = _fdsFinantialInformationP2GenTblFinantialInformationTrRow2
                    };
                #endregion

                #region Post-Initialize Element

                #endregion
            }
         }
}

}
