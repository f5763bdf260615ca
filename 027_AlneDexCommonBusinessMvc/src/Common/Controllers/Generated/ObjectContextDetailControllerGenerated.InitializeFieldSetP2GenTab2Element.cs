/*
 * Builds, on demand, part of the view-element tree for the second tab table of a field set on the
 * object-context detail page. The tab is a table with four rows; row 1 holds a label cell, a
 * text-box cell bound to the model's object class name and an empty validation cell, and row 2
 * follows the same label/field/validation pattern for the field name. Each Initialize method
 * builds its element only while its backing field is still null, then sets Controller, Id and
 * ParentElement and fills its child collection. A parent field is assigned before its children are
 * initialized because each child reads that field as its ParentElement; the null guards make
 * repeated calls do nothing, so no child is added twice.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.StubImplementation;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValueListProvider;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.CategorizationSystem.MetaModel.Common.ValueListProviders;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextDetailControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextDetailModel>
    {
        /// <summary>
        /// Creates the tab table under _fdsFieldSetP2Gen, reading that field at call time, and
        /// appends rows 1 to 4 in that order, which is the order they sit in ChildElements.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Element()
        {
            // Guard that makes the method idempotent: once the table exists, a later call neither
            // rebuilds it nor appends its rows again.
            if ((_fdsFieldSetP2GenTblTab2 == null))
            {
                this._fdsFieldSetP2GenTblTab2 = new MVCViewTable(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2",
                        CssClass = @"Form",
                        ParentElement = _fdsFieldSetP2Gen
                };
                // The collection must exist before the rows are added; each row initializer runs
                // first so that its field is set when it is read for Add.
                this._fdsFieldSetP2GenTblTab2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the row field was already set, the initializer does nothing and the existing
                // row instance is the one added.
                this.InitializeFieldSetP2GenTab2Row1Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(_fdsFieldSetP2GenTblTab2TrRow1);
                this.InitializeFieldSetP2GenTab2Row2Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(_fdsFieldSetP2GenTblTab2TrRow2);
                this.InitializeFieldSetP2GenTab2Row3Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(_fdsFieldSetP2GenTblTab2TrRow3);
                this.InitializeFieldSetP2GenTab2Row4Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(_fdsFieldSetP2GenTblTab2TrRow4);
            }
        }
        
        /// <summary>
        /// Builds row 1 as three cells in a fixed order: label, field, then validation.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Element()
        {
            if ((_fdsFieldSetP2GenTblTab2TrRow1 == null))
            {
                this._fdsFieldSetP2GenTblTab2TrRow1 = new MVCViewTableRow(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2_trRow1",
                        ParentElement = _fdsFieldSetP2GenTblTab2
                };
                // Rows keep cells in a Cells collection rather than ChildElements; it is created
                // before the cell initializers run, and the cells are then added in order.
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeFieldSetP2GenTab2Row1Cell1Element();
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow1TdCell1);
                this.InitializeFieldSetP2GenTab2Row1Cell2Element();
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow1TdCell2);
                this.InitializeFieldSetP2GenTab2Row1Cell3Element();
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 1 (CssClass "Label"), holding the object-name label as its only child.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Cell1Element()
        {
            if ((_fdsFieldSetP2GenTblTab2TrRow1TdCell1 == null))
            {
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell1 = new MVCViewTableCell(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2_trRow1_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow1
                };
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeObjectNameGenElement();
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell1.ChildElements.Add(_lblObjectNameGen);
            }
        }
        
        /// <summary>
        /// Builds the "Object Name:" label inside the row 1 label cell.
        /// </summary>
        public virtual void InitializeObjectNameGenElement()
        {
            if ((_lblObjectNameGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal.
                var common = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Object Name:");
                this._lblObjectNameGen = new MVCViewLabel(@"CommonBusiness.Common.ObjectContextDetail.lblObjectNameGen") 
                {
                        Controller = this,
                        Id = @"lblObjectNameGen",
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow1TdCell1,
                        HelpText = common,
                        Title = common,
                        Text = common
                };
                // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes
                // one pair in the data-sentencevalues attribute, in order. For example, the values
                // "A" and one with no value give two pairs, with Item2 "A" and then the empty
                // string.
                if ((this._lblObjectNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var args = new System.Collections.Generic.List<object>();
                    var stringFormatObject = (this._lblObjectNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var commonObject in stringFormatObject.Values)
                    {
                        // Item1 is always empty, and a value without HasValue becomes an empty
                        // string, so the list has exactly one entry per value.
                        args.Add(
                            new {
                                Item1 = string.Empty,
                                Item2 = (commonObject.HasValue ? commonObject.Value : string.Empty)});
                    }
                    this._lblObjectNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
                }
            }
        }
        
        /// <summary>
        /// Field cell of row 1 (CssClass "Field"), holding the object-types text box.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Cell2Element()
        {
            if ((_fdsFieldSetP2GenTblTab2TrRow1TdCell2 == null))
            {
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell2 = new MVCViewTableCell(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2_trRow1_tdCell2",
                        CssClass = @"Field",
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow1
                };
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeObjectTypesGenElement();
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell2.ChildElements.Add(_txtObjectTypesGen);
            }
        }
        
        /// <summary>
        /// Builds the text box for the object class name and, when that model node is enabled,
        /// links the node back to the box.
        /// </summary>
        public virtual void InitializeObjectTypesGenElement()
        {
            if ((_txtObjectTypesGen == null))
            {
                // The empty wrapper is used for both HelpText and Title, so the box has no tooltip
                // text.
                var __localCommon = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtObjectTypesGen = new MVCViewTextBox(@"CommonBusiness.Common.ObjectContextDetail.txtObjectTypesGen") 
                {
                        Controller = this,
                        Id = @"txtObjectTypesGen",
                        Name = @"txtObjectTypesGen",
                        ValueNode = () => 
                          {
                              // Evaluated each time ValueNode is invoked, so it returns the
                              // model's current ObjectClassName node, whereas Value is read once
                              // while the box is constructed.
                              return Model.MetaObjectContext.Value.ObjectClassName;
                          },
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow1TdCell2,
                        HelpText = __localCommon,
                        Title = __localCommon,
                        Value = Model.MetaObjectContext.Value.ObjectClassName
                };
                // Caps the text box input at 300 characters.
                this._txtObjectTypesGen.MaxLength = 300;
                // All three conditions must hold: the context has a value, ObjectClassName is not
                // null and the node is enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if ((Model.MetaObjectContext.HasValue && (!(Model.MetaObjectContext.Value.ObjectClassName == null) && Model.MetaObjectContext.Value.ObjectClassName.IsEnabled)))
                {
                    // The identifier wraps the model node and takes the text box's Name, so the
                    // node is tied to the txtObjectTypesGen input.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __localIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MetaObjectContext.Value.ObjectClassName);
                    __localIdentifier.Name = @"txtObjectTypesGen";
                    Model.MetaObjectContext.Value.ObjectClassName.NodeId = __localIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell of row 1; unlike the label and field cells, it is created without a
        /// ChildElements collection and gets no children here.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Cell3Element()
        {
            if ((_fdsFieldSetP2GenTblTab2TrRow1TdCell3 == null))
            {
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell3 = new MVCViewTableCell(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2_trRow1_tdCell3",
                        CssClass = @"Validation",
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow1
                };
            }
        }
        
        /// <summary>
        /// Builds row 2 with the same three-cell layout and call order as row 1, under the same tab
        /// table.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row2Element()
        {
            if ((_fdsFieldSetP2GenTblTab2TrRow2 == null))
            {
                this._fdsFieldSetP2GenTblTab2TrRow2 = new MVCViewTableRow(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2_trRow2",
                        ParentElement = _fdsFieldSetP2GenTblTab2
                };
                // The Cells collection is created before the three cell initializers run, and each
                // cell is added right after its initializer.
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeFieldSetP2GenTab2Row2Cell1Element();
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow2TdCell1);
                this.InitializeFieldSetP2GenTab2Row2Cell2Element();
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow2TdCell2);
                this.InitializeFieldSetP2GenTab2Row2Cell3Element();
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 2, holding the field-name label.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row2Cell1Element()
        {
            if ((_fdsFieldSetP2GenTblTab2TrRow2TdCell1 == null))
            {
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell1 = new MVCViewTableCell(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2_trRow2_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow2
                };
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFieldNameGenElement();
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell1.ChildElements.Add(_lblFieldNameGen);
            }
        }
        
        /// <summary>
        /// Builds the "Field Name:" label in the same way as the object-name label, but with row
        /// 2's label cell as its parent.
        /// </summary>
        public virtual void InitializeFieldNameGenElement()
        {
            if ((_lblFieldNameGen == null))
            {
                // One shared wrapper again supplies the HelpText, Title and Text.
                var common = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Field Name:");
                this._lblFieldNameGen = new MVCViewLabel(@"CommonBusiness.Common.ObjectContextDetail.lblFieldNameGen") 
                {
                        Controller = this,
                        Id = @"lblFieldNameGen",
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow2TdCell1,
                        HelpText = common,
                        Title = common,
                        Text = common
                };
                // Same conversion as for the object-name label: it runs only for a
                // StringFormatValueWrapper and writes one pair per value, with Item1 empty and
                // Item2 empty when a value is missing, into data-sentencevalues.
                if ((this._lblFieldNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var args = new System.Collections.Generic.List<object>();
                    var stringFormatObject = (this._lblFieldNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var commonObject in stringFormatObject.Values)
                    {
                        args.Add(
                            new {
                                Item1 = string.Empty,
                                Item2 = (commonObject.HasValue ? commonObject.Value : string.Empty)});
                    }
                    this._lblFieldNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
                }
            }
        }
        
        /// <summary>
        /// Field cell of row 2, holding the object field-name text box.
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row2Cell2Element()
        {
            if ((_fdsFieldSetP2GenTblTab2TrRow2TdCell2 == null))
            {
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell2 = new MVCViewTableCell(null) 
                {
                        Controller = this,
                        Id = @"fdsFieldSetP2Gen_tblTab2_trRow2_tdCell2",
                        CssClass = @"Field",
                        ParentElement = _fdsFieldSetP2GenTblTab2TrRow2
                };
                // The collection is created before the child initializer runs, so the text box can
                // be appended right after it.
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the text box if it is not built yet; the _txtObjectFieldNameGen field it
                // sets is then added as the cell's only child.
                this.InitializeObjectFieldNameGenElement();
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell2.ChildElements.Add(_txtObjectFieldNameGen);
            }
        }
    }
}
