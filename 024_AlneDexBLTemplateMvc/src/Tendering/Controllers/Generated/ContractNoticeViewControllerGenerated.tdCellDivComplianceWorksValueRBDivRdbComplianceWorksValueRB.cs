/*
 * Builds part of the contract notice view's element tree on demand. It makes a div holding a
 * read-only radio button tied to the notice's compliance-works value check, and a field cell
 * holding a nested table whose first row has two cells, the first wrapping a numeric box. Each
 * Initialize method creates its element only while the field is null, sets controller, HTML id and
 * parent, then calls the child initializers and adds what they built, so one call to a parent
 * initializer builds the subtree top-down. The radio button's value node and the table's
 * visibility are delegates over the model, read when evaluated rather than at build time.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Views;

using Fenlalio.BI.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Declarations Initializations
        #region Element declarations
        #region Tables
        /// <summary>
        /// Stays null until its initializer runs; every initializer uses that null as the "not
        /// built yet" test.
        /// </summary>
        protected MVCViewRadioButton _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB = null;
        protected MVCViewTable _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable = null;
        protected MVCViewTableRow _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 = null;
        protected MVCViewTableCell _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 = null;
        /// <summary>
        /// Becomes the child of the row's first cell once
        /// InitializeComplianceWorksValueFieldElement has run.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceWorksValueField = null;
        protected MVCViewTableCell _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 = null;

        #endregion

        #endregion

        #endregion

        #region Control Element Definitions
        #region Table Element Definitions
        /// <summary>
        /// Initializes Element <c>tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv</c>.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement()
        {
            // Because of this guard, a second call keeps the existing div and its children instead
            // of rebuilding or re-adding them.
            if (_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv == null)
            {
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv = new MVCViewDiv();
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.Controller = this;
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv";
                // Unit parses "160px" as a width of 160 pixels.
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
 
                // Copies whatever the cell field holds right now, so if the cell has not been
                // built before this call, ParentElement stays null.
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ParentElement = _tdComplianceWorksValueRBCell;

                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer must run before Add; otherwise Add would receive the
                // still-null radio button field.
                InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement();
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements.Add(_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB);
               
            }

            
        }

        /// <summary>
        /// Initializes Element <c>tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB</c>.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement()
        {
            
            if (_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB == null)
            {
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB");
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Controller = this;
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB";
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Name = "ComplianceWorksValueRB";
 
                // This lambda is stored, not run, so the model chain is read each time the element
                // evaluates its node. It dereferences each Value without the HasValue checks used
                // further down.
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.ValueNode = () => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck; };
                // A constant false, so the button is disabled regardless of the model.
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.IsEnabled = (false);
 
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.ParentElement = _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv;

                // One wrapper instance is shared by help text, title and text, so all three show
                // the same label.
                StringValueWrapper labelForText = new StringValueWrapper("Value of the warranty");

                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.HelpText = labelForText;
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Title = labelForText;
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text = labelForText;
                 
                // The submitted value is the string "true", matching the table visibility test
                // that requires ComplianceWorksValueCheck to be true.
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Value = new StringValueWrapper("true");

                // Text was just set to a StringValueWrapper, so this branch runs only if that
                // object is also a StringFormatValueWrapper. Each format value becomes a token
                // with an empty FormattedValue and its value, or an empty string when it has none.
                // For example, values "A" and one without a value give tokens {"", "A"} and {"",
                // ""}, serialized into data-sentencevalues.
                if (_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceTokens = new List<object>();
                    StringFormatValueWrapper sentenceFormatter = _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in sentenceFormatter.Values)
                    {
                        sentenceTokens.Add(new { FormattedValue = String.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
                    }
                    _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceTokens);
                }

                // Each link of the chain is checked before use. The node id is attached only when
                // the check node exists and is enabled; otherwise the model node gets no NodeId
                // from here.
                if (this.Model.CurrentNotice.HasValue == true && this.Model.CurrentNotice.Value.FinancialSettings.HasValue == true && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.IsEnabled == true)
                {
                    // Provide HTML ID so metamodel changes can be applied.
                    MVCViewElementNodeIdentifier nid = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck);
                    // The name equals the radio button's Id, so later model changes can find the
                    // rendered element by its HTML id.
                    nid.Name = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.NodeId = nid;
                }
            }
            
        }
        /// <summary>
        /// Initializes Element <c>tdComplianceWorksValueFieldCell</c>.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellElement()
        {
            // Same build-once guard as the other initializers, so repeated calls reuse the
            // existing cell and its table.
            if (_tdComplianceWorksValueFieldCell == null)
            {
                _tdComplianceWorksValueFieldCell = new MVCViewTableCell();
                _tdComplianceWorksValueFieldCell.Controller = this;
                _tdComplianceWorksValueFieldCell.Id = "tdComplianceWorksValueFieldCell";
                
               
                // Takes the row field's current value, so the row must be initialized before this
                // cell for the parent link to be set.
                _tdComplianceWorksValueFieldCell.ParentElement = _trComplianceWorksValueRow;

                _tdComplianceWorksValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table subtree is fully built before it is added, so the cell never holds a
                // null child.
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement();
                _tdComplianceWorksValueFieldCell.ChildElements.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTable);
                
            }

            
        }
        #endregion
        #region Table Element Definitions
        /// <summary>
        /// Builds the nested table under the field cell, which holds the row with the numeric box.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement()
        {
            // Skips all setup if the table already exists, leaving its visibility delegate and row
            // as first set.
            if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTable == null)
            {
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable = new MVCViewTable();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.Controller = this;
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable";
                 
                // Visible only when both nullable flags have a value and are true, and the
                // delegate re-reads the model on each evaluation. For example, Quality true with
                // ValueCheck null or false gives false, so the numeric field hides until the radio
                // button's value is true. FinancialSettings and CurrentNotice are dereferenced
                // unchecked.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.Value == true; });
                
                // Links back to the field cell, which must be built before this table for the link
                // to be set.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ParentElement = _tdComplianceWorksValueFieldCell;

                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                // The row is built before it is added, so the table's child list never holds null.
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ChildElements.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1);
          
            }

            
        }
        #endregion
        #region Table Element Definitions
        /// <summary>
        /// Builds the table's single row and fills its two cells in order.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element()
        {
            // If the row already exists, neither cell initializer is called again from here.
            if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 == null)
            {
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 = new MVCViewTableRow();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Controller = this;
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1";
                
                
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable;

                // Rows hold their children in a Cells collection rather than ChildElements, unlike
                // cells, divs and tables.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells = new MVCViewTableCellCollection();
               
                // Cell 1 is built and added before cell 2, and this order sets the column order of
                // the row.
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1);
                
                // Cell 2 is built after cell 1 and added as the second column.
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2);
                
             
            }

            
        }
        #endregion
        #region Table Cell Element Definitions
        /// <summary>
        /// Builds the first cell, which wraps the numeric box.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element()
        {
            // Guard again: an existing cell keeps its current child list unchanged.
            if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 = new MVCViewTableCell();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.Controller = this;
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell1";
                
                
                // Parent is the row field as it stands now; the row initializer sets that field
                // before calling this method.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1;

                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The numeric box initializer runs first so that the Add below receives the built
                // box, not a null field.
                InitializeComplianceWorksValueFieldElement();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceWorksValueField);
                
            }

            
        }
        #endregion
        #endregion
    }
}
