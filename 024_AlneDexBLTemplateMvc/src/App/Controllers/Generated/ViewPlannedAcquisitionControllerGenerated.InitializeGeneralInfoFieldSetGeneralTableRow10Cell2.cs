/*
 * Builds, on demand, part of a tree of view elements for a planned-acquisition view: the cells of
 * rows 10 and 11 of a general-info table and the labels and spans inside them. Each Initialize
 * method creates its element only while its instance field is still null. It sets Controller, Id,
 * a CssClass or text, and a ParentElement read from another field. Container methods then call
 * their children's Initialize methods and add the resulting fields to ChildElements or Cells in a
 * fixed order. A parent link is copied from the field at creation time, so a child built before
 * its parent keeps a null ParentElement. Label and span methods also copy any
 * StringFormatValueWrapper values into a JSON data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Catalog;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using BLTemplate.Mvc.App.Controllers;
    using BLTemplate.Mvc.App.Models;


    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
    {
        /// <summary>
        /// Builds the Field-styled second cell of row 10. The null guard makes repeat calls do
        /// nothing, so the cell and its children are created at most once per controller instance.
        /// ParentElement is whatever the row 10 field holds at this moment, so the row should be
        /// created first.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell2Element()
        {
            if(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2 = new MVCViewTableCell(null)
                     {
                         Controller = this,
                         Id = @"fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10_tdCell2",
                         CssClass = @"Field",
                         ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10,

            	     };
                // A fresh collection is assigned before any Add. The order of the Adds sets the
                // child order: the value span comes first, then the placeholder span.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			// Each child initializer runs before its field is added. Without it the Add would
    			// insert the field's current value, which is null on first use.
    			this.InitializeFutureBudgetStateElement();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2.ChildElements.Add(this._spnFutureBudgetState);
    			this.InitializeFutureBudgetStateNullElement();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2.ChildElements.Add(this._spnFutureBudgetStateNull);
            }
        }

        /// <summary>
        /// Builds the label for the first cell of row 10. One wrapper object serves as HelpText,
        /// Title and Text, so all three show the same string.
        /// </summary>
        public virtual void InitializeFutureBudgetStateLabelElement()
        {
            if(this._lblFutureBudgetStateLabel == null)
            {
            	StringValueWrapper hintreffuturebudgetstatelabel9 = new StringValueWrapper(@"Future budget state: ");
                // The list stays empty and unused unless Text turns out to be a
                // StringFormatValueWrapper.
                List<object> sentenceValueslblFutureBudgetStateLabel9 = new List<object>();
    			this._lblFutureBudgetStateLabel = new MVCViewLabel(@"BusinessLine.App.ViewPlannedAcquisition.lblFutureBudgetStateLabel")
                    {
                        Controller = this,
                        Id = @"lblFutureBudgetStateLabel",
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1,
                        HelpText = hintreffuturebudgetstatelabel9,
                        Title = hintreffuturebudgetstatelabel9,
                        Text = hintreffuturebudgetstatelabel9,

                    };
                // The as-cast and the following is-check test the same type. For any other kind of
                // wrapper, the block is skipped and no data-sentencevalues attribute is written.
                StringFormatValueWrapper currentFormatterlblFutureBudgetStateLabel9 = this._lblFutureBudgetStateLabel.Text as StringFormatValueWrapper;
                if (this._lblFutureBudgetStateLabel.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty foreignKey and the item's
                    // Value, or an empty string when it has none. For example, values "A" and an
                    // empty item give two entries with values "A" and "".
                    foreach(var valueItem in currentFormatterlblFutureBudgetStateLabel9.Values)
                        sentenceValueslblFutureBudgetStateLabel9.Add(new {foreignKey = "", value = valueItem.HasValue ? valueItem.Value : string.Empty});
                    this._lblFutureBudgetStateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueslblFutureBudgetStateLabel9);
                }
            }
        }

        /// <summary>
        /// Builds the span that shows the model's FutureBudgetState. ValueNode and IsVisible are
        /// delegates, so they read this.Model each time they are evaluated, not once at creation.
        /// The span is visible only while the node's Value is non-null.
        /// </summary>
        public virtual void InitializeFutureBudgetStateElement()
        {
            if(this._spnFutureBudgetState == null)
            {
    			this._spnFutureBudgetState = new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = @"spnFutureBudgetState",
                        ValueNode = delegate
                            {
                                return this.Model.FutureBudgetState;
                            },
                        IsVisible = new DelegateValueWrapper<bool?>(delegate
                            {
                                return this.Model.FutureBudgetState.Value != null;
                            }),
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2,

                    };
                // Text is taken once, here, from the model as it is now. It is the node itself
                // when it has a value, otherwise null, and unlike ValueNode it does not follow
                // later model changes.
                this._spnFutureBudgetState.Text = this.Model.FutureBudgetState.HasValue ? this.Model.FutureBudgetState : null;
                StringFormatValueWrapper currentFormatter_spnFutureBudgetState = this._spnFutureBudgetState.Text as StringFormatValueWrapper;
                // When Text was set to null above, this check fails and no attribute is written.
                if (this._spnFutureBudgetState.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues_spnFutureBudgetState = new List<object>();
                    foreach(var valueItem in currentFormatter_spnFutureBudgetState.Values)
                        sentenceValues_spnFutureBudgetState.Add(new {foreignKey = "", value = valueItem.HasValue ? valueItem.Value : string.Empty});
                    this._spnFutureBudgetState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnFutureBudgetState);
                }
				// A node identifier is attached only to an existing, enabled node. It is built
				// from the node and named after the span's Id, which links the model node back to
				// this element.
				if (this.Model.FutureBudgetState != null && this.Model.FutureBudgetState.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.FutureBudgetState);
                    _nodeId.Name = "spnFutureBudgetState";
                    this.Model.FutureBudgetState.NodeId = _nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the placeholder span with the text "-". Its IsVisible delegate is the exact
        /// opposite of the value span's (Value == null versus != null), so for any given model
        /// state just one of the two spans is visible.
        /// </summary>
        public virtual void InitializeFutureBudgetStateNullElement()
        {
            if(this._spnFutureBudgetStateNull == null)
            {
            	StringValueWrapper hintreffuturebudgetstatenull10 = new StringValueWrapper(@"-");
                List<object> sentenceValues_spnFutureBudgetStateNull10 = new List<object>();
    			this._spnFutureBudgetStateNull = new MVCViewSpan(@"BusinessLine.App.ViewPlannedAcquisition.spnFutureBudgetStateNull")
                    {
                        Controller = this,
                        Id = @"spnFutureBudgetStateNull",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate
                            {
                                return this.Model.FutureBudgetState.Value == null;
                            }),
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2,
                        HelpText = hintreffuturebudgetstatenull10,
                        Title = hintreffuturebudgetstatenull10,

                    };
                    // Text is assigned after the object initializer, using the same wrapper as
                    // HelpText and Title.
                    this._spnFutureBudgetStateNull.Text = hintreffuturebudgetstatenull10;
                StringFormatValueWrapper currentFormatter_spnFutureBudgetStateNull10 = this._spnFutureBudgetStateNull.Text as StringFormatValueWrapper;
                if (this._spnFutureBudgetStateNull.Text is StringFormatValueWrapper)
                {
                    foreach(var valueItem in currentFormatter_spnFutureBudgetStateNull10.Values)
                        sentenceValues_spnFutureBudgetStateNull10.Add(new {foreignKey = "", value = valueItem.HasValue ? valueItem.Value : string.Empty});
                    this._spnFutureBudgetStateNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnFutureBudgetStateNull10);
                }
            }
        }

        /// <summary>
        /// Builds the Validation-styled third cell of row 10. No child collection is assigned here,
        /// so ChildElements keeps whatever value the cell type starts with.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell3Element()
        {
            if(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3 = new MVCViewTableCell(null)
                     {
                         Controller = this,
                         Id = @"fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10_tdCell3",
                         CssClass = @"Validation",
                         ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10,

            	     };
            }
        }

        /// <summary>
        /// Builds row 11 and then its three cells, adding them to a fresh Cells collection in the
        /// order 1, 2, 3. The row field is assigned before the cell initializers run, so newly
        /// built cells get this row as their ParentElement. A cell that already exists keeps its
        /// earlier parent.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Element()
        {
            if(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 = new MVCViewTableRow(null)
                     {
                         Controller = this,
                         Id = @"fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11",
                         ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable,

            	     };
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells = new MVCViewTableCellCollection();
    			this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell1Element();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1);
    			this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell2Element();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2);
    			this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell3Element();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3);
            }
        }

        /// <summary>
        /// Builds the Label-styled first cell of row 11, which holds only the business operation
        /// label.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell1Element()
        {
            if(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1 = new MVCViewTableCell(null)
                     {
                         Controller = this,
                         Id = @"fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11_tdCell1",
                         CssClass = @"Label",
                         ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11,

            	     };
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			// The cell field is already set at this point, so the label built here picks up
    			// this cell as its ParentElement.
    			this.InitializeBusinessOperationLabelElement();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1.ChildElements.Add(this._lblBusinessOperationLabel);
            }
        }

        /// <summary>
        /// Follows the same pattern as the future budget label. The shared wrapper supplies
        /// HelpText, Title and Text, and the sentence-values attribute is written only when Text is
        /// a StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializeBusinessOperationLabelElement()
        {
            if(this._lblBusinessOperationLabel == null)
            {
            	StringValueWrapper hintrefbusinessoperationlabel10 = new StringValueWrapper(@"Business operation: ");
                List<object> sentenceValueslblBusinessOperationLabel10 = new List<object>();
    			this._lblBusinessOperationLabel = new MVCViewLabel(@"BusinessLine.App.ViewPlannedAcquisition.lblBusinessOperationLabel")
                    {
                        Controller = this,
                        Id = @"lblBusinessOperationLabel",
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1,
                        HelpText = hintrefbusinessoperationlabel10,
                        Title = hintrefbusinessoperationlabel10,
                        Text = hintrefbusinessoperationlabel10,

                    };
                StringFormatValueWrapper currentFormatterlblBusinessOperationLabel10 = this._lblBusinessOperationLabel.Text as StringFormatValueWrapper;
                if (this._lblBusinessOperationLabel.Text is StringFormatValueWrapper)
                {
                    // Uses the same mapping as the other labels: an empty foreignKey, and the
                    // value or an empty string for items without one.
                    foreach(var valueItem in currentFormatterlblBusinessOperationLabel10.Values)
                        sentenceValueslblBusinessOperationLabel10.Add(new {foreignKey = "", value = valueItem.HasValue ? valueItem.Value : string.Empty});
                    this._lblBusinessOperationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueslblBusinessOperationLabel10);
                }
            }
        }

        /// <summary>
        /// Builds the Field-styled second cell of row 11. It mirrors row 10's second cell: a value
        /// span is added first, then its placeholder span, each after its initializer has run.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Cell2Element()
        {
            if(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2 = new MVCViewTableCell(null)
                     {
                         Controller = this,
                         Id = @"fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow11_tdCell2",
                         CssClass = @"Field",
                         ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11,

            	     };
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			this.InitializeBusinessOperationElement();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2.ChildElements.Add(this._spnBusinessOperation);
    			this.InitializeBusinessOperationNullElement();
    			this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2.ChildElements.Add(this._spnBusinessOperationNull);
            }
        }
    }
}
