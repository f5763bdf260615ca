/*
 * Builds the view elements for one table row of instance information (the target URL row, with
 * label, text box and help-text cells) and the start of the next row (the target category row).
 * Each method fills a field only when it is null, so repeat calls do nothing and reuse the
 * existing objects. Each cell method creates its cell under the row field, gives the cell an empty
 * child collection, calls the element method, and then adds that element's field to the cell. The
 * element methods read the cell field as their parent, so the cell has to exist before the element
 * is built. The text box reads the model's current instance TargetURL and, when that value is
 * enabled, tags it with a node identifier.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>
    {
        /// <summary>
        /// Builds the label cell of the target URL row. The cell's parent is whatever the row field
        /// holds at this moment, so the row should be built first, or the cell's parent stays null.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLLabelCellElement()
        {
            // The null guard makes the method idempotent: a second call does not rebuild the cell
            // or add its label a second time.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell = new MVCViewTableCell
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow,                    
                    CssClass = "Label",
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow_tdTargetURLLabelCell"
                };

                // A new empty collection is assigned before the label is added below, so the cell
                // always starts with exactly this one child.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                // The cell field is already assigned at this point, so the span built here takes
                // this cell as its ParentElement.
                InitializeTargetURLLabelElement();

                // If the label already existed before this cell was built, its guard skips it, and
                // that older instance is added here with whatever parent it was given then.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell.ChildElements.Add(_spnTargetURLLabel);
            }
        }
        /// <summary>
        /// Builds the fixed "Target URL" label span once and keeps it in _spnTargetURLLabel for the
        /// cell method to attach.
        /// </summary>
        public virtual void InitializeTargetURLLabelElement()
        {
            if (_spnTargetURLLabel == null)
            {
                // One wrapper instance is shared as the help text, the title and the visible text,
                // so all three show the same string.
                var vtfText = new StringValueWrapper("Target URL");
                _spnTargetURLLabel = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnTargetURLLabel")
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell, 
                    HelpText = vtfText, 
                    Title = vtfText, 
                    Text = vtfText,
                    Controller = this,
                    Id = "spnTargetURLLabel"
                };

                // This block runs only when the span's Text holds a StringFormatValueWrapper. It
                // collects one entry per format value for client-side use.
                if (_spnTargetURLLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper vtfTextFormat = _spnTargetURLLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in vtfTextFormat.Values)
                    {
                        // Each entry pairs an empty itemValue with the wrapper's value. For
                        // example, a value "a" and an unset value give displayValues "a" and "".
                        sentenceValues.Add(new
                        {
                            itemValue = string.Empty,
                            displayValue = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized by the shared JSON helper into the
                    // data-sentencevalues attribute, which is written on the span's markup.
                    _spnTargetURLLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell, with CSS class "Field", of the target URL row. It follows the
        /// same order as the label cell: create the cell, give it an empty child collection, build
        /// the text box, then add it.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell = new MVCViewTableCell
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow,                    
                    CssClass = "Field",
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow_tdTargetURLCell"
                };

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                InitializeTargetURLGenElement();

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell.ChildElements.Add(_txtTargetURLGen);
            }
        }
        /// <summary>
        /// Builds the target URL text box once, binding it to the current instance's TargetURL, and
        /// gives it a maximum length of 200.
        /// </summary>
        public virtual void InitializeTargetURLGenElement()
        {
            if (_txtTargetURLGen == null)
            {
                // An empty wrapper serves as both help text and title, so the text box has no
                // tooltip text of its own.
                var vtfText = new StringValueWrapper("");

                _txtTargetURLGen = new MVCViewTextBox("Community.Advertising.AdInstanceDisplay.txtTargetURLGen") 
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell,
                    ValueNode = () =>
                {
                    
                    // This lambda runs each time ValueNode is invoked, not during construction. It
                    // reads the TargetURL present at that moment, and it does not check HasValue
                    // the way the Value initializer does.
                    return Model.CurrentInstance.Value.TargetURL;
                },
                    HelpText = vtfText, 
                    Title = vtfText, 
                    Value = Model.CurrentInstance.HasValue ? Model.CurrentInstance.Value.TargetURL : null,
                    MaxLength = 200,
                    Controller = this,
                    Id = "txtTargetURLGen", Name = "txtTargetURLGen"
                };

                // The node identifier is attached only when all three checks pass: the current
                // instance exists, its TargetURL is not null, and that TargetURL is enabled.
                // Otherwise the model node is left untouched.
                if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.TargetURL != null && Model.CurrentInstance.Value.TargetURL.IsEnabled)
                {
                    // The identifier wraps the model's TargetURL node and takes the text box's
                    // Name, "txtTargetURLGen". It is then stored back on the node, which ties the
                    // model value to this input's field name.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.TargetURL);
                    nodeIdentifier.Name = "txtTargetURLGen";
                    Model.CurrentInstance.Value.TargetURL.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the third cell of the target URL row, with CSS class "Validation". Its only child
        /// is the help-text element.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowValidationElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation = new MVCViewTableCell
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow,                    
                    CssClass = "Validation",
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow_tdValidation"
                };

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                // The cell field is assigned above, so the help text built here takes this cell as
                // its parent.
                InitializeTargetURLHelpTextElement();

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation.ChildElements.Add(_helpTargetURLHelpText);
            }
        }
        /// <summary>
        /// Creates the help-text element once, with empty text. It only gets a parent when the
        /// validation cell already exists.
        /// </summary>
        public virtual void InitializeTargetURLHelpTextElement()
        {
            if (_helpTargetURLHelpText == null)
            {
                _helpTargetURLHelpText = new MVCViewHelpText()
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation, Text = new StringValueWrapper(String.Empty), 
                    Controller = this,
                    Id = "helpTargetURLHelpText"
                };
            }
        }
        /// <summary>
        /// Builds the target category row under the instance information table field and fills its
        /// cells. The order of the three adds below sets the column order: label, field,
        /// validation.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow = new MVCViewTableRow
                {                    
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation,                    
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow"
                };


                // A fresh cell collection replaces any existing one before the three cells are
                // added, so the row holds just these cells.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells = new MVCViewTableCellCollection();

                InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryLabelCellElement();

                // Each cell is added right after its initializer runs, because the add reads the
                // cell field, which is set during that call.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell);

                InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryCellElement();

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell);

                InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowValidationElement();

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the label cell of the target category row. It mirrors the target URL label cell,
        /// but with its own fields and id.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryLabelCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell = new MVCViewTableCell
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow,                    
                    CssClass = "Label"   ,
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow_tdTargetCategoryLabelCell"
                };                                   
                

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                InitializeTargetCategoryLabelElement();

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell.ChildElements.Add(_spnTargetCategoryLabel);
            }
        }
        /// <summary>
        /// Builds the fixed "Target Category" label span once. It shares one wrapper for help text,
        /// title and text, as the target URL label does.
        /// </summary>
        public virtual void InitializeTargetCategoryLabelElement()
        {
            if (_spnTargetCategoryLabel == null)
            {
                var vtfText = new StringValueWrapper("Target Category");
                _spnTargetCategoryLabel = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnTargetCategoryLabel")
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell, 
                    HelpText = vtfText, 
                    Title = vtfText, 
                    Text = vtfText,
                    Controller = this,
                    Id = "spnTargetCategoryLabel"
                };

                // As in the target URL label, this block fills data-sentencevalues only when Text
                // holds a StringFormatValueWrapper. It writes one entry per format value, using an
                // empty string for any value that is unset.
                if (_spnTargetCategoryLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper vtfTextFormat = _spnTargetCategoryLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in vtfTextFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            itemValue = string.Empty,
                            displayValue = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    _spnTargetCategoryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of the target category row. The cell is assigned before the
        /// selection element is built, and that element is then added as the cell's only child.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell = new MVCViewTableCell
                {
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow,                    
                    CssClass = "Field",
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow_tdTargetCategoryCell"                	
                };                                   
                

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                // The category selection element is built after this cell field is set, and
                // whatever _lkpCategorySelection holds after this call is added to the cell below.
                InitializeCategorySelectionElement();

                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell.ChildElements.Add(_lkpCategorySelection);
            }
        }
    }
}
