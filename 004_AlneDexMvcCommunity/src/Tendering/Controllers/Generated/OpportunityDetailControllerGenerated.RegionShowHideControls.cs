/*
 * Builds, on demand, the view elements of part of an opportunity's financial settings table: a
 * read-only numeric box for the advance payments percentage, plus a table row for the
 * independent-property question with its label, field and validation cells. Each Initialize method
 * creates its element only while the backing field is still null, so repeated calls reuse the same
 * instance. Row initializers call cell initializers, and cell initializers call element
 * initializers, adding each child to the parent's collection right after it is built. Every
 * element links back to its parent through the parent's field, and all values come from
 * Model.CurrentNotice's FinancialSettings.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.CommonBusiness;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Entities;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class is used as the base class for 
    /// <see cref="AlneDex.Mvc.Community.Tendering.Controllers.OpportunityDetailController" spa="OpportunityDetailController" />. Implements all serverside data and 
    /// controls for the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.OpportunityDetailController" spa="OpportunityDetailController" /> class.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region Region[ - Show/Hide Controls - ]
        /// <summary>
        /// Creates a disabled numeric box bound to the AdvancePaymentsPercentage node, with a
        /// two-digit mask. Its limits come from the node, or fall back to 0 and 50, and negative
        /// entries are refused.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageFieldElement()
        {
            // The one empty wrapper serves as both HelpText and Title, so both show the same text.
            StringValueWrapper helpTextVal = new StringValueWrapper("");
            if ((this._nbxAdvancePaymentsPercentageField == null))
            {
                // create numeric box input with corresponding label for the 'AdvancePaymentsPercentage' field
                this._nbxAdvancePaymentsPercentageField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox(@"Community.Tendering.OpportunityDetail.nbxAdvancePaymentsPercentageField")
                {
                    Controller = this,
                    Id = @"nbxAdvancePaymentsPercentageField",
                    Name = @"nbxAdvancePaymentsPercentageField",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage,
                    CssClass = @"WidthPixel150 AlignTextRight",
                    IsEnabled = false,
                    ParentElement = this._tdAdvancePaymentsPercentageFieldCell,
                    HelpText = helpTextVal,
                    Title = helpTextVal,
                };
                // This copies whatever _lblAdvancePaymentsPercentageLabel holds at this moment, so
                // if the label has not been initialized yet the link is null.
                this._nbxAdvancePaymentsPercentageField.AssociatedLabel = this._lblAdvancePaymentsPercentageLabel;
                this._nbxAdvancePaymentsPercentageField.MaskType = NumberDataMask.NumberTwoDigits;
                // ValueNode is a delegate that reads the node later, while Value takes the node as
                // it is now; both point at the same AdvancePaymentsPercentage node.
                this._nbxAdvancePaymentsPercentageField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
                // The node's own MinValue is used only when the node, its MinValue wrapper and
                // that wrapper's value all exist. For example, a node whose MinValue wrapper holds
                // no value falls through to the default of 0.
                if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue.HasValue))
                {
                    this._nbxAdvancePaymentsPercentageField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue;
                }
                else
                {
                    this._nbxAdvancePaymentsPercentageField.MinValue = new DecimalValueWrapper(0);
                }
                
                // The maximum follows the same rule as the minimum, with 50 as the default. A node
                // with no limits at all therefore gives the box a range of 0 to 50.
                if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue.HasValue))
                {
                    this._nbxAdvancePaymentsPercentageField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue;
                }
                else
                {
                    this._nbxAdvancePaymentsPercentageField.MaxValue = new DecimalValueWrapper(50m);
                }

                // Negatives are refused here as well, separately from MinValue, so a node whose
                // minimum is below zero still cannot take negative input.
                this._nbxAdvancePaymentsPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                // set help text and label for the input
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.IsEnabled)
                {
                    // The identifier wraps the node and gives it the box's name, the label text
                    // and the label's sentence code, tying the data node to this input.
                    MVCViewElementNodeIdentifier baseIdentifierVal = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage);
                    baseIdentifierVal.Name = @"nbxAdvancePaymentsPercentageField";
                    baseIdentifierVal.Label = new StringValueWrapper(@"% of advance over the total contract value");
                    baseIdentifierVal.SentenceCode = new StringValueWrapper(@"Community.Tendering.OpportunityDetail.lblAdvancePaymentsPercentageLabel");
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.NodeId = baseIdentifierVal;
                }
            }
        }
        /// <summary>
        /// Creates the third cell of the advance-percentage row, styled "Validation". No child
        /// elements are attached to it here.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageRowCell3Element()
        {
            if ((this._trAdvancePaymentsPercentageRowTdCell3 == null))
            {
                // create table cell in [Community.Tendering.OpportunityDetail - trAdvancePaymentsPercentageRow] row 
                this._trAdvancePaymentsPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trAdvancePaymentsPercentageRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = this._trAdvancePaymentsPercentageRow,
                };
            }
        }
        /// <summary>
        /// The row's visibility is a delegate, so it is worked out again each time it is read. The
        /// row shows only when AdvancePayments has a value and that value is true, and it hides
        /// when the value is unset or false.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyRowElement()
        {
            if ((this._trAdvancePayIndependentPropertyRow == null))
            {
                // create table row 'trAdvancePayIndependentPropertyRow' with an parent element 'tblFinancialSettingsTable'
                this._trAdvancePayIndependentPropertyRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trAdvancePayIndependentPropertyRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue 
                                    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null)) 
                                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value)),
                    ParentElement = this._tblFinancialSettingsTable,
                };
                // add cells to the row
                this._trAdvancePayIndependentPropertyRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer runs before its Add so the field is filled in when it is added.
                // The order of the Adds sets the column order: label, field, then validation cell.
                this.InitializeAdvancePayIndependentPropertyLabelCellElement();
                this._trAdvancePayIndependentPropertyRow.Cells.Add(this._tdAdvancePayIndependentPropertyLabelCell);
                this.InitializeAdvancePayIndependentPropertyFieldCellElement();
                this._trAdvancePayIndependentPropertyRow.Cells.Add(this._tdAdvancePayIndependentPropertyFieldCell);
                this.InitializeAdvancePayIndependentPropertyRowCell3Element();
                this._trAdvancePayIndependentPropertyRow.Cells.Add(this._trAdvancePayIndependentPropertyRowTdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell, styled "Label", and gives it one child, the independent-property
        /// label.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyLabelCellElement()
        {
            if ((this._tdAdvancePayIndependentPropertyLabelCell == null))
            {
                // create table cell in [Community.Tendering.OpportunityDetail - trAdvancePayIndependentPropertyRow] row 
                this._tdAdvancePayIndependentPropertyLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdAdvancePayIndependentPropertyLabelCell",
                    CssClass = @"Label",
                    ParentElement = this._trAdvancePayIndependentPropertyRow,
                };
                // add controls to cell [Community.Tendering.OpportunityDetail - tdAdvancePayIndependentPropertyLabelCell]
                this._tdAdvancePayIndependentPropertyLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is created after this cell exists, so its ParentElement points at this
                // cell rather than at null.
                this.InitializeAdvancePayIndependentPropertyLabelElement();
                this._tdAdvancePayIndependentPropertyLabelCell.ChildElements.Add(this._lblAdvancePayIndependentPropertyLabel);
            }
        }
        /// <summary>
        /// Creates the label with one plain wrapper holding the question text, shared by Text,
        /// HelpText and Title.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyLabelElement()
        {
            if ((this._lblAdvancePayIndependentPropertyLabel == null))
            {
                StringValueWrapper helpTextVal = new StringValueWrapper("Independent property?");
                this._lblAdvancePayIndependentPropertyLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Tendering.OpportunityDetail.lblAdvancePayIndependentPropertyLabel")
                {
                    Controller = this,
                    Id = @"lblAdvancePayIndependentPropertyLabel",
                    ParentElement = this._tdAdvancePayIndependentPropertyLabelCell,
                    HelpText = helpTextVal,
                    Title = helpTextVal,
                    Text = helpTextVal,
                };
                // The data-sentencevalues attribute is written only when the label's Text turns
                // out to be a StringFormatValueWrapper at run time.
                if ((this._lblAdvancePayIndependentPropertyLabel.Text is StringFormatValueWrapper))
                {
                    // Set data-sentenceValues attribute
                    List<object> nameValuePairs_1 = new List<object>();
                    StringFormatValueWrapper sfv_1 = (this._lblAdvancePayIndependentPropertyLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty name, and a value that has
                    // none becomes an empty string. For example, the values "A" and an unset one
                    // give [{name:"",value:"A"},{name:"",value:""}].
                    foreach (IValueWrapper<string> v in sfv_1.Values)
                    {
                        nameValuePairs_1.Add(new
                        {
                            name = string.Empty,
                            value = (((IValueWrapper)v).HasValue ? v.Value : string.Empty),
                        });
                    }
                    
                    // JsonHelper turns the list into text that can sit inside an HTML attribute,
                    // stored under the lowercase key data-sentencevalues.
                    this._lblAdvancePayIndependentPropertyLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nameValuePairs_1);
                }
            }
        }
        /// <summary>
        /// Creates the field cell, styled "Field" and spanning 4 columns, which holds two spans:
        /// one for the true answer and one for the false answer.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyFieldCellElement()
        {
            if ((this._tdAdvancePayIndependentPropertyFieldCell == null))
            {
                // create table cell in [Community.Tendering.OpportunityDetail - trAdvancePayIndependentPropertyRow] row 
                this._tdAdvancePayIndependentPropertyFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdAdvancePayIndependentPropertyFieldCell",
                    CssClass = @"Field",
                    ColumnSpan = new IntValueWrapper(4),
                    ParentElement = this._trAdvancePayIndependentPropertyRow,
                };
                // add controls to cell [Community.Tendering.OpportunityDetail - tdAdvancePayIndependentPropertyFieldCell]
                this._tdAdvancePayIndependentPropertyFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Both spans are always added, the true span first. Which of them is shown is not
                // decided in this method.
                this.InitializeAdvancePayIndependentPropertyFieldTrueElement();
                this._tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(this._spnAdvancePayIndependentPropertyFieldTrue);
                this.InitializeAdvancePayIndependentPropertyFieldFalseElement();
                this._tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(this._spnAdvancePayIndependentPropertyFieldFalse);
                // Extend Colspan of the Cell.
                this._tdAdvancePayIndependentPropertyFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
        #endregion
    }
}
