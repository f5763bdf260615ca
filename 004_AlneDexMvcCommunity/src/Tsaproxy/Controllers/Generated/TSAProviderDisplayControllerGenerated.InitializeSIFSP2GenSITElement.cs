/*
 * Builds part of a display page's view element tree on demand: a table with CSS class "Form"
 * holding eight rows, plus the first row and most of the second row down to their labels and value
 * spans. Each Initialize method returns at once if its backing field is already set. Otherwise it
 * creates the element, sets Controller, Id, CSS class and ParentElement, calls the initializers
 * for its children, and appends each child in order. Parents assign their own field before
 * building children, because each child copies the parent field into ParentElement. Label text is
 * fixed, while the ServerURL span reads the model's CurrentTSAProvider and, when that value is
 * enabled, stamps it with a node id equal to the span's Id.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    
    
    /// <summary>
    /// Core class for the Community.Tsaproxy.TSAProviderDisplay controller base.
    /// </summary>
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
    {
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT
        /// </summary>
        public virtual void InitializeSIFSP2GenSITElement()
        {
            // The null check makes repeated calls harmless: a second call leaves the existing
            // table and its rows untouched and adds nothing twice, so the table is built at most
            // once per controller instance.
            if ((_fdsSIFSP2GenTblSIT == null))
            {
                // The field is assigned before any row initializer runs so that each row, which
                // copies _fdsSIFSP2GenTblSIT into its ParentElement, links to this new table
                // instead of null.
                this._fdsSIFSP2GenTblSIT = new MVCViewTable(null);
                this._fdsSIFSP2GenTblSIT.Controller = this;
                this._fdsSIFSP2GenTblSIT.Id = "fdsSIFSP2Gen_tblSIT";
                this._fdsSIFSP2GenTblSIT.CssClass = "Form";
                // This takes whatever _fdsSIFSP2Gen holds at this moment, so the enclosing element
                // needs to be built before this method is called if the table is to have a parent
                // link.
                this._fdsSIFSP2GenTblSIT.ParentElement = this._fdsSIFSP2Gen;
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each pair of calls builds a row and then appends its field, so the order of the
                // pairs fixes the order of the rows, SIR1 first through SIR8 last. If a row was
                // already built by an earlier direct call, its initializer does nothing and the
                // existing row object is appended as is.
                this.InitializeSIFSP2GenSITSIR1Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR1);
                this.InitializeSIFSP2GenSITSIR2Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR2);
                this.InitializeSIFSP2GenSITSIR3Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR3);
                this.InitializeSIFSP2GenSITSIR4Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR4);
                this.InitializeSIFSP2GenSITSIR5Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR5);
                this.InitializeSIFSP2GenSITSIR6Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR6);
                this.InitializeSIFSP2GenSITSIR7Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR7);
                this.InitializeSIFSP2GenSITSIR8Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSIT)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR8);
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT_trSIR1' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1Element()
        {
            // The same once-only guard as the table: a row that already exists is not rebuilt, and
            // its cells are not appended a second time.
            if ((_fdsSIFSP2GenTblSITTrSIR1 == null))
            {
                // A row keeps its children in Cells rather than in ChildElements. The row field is
                // set before the cells are built so that each cell's ParentElement points to this
                // row.
                this._fdsSIFSP2GenTblSITTrSIR1 = new MVCViewTableRow(null);
                this._fdsSIFSP2GenTblSITTrSIR1.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR1.Id = "fdsSIFSP2Gen_tblSIT_trSIR1";
                this._fdsSIFSP2GenTblSITTrSIR1.ParentElement = this._fdsSIFSP2GenTblSIT;
                // Cells are appended in call order, SIC1, SIC2, SIC3. Going by the CSS classes set
                // below, that gives a label column, a field column and a validation column.
                this._fdsSIFSP2GenTblSITTrSIR1.Cells = new MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR1SIC1Element();
                ((CustomList<MVCViewTableCell>)(this._fdsSIFSP2GenTblSITTrSIR1.Cells)).Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC1);
                this.InitializeSIFSP2GenSITSIR1SIC2Element();
                ((CustomList<MVCViewTableCell>)(this._fdsSIFSP2GenTblSITTrSIR1.Cells)).Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC2);
                this.InitializeSIFSP2GenSITSIR1SIC3Element();
                ((CustomList<MVCViewTableCell>)(this._fdsSIFSP2GenTblSITTrSIR1.Cells)).Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC3);
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR1.txtSIC1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1SIC1Element()
        {
            // The guard returns early when the cell exists, so the label inside it is created and
            // appended only once.
            if ((_fdsSIFSP2GenTblSITTrSIR1TdSIC1 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1 = new MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1";
                // The "Label" class marks this as the first, caption column of the row.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.CssClass = "Label";
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.ParentElement = this._fdsSIFSP2GenTblSITTrSIR1;
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR1TdSIC1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs before the Add so that _lblServerURLGen is set when
                // it becomes this cell's only child.
                this.InitializeServerURLGenElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR1TdSIC1)).ChildElements)).Add(this._lblServerURLGen);
            }
        }
        
        /// <summary>
        /// Called to prepare automatically generated component for view element ServerURLGen - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR1.txtSIC1.ServerURLGen
        /// </summary>
        public virtual void InitializeServerURLGenElement()
        {
            // The label is built once, and its parent cell should exist first because
            // ParentElement copies _fdsSIFSP2GenTblSITTrSIR1TdSIC1 as it is at that moment.
            if ((_lblServerURLGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption string.
                StringValueWrapper _lblServerURLGenText = new StringValueWrapper("Server URL:");
                // The label constructor receives a dotted key made of the page path and the label
                // name, while Id below is the short element name.
                this._lblServerURLGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblServerURLGen");
                this._lblServerURLGen.Controller = this;
                this._lblServerURLGen.Id = "lblServerURLGen";
                this._lblServerURLGen.ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC1;
                this._lblServerURLGen.HelpText = _lblServerURLGenText;
                this._lblServerURLGen.Title = _lblServerURLGenText;
                this._lblServerURLGen.Text = _lblServerURLGenText;
                // This branch runs only when Text is a format wrapper. It turns each format value
                // into an entry with an empty Data and the value's string, then serializes the
                // list into the data-sentencevalues HTML attribute.
                if ((_lblServerURLGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _format = (_lblServerURLGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> p in _format.Values)
                    {
                        // An unset value becomes an empty string. For example, a format with
                        // values "5" and an unset one yields the entries {Data:"", Value:"5"} and
                        // {Data:"", Value:""}, with the property names used as JSON keys.
                        _sentenceValues.Add(new {Data = string.Empty, Value = (p.HasValue ? p.Value : string.Empty)});
                    }
                    // JsonHelper.SerializeToHtmlAttribute produces the string stored under the
                    // attribute name. Without this branch, a format wrapper's values would not
                    // reach the rendered markup.
                    _lblServerURLGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR1.txtSIC2
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1SIC2Element()
        {
            // Same once-only guard for the second cell of row one.
            if ((_fdsSIFSP2GenTblSITTrSIR1TdSIC2 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2 = new MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2";
                // The "Field" class marks the value column, which sits between the label cell and
                // the validation cell.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.CssClass = "Field";
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.ParentElement = this._fdsSIFSP2GenTblSITTrSIR1;
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR1TdSIC2)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built before it is appended so that the field is non-null when it
                // becomes this cell's only child.
                this.InitializeSIFSP2GenSITSIR1SIC2ServerURLElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR1TdSIC2)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL);
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated view element ServerURL - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR1.txtSIC2.ServerURL
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1SIC2ServerURLElement()
        {
            // The span is created once. Later calls do not refresh its Text from the model, even
            // if CurrentTSAProvider has changed in the meantime.
            if ((_fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL = new MVCViewSpan(null);
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2_spnServerURL";
                // ValueNode is a lambda, so the model path is read each time the lambda is
                // invoked, not at this point. It dereferences Value without checking HasValue.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.ValueNode = (() => base.Model.CurrentTSAProvider.Value.ServerURL);
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC2;
                // Text is chosen once, at initialization. It gets the ServerURL wrapper itself
                // when a provider is present and ServerURL has a value, and null otherwise. The
                // cast gives both branches of the conditional the common IValueWrapper<string>
                // type.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.Text = (IValueWrapper<string>)((base.Model.CurrentTSAProvider.HasValue && base.Model.CurrentTSAProvider.Value.ServerURL.HasValue) ? base.Model.CurrentTSAProvider.Value.ServerURL : null);
                // When Text is null, or a non-format wrapper, the is test fails and no
                // data-sentencevalues attribute is written.
                if ((_fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.Text is StringFormatValueWrapper))
                {
                    // Same conversion as for the labels: each format value becomes an entry with
                    // an empty Data and its string or an empty string, serialized into the
                    // attribute.
                    System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _format = (_fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> p in _format.Values)
                    {
                        _sentenceValues.Add(new {Data = string.Empty, Value = (p.HasValue ? p.Value : string.Empty)});
                    }
                    _fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The conditions are checked left to right with short-circuiting: the provider
                // must be present, ServerURL must not be a null reference, and it must be enabled.
                // IsEnabled is therefore never read on a null ServerURL. This test uses IsEnabled,
                // whereas Text above uses HasValue, so a disabled ServerURL can still supply text
                // but gets no node id.
                if ((base.Model.CurrentTSAProvider.HasValue
                            && (!object.ReferenceEquals(base.Model.CurrentTSAProvider.Value.ServerURL, null)
                            && base.Model.CurrentTSAProvider.Value.ServerURL.IsEnabled)))
                {
                    // The identifier wraps the ServerURL model value and is named with exactly the
                    // span's Id string. Storing it on ServerURL.NodeId ties the model value to
                    // this span by a shared name.
                    MVCViewElementNodeIdentifier _customNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentTSAProvider.Value.ServerURL);
                    _customNodeId.Name = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2_spnServerURL";
                    base.Model.CurrentTSAProvider.Value.ServerURL.NodeId = ((INodeIdentifier)(_customNodeId));
                }
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC3' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR1.txtSIC3
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1SIC3Element()
        {
            // The validation cell gets no child collection and no content here. It only carries
            // its Id, CSS class and parent link.
            if ((_fdsSIFSP2GenTblSITTrSIR1TdSIC3 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC3 = new MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC3.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC3.Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC3";
                // The "Validation" class marks the third column, after the "Label" and "Field"
                // cells.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC3.CssClass = "Validation";
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC3.ParentElement = this._fdsSIFSP2GenTblSITTrSIR1;
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT_trSIR2' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR2
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2Element()
        {
            // Row two follows the same pattern as row one: a guard, the field assigned before the
            // cells are built, and cells appended in call order.
            if ((_fdsSIFSP2GenTblSITTrSIR2 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2 = new MVCViewTableRow(null);
                this._fdsSIFSP2GenTblSITTrSIR2.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2.Id = "fdsSIFSP2Gen_tblSIT_trSIR2";
                this._fdsSIFSP2GenTblSITTrSIR2.ParentElement = this._fdsSIFSP2GenTblSIT;
                // Cells SIC4, SIC5 and SIC6 are appended in that order. Each is built by its own
                // guarded initializer, so calling one of them earlier does not duplicate it.
                this._fdsSIFSP2GenTblSITTrSIR2.Cells = new MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR2SIC4Element();
                ((CustomList<MVCViewTableCell>)(this._fdsSIFSP2GenTblSITTrSIR2.Cells)).Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC4);
                this.InitializeSIFSP2GenSITSIR2SIC5Element();
                ((CustomList<MVCViewTableCell>)(this._fdsSIFSP2GenTblSITTrSIR2.Cells)).Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5);
                this.InitializeSIFSP2GenSITSIR2SIC6Element();
                ((CustomList<MVCViewTableCell>)(this._fdsSIFSP2GenTblSITTrSIR2.Cells)).Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC6);
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR2.txtSIC4
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC4Element()
        {
            // Label cell for row two, built once and linked to _fdsSIFSP2GenTblSITTrSIR2 as it
            // stands when this runs.
            if ((_fdsSIFSP2GenTblSITTrSIR2TdSIC4 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 = new MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.CssClass = "Label";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2;
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR2TdSIC4)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs first so that _lblNumberOfTriesGen is set when it is
                // appended as the cell's only child.
                this.InitializeNumberOfTriesGenElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR2TdSIC4)).ChildElements)).Add(this._lblNumberOfTriesGen);
            }
        }
        
        /// <summary>
        /// Called to prepare automatically generated component for view element NumberOfTriesGen - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR2.txtSIC4.NumberOfTriesGen
        /// </summary>
        public virtual void InitializeNumberOfTriesGenElement()
        {
            // Once-only guard. Like the ServerURL label, it depends on the parent cell field being
            // set beforehand for ParentElement to be non-null.
            if ((_lblNumberOfTriesGen == null))
            {
                // A single wrapper is shared by HelpText, Title and Text, so the caption, tooltip
                // and help all read "Number of Tries:".
                StringValueWrapper _lblNumberOfTriesGenText = new StringValueWrapper("Number of Tries:");
                this._lblNumberOfTriesGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblNumberOfTriesGen");
                this._lblNumberOfTriesGen.Controller = this;
                this._lblNumberOfTriesGen.Id = "lblNumberOfTriesGen";
                this._lblNumberOfTriesGen.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC4;
                this._lblNumberOfTriesGen.HelpText = _lblNumberOfTriesGenText;
                this._lblNumberOfTriesGen.Title = _lblNumberOfTriesGenText;
                this._lblNumberOfTriesGen.Text = _lblNumberOfTriesGenText;
                // Same format-wrapper handling as the other labels: values become entries with an
                // empty Data, unset values become empty strings, and the list is serialized into
                // data-sentencevalues.
                if ((_lblNumberOfTriesGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _format = (_lblNumberOfTriesGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> p in _format.Values)
                    {
                        _sentenceValues.Add(new {Data = string.Empty, Value = (p.HasValue ? p.Value : string.Empty)});
                    }
                    _lblNumberOfTriesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Called to initialize automatically generated elements for view element 'fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5' - Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.tblSIT.trSIR2.txtSIC5
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5Element()
        {
            // Field cell for row two, created once with the "Field" class so it lines up with the
            // value column of row one.
            if ((_fdsSIFSP2GenTblSITTrSIR2TdSIC5 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5 = new MVCViewTableCell(null);
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.Controller = this;
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.CssClass = "Field";
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2;
                ((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer runs before the Add so that
                // _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries is set when it is appended as
                // this cell's only child.
                this.InitializeSIFSP2GenSITSIR2SIC5NumberOfTriesElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5)).ChildElements)).Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries);
            }
        }
    }
}

#pragma warning restore 1591
