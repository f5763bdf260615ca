/*
 * Builds, on demand, part of a contract notice view's element tree: the end-date row's label,
 * field and validation cells, and the auction-type table with its first row, label cell, label and
 * field cell. Each Initialize method first checks its backing field for null, so a repeated call
 * keeps the element already built. Container methods store their new element, create its child
 * collection, call the child's initializer and then add the field that initializer filled. Each
 * element gets this controller, a fixed Id and a ParentElement read from a field at build time, so
 * a parent must be stored before its children are built. The end-date span takes its text from the
 * model's current e-auction request and, when that date is enabled, tags it with a node
 * identifier.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.ComponentModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        
        /// <summary>
        /// _spnEndDatetime_Field Parameter used for Lazy initializing _spnEndDatetime_FieldElement
        /// </summary>
        protected MVCViewSpan _spnEndDatetime_Field;
        
        /// <summary>
        /// _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1 Parameter used for Lazy initializing _fdsAuctionDetailsFieldSetTblAuctionType_ContainerRow1Element
        /// </summary>
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1;
        
        /// <summary>
        /// _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1 Parameter used for Lazy initializing _fdsAuctionDetailsFieldSetTblAuctionType_ContainerRow1Cell1Element
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1;
        
        /// <summary>
        /// _lblAuctionType_Label Parameter used for Lazy initializing _lblAuctionType_LabelElement
        /// </summary>
        protected MVCViewLabel _lblAuctionType_Label;
        
        /// <summary>
        /// _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2 Parameter used for Lazy initializing _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1Cell2Element
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2;
        
        /// <summary>
        /// _selAuctionType_Field Parameter used for Lazy initializing _selAuctionType_FieldElement
        /// </summary>
        protected MVCViewSelect _selAuctionType_Field;
        
        /// <summary>
        /// _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3 Parameter used for Lazy initializing _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1Cell3Element
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3;
        
        /// <summary>
        /// Initializes _lblEndDatetime_Label Element
        /// </summary>
        public virtual void InitializeEndDatetime_LabelElement()
        {
            // The null guard makes repeat calls do nothing, so the label already placed in its
            // cell is never replaced by a second instance.
            if ((this._lblEndDatetime_Label == null))
            {
                // One wrapper holding the fixed caption is shared by HelpText, Title and Text
                // below, so all three always show the same wording.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblEndDatetime_Label_Value_1_Expr_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Datetime");
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                // The constructor gets a dotted string made of the view path and element name,
                // while Id below gets only the bare element name.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEndDatetime_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblEndDatetime_Label");
                _lblEndDatetime_Label.Controller = this;
                _lblEndDatetime_Label.Id = "lblEndDatetime_Label";
                // ParentElement copies whatever the first-cell field holds right now; if that cell
                // has not been built yet, the label's parent stays null.
                _lblEndDatetime_Label.ParentElement = this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1;
                _lblEndDatetime_Label.HelpText = lblEndDatetime_Label_Value_1_Expr_0;
                _lblEndDatetime_Label.Title = lblEndDatetime_Label_Value_1_Expr_0;
                _lblEndDatetime_Label.Text = lblEndDatetime_Label_Value_1_Expr_0;
                // The field is assigned after the text properties are set; the sentence-values
                // block below reads the label back through this field, not through the local.
                controllerGenerated._lblEndDatetime_Label = _lblEndDatetime_Label;
                // This block runs only when Text is a StringFormatValueWrapper; for each of its
                // Values it records one entry, so the attribute gets as many entries as there are
                // values.
                if ((this._lblEndDatetime_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valuesWrappers = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblEndDatetime_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        // Anonymous objects are used so that the property names old and data
                        // become the JSON keys; old is always empty, and data falls back to an
                        // empty string when the wrapper has no value.
                        valuesWrappers.Add(new
                        {
                            old = string.Empty,
                            data = (wrapper.HasValue ? wrapper.Value : string.Empty)
                        });
                    }
                    // For two values, one holding "A" and one empty, the attribute holds
                    // [{"old":"","data":"A"},{"old":"","data":""}], serialized in a form meant for
                    // an HTML attribute.
                    this._lblEndDatetime_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesWrappers);
                }
            }
        }
        
        /// <summary>
        /// Initializes _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2 Element
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell2Element()
        {
            // Skipped when the second end-date cell already exists, so its child collection is not
            // rebuilt and the span is not added twice.
            if ((this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2 == null))
            {
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                // Table parts get null in the constructor, unlike labels, which get a dotted key.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.Controller = this;
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1_tdCell2";
                // "Field" marks the middle cell; the first cell of a row uses "Label NoWrapText"
                // and the third uses "Validation".
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.CssClass = "Field";
                // The parent row is read from its field at this point, so the row must be stored
                // before this cell is built.
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.ParentElement = this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1;
                // Storing the cell before calling the span initializer matters: the span reads
                // this field for its ParentElement, and would get null if the order were swapped.
                controllerGenerated._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2 = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2;
                // A fresh collection is created here, before the Add below, so the cell always
                // starts with no children.
                this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Fills _spnEndDatetime_Field; if the span was built earlier, its guard returns
                // and the existing span is the one added.
                this.InitializeEndDatetime_FieldElement();
                this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2.ChildElements.Add(this._spnEndDatetime_Field);
            }
        }
        
        /// <summary>
        /// Initializes _spnEndDatetime_Field Element
        /// </summary>
        public virtual void InitializeEndDatetime_FieldElement()
        {
            // The guard keeps the first span, so its Text and node identifier reflect the model as
            // it was on the first call.
            if ((this._spnEndDatetime_Field == null))
            {
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnEndDatetime_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _spnEndDatetime_Field.Controller = this;
                _spnEndDatetime_Field.Id = "spnEndDatetime_Field";
                // ValueNode is a delegate run later, so each call returns the end date of whatever
                // request the model holds at that time, not at build time.
                _spnEndDatetime_Field.ValueNode = () =>
                        {
                            return this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate;
                        };
                // The parent is taken from the second-cell field; when built through the cell
                // method that field is already set, but a direct call before the cell exists
                // leaves it null.
                _spnEndDatetime_Field.ParentElement = this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2;
                controllerGenerated._spnEndDatetime_Field = _spnEndDatetime_Field;
                // Text is fixed at build time: the end-date object itself, cast to
                // IValueWrapper<string>, when a request is present and its end date has a value;
                // otherwise null. With no request, or a request whose end date has no value, Text
                // is null.
                _spnEndDatetime_Field.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((this.Model.CurrentEAuctionRequest.HasValue 
                            && this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.HasValue) ? this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate : null));
                // Same sentence-values step as for labels; when Text is null the type test fails
                // and no attribute is written.
                if ((_spnEndDatetime_Field.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valuesWrappers = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_spnEndDatetime_Field.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        valuesWrappers.Add(new
                        {
                            old = string.Empty,
                            data = (wrapper.HasValue ? wrapper.Value : string.Empty)
                        });
                    }
                    this._spnEndDatetime_Field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesWrappers);
                }
                // This test uses IsEnabled rather than HasValue, so an end date that has a value
                // but is disabled is still shown as text yet gets no node identifier.
                if ((this.Model.CurrentEAuctionRequest.HasValue && (!object.ReferenceEquals(this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate, null) 
                            && this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.IsEnabled)))
                {
                    // The identifier wraps the end-date object and is named after the span's Id,
                    // then written back onto the model value, so that value carries the same name
                    // as this span.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier_1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate);
                    identifier_1.Name = "spnEndDatetime_Field";
                    this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.NodeId = identifier_1;
                }
            }
        }
        
        /// <summary>
        /// Initializes _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3 Element
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell3Element()
        {
            // The third cell is built with no child collection and no children; only its Id,
            // CssClass and parent are set.
            if ((this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3 == null))
            {
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.Controller = this;
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1_tdCell3";
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.CssClass = "Validation";
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3.ParentElement = this._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1;
                // Stored through the alias, after which later calls find it non-null and return at
                // once.
                controllerGenerated._fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3 = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3;
            }
        }
        
        /// <summary>
        /// Initializes _fdsAuctionDetailsFieldSetTblAuctionType_Container Element
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerElement()
        {
            // The guard keeps one auction-type table; a second call does not add another row.
            if ((this._fdsAuctionDetailsFieldSetTblAuctionType_Container == null))
            {
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAuctionDetailsFieldSetTblAuctionType_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _fdsAuctionDetailsFieldSetTblAuctionType_Container.Controller = this;
                _fdsAuctionDetailsFieldSetTblAuctionType_Container.Id = "fdsAuctionDetailsFieldSet_tblAuctionType_Container";
                // "Form" is the only class set on the table; the row gets none.
                _fdsAuctionDetailsFieldSetTblAuctionType_Container.CssClass = "Form";
                // The table's parent is read from the fieldset field, which must already be set
                // for the table to be linked to it.
                _fdsAuctionDetailsFieldSetTblAuctionType_Container.ParentElement = this._fdsAuctionDetailsFieldSet;
                // Stored before the row initializer runs, because the row reads this field as its
                // ParentElement.
                controllerGenerated._fdsAuctionDetailsFieldSetTblAuctionType_Container = _fdsAuctionDetailsFieldSetTblAuctionType_Container;
                this._fdsAuctionDetailsFieldSetTblAuctionType_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Element();
                // The row is added through its field after the initializer has set it.
                this._fdsAuctionDetailsFieldSetTblAuctionType_Container.ChildElements.Add(this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1 Element
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Element()
        {
            // Unlike cells, the row holds its children in a Cells collection rather than
            // ChildElements.
            if ((this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1 == null))
            {
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Controller = this;
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Id = "fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1";
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionType_Container;
                // The row is stored first so that each of the three cells built below finds it as
                // ParentElement.
                controllerGenerated._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1 = _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1;
                // A new Cells collection is created before any cell is added, so the row starts
                // empty.
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are built and added one at a time in the order 1, 2, 3, so Cells ends
                // up in that order.
                this.InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell1Element();
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1);
                this.InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell2Element();
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2);
                this.InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell3Element();
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1 Element
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell1Element()
        {
            // The guard keeps one label cell; its label is built and added only on the first call.
            if ((this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1 == null))
            {
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.Controller = this;
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.Id = "fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1_tdCell1";
                // The class string holds two classes, Label and NoWrapText, separated by a space.
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.CssClass = "Label NoWrapText";
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1;
                // Stored before the label initializer, which reads this field as the label's
                // parent.
                controllerGenerated._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1 = _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1;
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Fills _lblAuctionType_Label, which is then added through that field.
                this.InitializeAuctionType_LabelElement();
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.ChildElements.Add(this._lblAuctionType_Label);
            }
        }
        
        /// <summary>
        /// Initializes _lblAuctionType_Label Element
        /// </summary>
        public virtual void InitializeAuctionType_LabelElement()
        {
            // Same steps as the end-date label, with the caption "Auction Type" and a key and Id
            // of its own.
            if ((this._lblAuctionType_Label == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblAuctionType_Label_Value_1_Expr_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Auction Type");
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAuctionType_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAuctionType_Label");
                _lblAuctionType_Label.Controller = this;
                _lblAuctionType_Label.Id = "lblAuctionType_Label";
                // Reads the first auction-type cell field; when built through that cell's method
                // the field is already set.
                _lblAuctionType_Label.ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1;
                _lblAuctionType_Label.HelpText = lblAuctionType_Label_Value_1_Expr_0;
                _lblAuctionType_Label.Title = lblAuctionType_Label_Value_1_Expr_0;
                _lblAuctionType_Label.Text = lblAuctionType_Label_Value_1_Expr_0;
                // The label is stored before the sentence-values check, which reads Text back
                // through this field.
                controllerGenerated._lblAuctionType_Label = _lblAuctionType_Label;
                // Runs only when Text is a StringFormatValueWrapper; each of its values becomes
                // one entry with an empty old and its current value or an empty string as data.
                if ((this._lblAuctionType_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valuesWrappers = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblAuctionType_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        valuesWrappers.Add(new
                        {
                            old = string.Empty,
                            data = (wrapper.HasValue ? wrapper.Value : string.Empty)
                        });
                    }
                    // The list of entries is serialized as JSON into the data-sentencevalues
                    // attribute of the auction-type label.
                    this._lblAuctionType_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesWrappers);
                }
            }
        }
        
        /// <summary>
        /// Initializes _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2 Element
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell2Element()
        {
            // The guard keeps one second cell, so the select field is added to it only once.
            if ((this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2 == null))
            {
                ContractNoticeViewControllerGenerated controllerGenerated = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.Controller = this;
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1_tdCell2";
                // "Field" marks this as the value cell, matching the end-date row's second cell.
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.CssClass = "Field";
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1;
                // Stored before the field initializer, so the select can read this cell as its
                // parent.
                controllerGenerated._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2 = _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2;
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // InitializeAuctionType_FieldElement is expected to fill _selAuctionType_Field;
                // the Add below passes whatever that field holds after the call.
                this.InitializeAuctionType_FieldElement();
                this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.ChildElements.Add(this._selAuctionType_Field);
            }
        }
    }
}
