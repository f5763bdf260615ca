/*
 * Builds, on first use, part of a view element tree for a request summary table on the award edit
 * screen: the three cells of row 2 and row 3 with its cells. Row 2 holds a label, a read-only text
 * box showing the request name and an empty validation cell; row 3 holds a description label and a
 * field cell. Each initializer returns at once if its backing field is already set; otherwise it
 * creates the element and sets Controller, Id, CSS class and ParentElement. It then stores the
 * element in its field, runs its children's initializers and adds them to its collection, and
 * registers itself through AddViewElementInstance under a fixed key. A child reads its
 * ParentElement from the parent's field, so the parent's field must be assigned before the child
 * initializer runs, and row 2's field must already be set before its cell initializers are called.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.ComponentModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Filters;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Collaboration;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Renders;
    using Fenlalio.CommonLibrary.MvcLib.Storage;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels.Forms;
    
    
    /// <summary>
    ///<para>
    /// Business line template UI controller that allows user to edit award.
    ///</para>
    ///</summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {
        
        /// <summary>
        /// Creates the label cell of row 2 once; later calls do nothing because the field is no
        /// longer null. ParentElement is copied from the row 2 field at this moment, so calling
        /// this before row 2 exists leaves the cell with a null parent.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow2Cell1Element() {
            if ((this._tblRequestSummaryInfoTableTrRow2TdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRequestSummaryInfoTableTrRow2TdCell1Object = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblRequestSummaryInfoTableTrRow2TdCell1Object.Controller = this;
                _tblRequestSummaryInfoTableTrRow2TdCell1Object.Id = "tblRequestSummaryInfoTable_trRow2_tdCell1";
                _tblRequestSummaryInfoTableTrRow2TdCell1Object.CssClass = "Label";
                _tblRequestSummaryInfoTableTrRow2TdCell1Object.ParentElement = this._tblRequestSummaryInfoTableTrRow2;
                // The field must be assigned before InitializeRequestTitleGenElement runs, because
                // the label takes its ParentElement from this field; swapping the order would give
                // the label a null parent.
                this._tblRequestSummaryInfoTableTrRow2TdCell1 = _tblRequestSummaryInfoTableTrRow2TdCell1Object;
                this._tblRequestSummaryInfoTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label registers itself under "RequestTitleGen" inside this call, so the
                // child is registered before this cell is registered under its own key.
                this.InitializeRequestTitleGenElement();
                this._tblRequestSummaryInfoTableTrRow2TdCell1.ChildElements.Add(this._lblRequestTitleGen);
                this.AddViewElementInstance("RequestSummaryInfoTableRow2Cell1", this._tblRequestSummaryInfoTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the "Request Title: " label with the resource key passed to the constructor. It
        /// fills the data-sentencevalues attribute only when its Text is a
        /// StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializeRequestTitleGenElement() {
            if ((this._lblRequestTitleGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRequestTitleGenObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblRequestTitleGen");
                _lblRequestTitleGenObject.Controller = this;
                _lblRequestTitleGenObject.Id = "lblRequestTitleGen";
                _lblRequestTitleGenObject.ParentElement = this._tblRequestSummaryInfoTableTrRow2TdCell1;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _lblRequestTitleGen_StringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Title: ");
                _lblRequestTitleGenObject.HelpText = _lblRequestTitleGen_StringValue;
                _lblRequestTitleGenObject.Title = _lblRequestTitleGen_StringValue;
                _lblRequestTitleGenObject.Text = _lblRequestTitleGen_StringValue;
                this._lblRequestTitleGen = _lblRequestTitleGenObject;
                // The two "== false" comparisons cancel out, so this is a plain test of whether
                // Text is a StringFormatValueWrapper.
                if ((((this._lblRequestTitleGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                            == false) == false)) {
                    System.Collections.Generic.List<object> _lblRequestTitleGen_WidgetConfigurationDataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblRequestTitleGen_SentenceValuesStringFormatValueWrapper = this._lblRequestTitleGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Name and its Value, or an
                    // empty string when HasValue is false. For example, values "A" and one without
                    // a value serialize as [{Name:"",Value:"A"},{Name:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _lblRequestTitleGen_IteratingValue in _lblRequestTitleGen_SentenceValuesStringFormatValueWrapper.Values) {
                        _lblRequestTitleGen_WidgetConfigurationDataSentenceValues.Add(new { Name = string.Empty, Value = (_lblRequestTitleGen_IteratingValue.HasValue ? _lblRequestTitleGen_IteratingValue.Value : string.Empty) });
                    }
                    // The list is serialized as JSON for an HTML attribute, so the client side can
                    // read the sentence values from the rendered label.
                    this._lblRequestTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_lblRequestTitleGen_WidgetConfigurationDataSentenceValues);
                }
                this.AddViewElementInstance("RequestTitleGen", this._lblRequestTitleGen);
            }
        }
        
        /// <summary>
        /// Creates the field cell of row 2 once and nests the request title text box in it.
        /// ParentElement comes from the row 2 field, which must already be set.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow2Cell2Element() {
            if ((this._tblRequestSummaryInfoTableTrRow2TdCell2 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRequestSummaryInfoTableTrRow2TdCell2Object = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblRequestSummaryInfoTableTrRow2TdCell2Object.Controller = this;
                _tblRequestSummaryInfoTableTrRow2TdCell2Object.Id = "tblRequestSummaryInfoTable_trRow2_tdCell2";
                _tblRequestSummaryInfoTableTrRow2TdCell2Object.CssClass = "Field";
                _tblRequestSummaryInfoTableTrRow2TdCell2Object.ParentElement = this._tblRequestSummaryInfoTableTrRow2;
                // Assigned before InitializeRequestTitleElement so the text box picks up this cell
                // as its ParentElement.
                this._tblRequestSummaryInfoTableTrRow2TdCell2 = _tblRequestSummaryInfoTableTrRow2TdCell2Object;
                this._tblRequestSummaryInfoTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRequestTitleElement();
                this._tblRequestSummaryInfoTableTrRow2TdCell2.ChildElements.Add(this._txtRequestTitle);
                this.AddViewElementInstance("RequestSummaryInfoTableRow2Cell2", this._tblRequestSummaryInfoTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the text box that shows the current request's name. Its Name "txtRequestTitle" is
        /// also given to the model node identifier below, which links the element and the model
        /// node.
        /// </summary>
        public virtual void InitializeRequestTitleElement() {
            if ((this._txtRequestTitle == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRequestTitleObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtRequestTitle");
                _txtRequestTitleObject.Controller = this;
                _txtRequestTitleObject.Id = "txtRequestTitle";
                _txtRequestTitleObject.Name = "txtRequestTitle";
                // The delegate reads Name from the model each time it is invoked, so it follows
                // later changes to the model rather than the value at initialization.
                _txtRequestTitleObject.ValueNode = () => {
                    return this.Model.CurrentRequest.Value.Name;
                };
                // Disabled, so the title is shown for reading only on this screen.
                _txtRequestTitleObject.IsEnabled = false;
                _txtRequestTitleObject.ParentElement = this._tblRequestSummaryInfoTableTrRow2TdCell2;
                // HelpText and Title share one wrapper holding an empty string, so the text box
                // has no help text or tooltip of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _txtRequestTitle_StringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtRequestTitleObject.HelpText = _txtRequestTitle_StringValue;
                _txtRequestTitleObject.Title = _txtRequestTitle_StringValue;
                // Unlike the ValueNode delegate, this reads the model at initialization time, so
                // Model and CurrentRequest must be populated before this method runs.
                _txtRequestTitleObject.Value = this.Model.CurrentRequest.Value.Name;
                // Caps input at 200 characters.
                _txtRequestTitleObject.MaxLength = 200;
                this._txtRequestTitle = _txtRequestTitleObject;
                // A node identifier is attached only when the request has a value, its Name is not
                // null and Name.IsEnabled is true. Otherwise the model node keeps whatever NodeId
                // it already had.
                if ((this.Model.CurrentRequest.HasValue && (this.Model.CurrentRequest.Value.Name != null) && this.Model.CurrentRequest.Value.Name.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtRequestTitle_txtRequestTitleNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.Name);
                    _txtRequestTitle_txtRequestTitleNodeIdentifier.Name = "txtRequestTitle";
                    // Storing the identifier on the model node ties that node to this text box by
                    // the name "txtRequestTitle".
                    this.Model.CurrentRequest.Value.Name.NodeId = _txtRequestTitle_txtRequestTitleNodeIdentifier;
                }
                // Registered under the key "RequestTitle", which differs from the element Id
                // "txtRequestTitle"; lookups through the registry must use the key.
                this.AddViewElementInstance("RequestTitle", this._txtRequestTitle);
            }
        }
        
        /// <summary>
        /// Creates the validation cell of row 2 once. Unlike the label and field cells, it gets no
        /// ChildElements collection here and no children.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow2Cell3Element() {
            if ((this._tblRequestSummaryInfoTableTrRow2TdCell3 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRequestSummaryInfoTableTrRow2TdCell3Object = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblRequestSummaryInfoTableTrRow2TdCell3Object.Controller = this;
                _tblRequestSummaryInfoTableTrRow2TdCell3Object.Id = "tblRequestSummaryInfoTable_trRow2_tdCell3";
                _tblRequestSummaryInfoTableTrRow2TdCell3Object.CssClass = "Validation";
                _tblRequestSummaryInfoTableTrRow2TdCell3Object.ParentElement = this._tblRequestSummaryInfoTableTrRow2;
                this._tblRequestSummaryInfoTableTrRow2TdCell3 = _tblRequestSummaryInfoTableTrRow2TdCell3Object;
                this.AddViewElementInstance("RequestSummaryInfoTableRow2Cell3", this._tblRequestSummaryInfoTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Builds row 3 once, then creates its three cells in order and adds them to Cells, which
        /// sets their column order: label, field, validation.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow3Element() {
            if ((this._tblRequestSummaryInfoTableTrRow3 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRequestSummaryInfoTableTrRow3Object = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblRequestSummaryInfoTableTrRow3Object.Controller = this;
                _tblRequestSummaryInfoTableTrRow3Object.Id = "tblRequestSummaryInfoTable_trRow3";
                // Visibility is wrapped in a delegate, so Description.IsVisible is read each time
                // the wrapper is evaluated, not once at initialization. The row's shown state
                // therefore follows the model, and the nullable bool lets the description node
                // report no value.
                _tblRequestSummaryInfoTableTrRow3Object.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return this.Model.CurrentRequest.Value.Description.IsVisible;
                } );
                // Row 3 takes the table field as its parent, so the table must be initialized
                // first for the parent to be set.
                _tblRequestSummaryInfoTableTrRow3Object.ParentElement = this._tblRequestSummaryInfoTable;
                // Assigned before the cell initializers run because each cell reads this field for
                // its ParentElement.
                this._tblRequestSummaryInfoTableTrRow3 = _tblRequestSummaryInfoTableTrRow3Object;
                // A fresh collection is created only on first initialization, so cells are never
                // added twice.
                this._tblRequestSummaryInfoTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRequestSummaryInfoTableRow3Cell1Element();
                this._tblRequestSummaryInfoTableTrRow3.Cells.Add(this._tblRequestSummaryInfoTableTrRow3TdCell1);
                this.InitializeRequestSummaryInfoTableRow3Cell2Element();
                this._tblRequestSummaryInfoTableTrRow3.Cells.Add(this._tblRequestSummaryInfoTableTrRow3TdCell2);
                this.InitializeRequestSummaryInfoTableRow3Cell3Element();
                this._tblRequestSummaryInfoTableTrRow3.Cells.Add(this._tblRequestSummaryInfoTableTrRow3TdCell3);
                this.AddViewElementInstance("RequestSummaryInfoTableRow3", this._tblRequestSummaryInfoTableTrRow3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 3 once and nests the description label in it. The cell
        /// uses the same "Label" CSS class as the matching cell in row 2.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow3Cell1Element() {
            if ((this._tblRequestSummaryInfoTableTrRow3TdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRequestSummaryInfoTableTrRow3TdCell1Object = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblRequestSummaryInfoTableTrRow3TdCell1Object.Controller = this;
                _tblRequestSummaryInfoTableTrRow3TdCell1Object.Id = "tblRequestSummaryInfoTable_trRow3_tdCell1";
                _tblRequestSummaryInfoTableTrRow3TdCell1Object.CssClass = "Label";
                _tblRequestSummaryInfoTableTrRow3TdCell1Object.ParentElement = this._tblRequestSummaryInfoTableTrRow3;
                // Set before InitializeDescriptionGenElement so the label gets this cell as its
                // parent.
                this._tblRequestSummaryInfoTableTrRow3TdCell1 = _tblRequestSummaryInfoTableTrRow3TdCell1Object;
                this._tblRequestSummaryInfoTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDescriptionGenElement();
                this._tblRequestSummaryInfoTableTrRow3TdCell1.ChildElements.Add(this._lblDescriptionGen);
                this.AddViewElementInstance("RequestSummaryInfoTableRow3Cell1", this._tblRequestSummaryInfoTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the "Description: " label in the same way as the request title label. It shares
        /// one wrapper for HelpText, Title and Text, and adds data-sentencevalues only when Text is
        /// a StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializeDescriptionGenElement() {
            if ((this._lblDescriptionGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescriptionGenObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblDescriptionGen");
                _lblDescriptionGenObject.Controller = this;
                _lblDescriptionGenObject.Id = "lblDescriptionGen";
                _lblDescriptionGenObject.ParentElement = this._tblRequestSummaryInfoTableTrRow3TdCell1;
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _lblDescriptionGen_StringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description: ");
                _lblDescriptionGenObject.HelpText = _lblDescriptionGen_StringValue;
                _lblDescriptionGenObject.Title = _lblDescriptionGen_StringValue;
                _lblDescriptionGenObject.Text = _lblDescriptionGen_StringValue;
                this._lblDescriptionGen = _lblDescriptionGenObject;
                // As with the title label, the paired "== false" comparisons reduce to a type test
                // on Text.
                if ((((this._lblDescriptionGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                            == false) == false)) {
                    System.Collections.Generic.List<object> _lblDescriptionGen_WidgetConfigurationDataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblDescriptionGen_SentenceValuesStringFormatValueWrapper = this._lblDescriptionGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values without a value become empty strings, so the serialized list always
                    // has one entry per format value.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _lblDescriptionGen_IteratingValue in _lblDescriptionGen_SentenceValuesStringFormatValueWrapper.Values) {
                        _lblDescriptionGen_WidgetConfigurationDataSentenceValues.Add(new { Name = string.Empty, Value = (_lblDescriptionGen_IteratingValue.HasValue ? _lblDescriptionGen_IteratingValue.Value : string.Empty) });
                    }
                    // The serialized list is written to the label's data-sentencevalues attribute,
                    // replacing any earlier value under that name.
                    this._lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_lblDescriptionGen_WidgetConfigurationDataSentenceValues);
                }
                // Registered under "DescriptionGen", after the label has been fully configured.
                this.AddViewElementInstance("DescriptionGen", this._lblDescriptionGen);
            }
        }
        
        /// <summary>
        /// Creates the field cell of row 3 once and nests the request description element in it. It
        /// reads the row 3 field for its ParentElement, so row 3 must be assigned first, as
        /// InitializeRequestSummaryInfoTableRow3Element does.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow3Cell2Element() {
            if ((this._tblRequestSummaryInfoTableTrRow3TdCell2 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRequestSummaryInfoTableTrRow3TdCell2Object = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblRequestSummaryInfoTableTrRow3TdCell2Object.Controller = this;
                _tblRequestSummaryInfoTableTrRow3TdCell2Object.Id = "tblRequestSummaryInfoTable_trRow3_tdCell2";
                _tblRequestSummaryInfoTableTrRow3TdCell2Object.CssClass = "Field";
                _tblRequestSummaryInfoTableTrRow3TdCell2Object.ParentElement = this._tblRequestSummaryInfoTableTrRow3;
                // Assigned before InitializeRequestDescriptionElement so that element can take
                // this cell as its parent.
                this._tblRequestSummaryInfoTableTrRow3TdCell2 = _tblRequestSummaryInfoTableTrRow3TdCell2Object;
                this._tblRequestSummaryInfoTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRequestDescriptionElement();
                this._tblRequestSummaryInfoTableTrRow3TdCell2.ChildElements.Add(this._txtRequestDescription);
                // Registered after its child, following the same child-first registration order as
                // the other cells.
                this.AddViewElementInstance("RequestSummaryInfoTableRow3Cell2", this._tblRequestSummaryInfoTableTrRow3TdCell2);
            }
        }
    }
}
