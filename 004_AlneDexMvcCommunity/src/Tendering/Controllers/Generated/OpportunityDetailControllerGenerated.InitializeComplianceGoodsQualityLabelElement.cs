/*
 * Builds, once per controller instance, part of a financial-settings table in an opportunity
 * detail view: a goods-quality label, a validation cell, and the goods-percentage row with its
 * cells, radio button and field cell. Each Initialize method checks its backing field for null,
 * creates the view element, and sets Controller, Id and ParentElement from the parent's backing
 * field. Container elements then get a fresh child collection: the method calls each child's
 * initializer and adds the child to it. A child's ParentElement is read when the child is created,
 * so the parent field must already be set. The row and cell methods here assign their own field
 * before calling child initializers, so their children get a parent. Visibility and the radio
 * button's value node are delegates over Model, so the model is read when those delegates are
 * invoked, not when the elements are built.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        
        /// <summary>
        /// Creates the goods-quality label under the quality field cell and, when its text is a
        /// format wrapper, attaches its format values as a data attribute.
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityLabelElement()
        {
            // The null guard makes repeat calls no-ops, so the label and its attributes are built
            // only once.
            if ((this._lblComplianceGoodsQualityLabel == null))
            {
                // One wrapper instance is shared as HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblComplianceGoodsQualityLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Quality and proper working of goods");
                // ParentElement takes whatever _tdComplianceGoodsQualityFieldCell holds at this
                // moment; if that cell has not been initialized yet, the label gets a null parent.
                this._lblComplianceGoodsQualityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceGoodsQualityLabel") {
                        Controller = this,
                        Id = "lblComplianceGoodsQualityLabel",
                        ParentElement = this._tdComplianceGoodsQualityFieldCell,
                        HelpText = lblComplianceGoodsQualityLabelText,
                        Title = lblComplianceGoodsQualityLabelText,
                        Text = lblComplianceGoodsQualityLabelText,
                    };
				// The as-cast yields null unless Text is a StringFormatValueWrapper; in that case
				// the block is skipped and no data-sentencevalues attribute is written.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textVWLComplianceGoodsQualityLabely = (this._lblComplianceGoodsQualityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				if ((textVWLComplianceGoodsQualityLabely != null))
				{
					System.Collections.Generic.List<object> sentenceValuesLComplianceGoodsQualityLabely = new System.Collections.Generic.List<object>();
					// Each format value becomes an entry with an empty name, and the entries keep
					// the order of Values.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueMVWLComplianceGoodsQualityLabely in textVWLComplianceGoodsQualityLabely.Values)
					{
						// A wrapper without a value contributes an empty string, e.g. values "5"
						// and an unset wrapper give [{name:"",value:"5"},{name:"",value:""}].
						sentenceValuesLComplianceGoodsQualityLabely.Add(new {name = string.Empty, value = (valueMVWLComplianceGoodsQualityLabely.HasValue ? valueMVWLComplianceGoodsQualityLabely.Value : string.Empty)});
					}
					// The list is serialized by the JSON helper into a string for an HTML
					// attribute, overwriting any earlier data-sentencevalues entry.
					this._lblComplianceGoodsQualityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesLComplianceGoodsQualityLabely);
				}
				
            }
        }
        /// <summary>
        /// Creates the third cell of the goods-quality row, styled with the "Validation" CSS class.
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityRowCell3Element()
        {
            if ((this._trComplianceGoodsQualityRowTdCell3 == null))
            {
                this._trComplianceGoodsQualityRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trComplianceGoodsQualityRow_tdCell3",
                        CssClass = "Validation",
                        ParentElement = this._trComplianceGoodsQualityRow,
                    };
            }
        }
        /// <summary>
        /// Creates the goods-percentage row in the financial-settings table, with a visibility rule
        /// and six cells.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRowElement()
        {
            if ((this._trComplianceGoodsPercentageRow == null))
            {
                this._trComplianceGoodsPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trComplianceGoodsPercentageRow",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(delegate () {
                            // Visible only when Warranties, Compliance and ComplianceGoodsQuality
                            // are all true and WarrantiesByLotsGroupsStages either has no value or
                            // its inner value is false. For example, all three true with the
                            // stages flag unset shows the row, while ComplianceGoodsQuality false
                            // hides it. Because && short-circuits, later properties are not read
                            // once one test fails.
                            return ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue 
                                        && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null)) 
                                        && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true) 
                                        && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue 
                                        && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null)) 
                                        && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true) 
                                        && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue 
                                        && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality != null)) 
                                        && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true) 
                                        && (!this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue 
                                        || (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == false))))))));
                        }),
                        ParentElement = this._tblFinancialSettingsTable,
                    };
                // A new collection is assigned. The order of the Add calls below sets the column
                // order: empty label cell, radio cell, percentage field, start-date label,
                // start-date field and validation cell.
                this._trComplianceGoodsPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer runs before its Add so the field is non-null when added; the
                // row field is already set here, so each cell's ParentElement refers to this row.
                this.InitializeComplianceGoodsPercentageRowEmptyCell1Element();
                this._trComplianceGoodsPercentageRow.Cells.Add(this._trComplianceGoodsPercentageRowTdEmptyCell1);
                this.InitializeComplianceGoodsPercentageRBCellElement();
                this._trComplianceGoodsPercentageRow.Cells.Add(this._tdComplianceGoodsPercentageRBCell);
                this.InitializeComplianceGoodsPercentageFieldCellElement();
                this._trComplianceGoodsPercentageRow.Cells.Add(this._tdComplianceGoodsPercentageFieldCell);
                this.InitializeComplianceGoodsStartDateLabelCellElement();
                this._trComplianceGoodsPercentageRow.Cells.Add(this._tdComplianceGoodsStartDateLabelCell);
                this.InitializeComplianceGoodsStartDateFieldCellElement();
                this._trComplianceGoodsPercentageRow.Cells.Add(this._tdComplianceGoodsStartDateFieldCell);
                this.InitializeComplianceGoodsPercentageRowCell3Element();
                this._trComplianceGoodsPercentageRow.Cells.Add(this._trComplianceGoodsPercentageRowTdCell3);
            }
        }
        /// <summary>
        /// The first column is an empty cell with the "Label" CSS class.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRowEmptyCell1Element()
        {
            if ((this._trComplianceGoodsPercentageRowTdEmptyCell1 == null))
            {
                this._trComplianceGoodsPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trComplianceGoodsPercentageRow_tdEmptyCell1",
                        CssClass = "Label",
                        ParentElement = this._trComplianceGoodsPercentageRow,
                    };
            }
        }
        /// <summary>
        /// Creates the cell holding the percentage radio button, wrapped in a div.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRBCellElement()
        {
            if ((this._tdComplianceGoodsPercentageRBCell == null))
            {
                this._tdComplianceGoodsPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdComplianceGoodsPercentageRBCell",
                        ParentElement = this._trComplianceGoodsPercentageRow,
                    };
                // The cell field is assigned before the div initializer runs, so the div's
                // ParentElement points to this cell.
                this._tdComplianceGoodsPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement();
                this._tdComplianceGoodsPercentageRBCell.ChildElements.Add(this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv);
            }
        }
        public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement()
        {
            if ((this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv == null))
            {
                // The div has a fixed width of 160px.
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
                        Controller = this,
                        Id = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv",
                        Width = new System.Web.UI.WebControls.Unit("160px"),
                        ParentElement = this._tdComplianceGoodsPercentageRBCell,
                    };
                // The div field is set before the radio button is created, so the button's
                // ParentElement is this div.
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement();
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements.Add(this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB);
            }
        }
        /// <summary>
        /// Creates the "% of contract value" radio button, bound to the
        /// ComplianceGoodsPercentageCheck node. When that node exists and is enabled, the method
        /// links the node back to the button.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement()
        {
            if ((this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB == null))
            {
                // As with the label, one wrapper serves as HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBDisplayTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of contract value");
                // The button is created with IsEnabled false, whatever the node's own IsEnabled
                // says. Name groups it with other buttons named "ComplianceGoodsPercentageRB", and
                // its submitted value is the string "true". ValueNode is a delegate, so the node
                // is looked up each time it is invoked.
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB") {
                        Controller = this,
                        Id = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB",
                        Name = "ComplianceGoodsPercentageRB",
                        ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(delegate () {
                            return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck;
                        }),
                        IsEnabled = false,
                        ParentElement = this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv,
                        HelpText = tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBDisplayTitle,
                        Title = tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBDisplayTitle,
                        Text = tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBDisplayTitle,
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true"),
                    };
				// Same step as for the label: the sentence-values attribute is written only when
				// Text is a StringFormatValueWrapper.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textVWMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy = (this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				if ((textVWMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy != null))
				{
					System.Collections.Generic.List<object> sentenceValuesMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy = new System.Collections.Generic.List<object>();
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueMVWMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy in textVWMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy.Values)
					{
						// Unset value wrappers become empty strings, and every entry's name is
						// empty.
						sentenceValuesMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy.Add(new {name = string.Empty, value = (valueMVWMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy.HasValue ? valueMVWMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy.Value : string.Empty)});
					}
					this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesMtdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRBy);
				}
				// CurrentNotice and FinancialSettings must have values and the check node must be
				// non-null before its IsEnabled is read. If any test fails, the node gets no
				// NodeId from this method.
				if (((this.Model.CurrentNotice.HasValue 
							&& this.Model.CurrentNotice.Value.FinancialSettings.HasValue) 
							&& (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck != null)
							&& this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.IsEnabled)) {
					// The identifier wraps the check node, and its Name equals the button's Id,
					// which ties the node to this element.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier complianceGoodsPercentageRBNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck);
					complianceGoodsPercentageRBNodeIdentifier.Name = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB";
					// Assigning NodeId replaces any identifier the node already had.
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.NodeId = complianceGoodsPercentageRBNodeIdentifier;
				}
			}
        }
        /// <summary>
        /// Creates the cell that holds the goods-percentage field element.
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageFieldCellElement()
        {
            if ((this._tdComplianceGoodsPercentageFieldCell == null))
            {
                this._tdComplianceGoodsPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdComplianceGoodsPercentageFieldCell",
                        ParentElement = this._trComplianceGoodsPercentageRow,
                    };
                // The cell field is set before the field initializer runs, so the field can take
                // this cell as its parent.
                this._tdComplianceGoodsPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceGoodsPercentageFieldElement();
                // The field element is added after its initializer so the field is populated when
                // added.
                this._tdComplianceGoodsPercentageFieldCell.ChildElements.Add(this._nbxComplianceGoodsPercentageField);
            }
        }
    }
}
