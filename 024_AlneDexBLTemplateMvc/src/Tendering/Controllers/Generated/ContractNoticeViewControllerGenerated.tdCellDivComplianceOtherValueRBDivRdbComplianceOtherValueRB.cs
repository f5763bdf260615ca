/*
 * Lazily builds one branch of a view element tree for a contract notice. The branch is a 160px div
 * holding a read-only radio button bound to the notice's ComplianceOtherValueCheck, plus a cell
 * holding a table whose first row carries a numeric box. Each Initialize method acts only when its
 * field is still null, so repeated calls reuse the same element. Each method stores its new
 * element in its field before building children, because every child sets its ParentElement from
 * that field. Visibility and values are delegates over Model, so they read the model when
 * evaluated, not when the tree is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    //View that was used to generate this class: Tendering/ContractNoticeView.cshtml
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
		/// <summary>
		/// Radio button that sits inside the div; it is created by the radio button initializer and
		/// added as the div's only child.
		/// </summary>
		protected MVCViewRadioButton _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB;
		protected MVCViewTable _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable;
		protected MVCViewTableRow _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1;
		protected MVCViewTableCell _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1;
		/// <summary>
		/// Numeric box placed in the first cell of the table's first row; it is built by
		/// InitializeComplianceOtherValueFieldElement.
		/// </summary>
		protected MvcViewNumericBox _nbxComplianceOtherValueField;
		protected MVCViewTableCell _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2;
		
        /// <summary>
        /// Builds the div under _tdComplianceOtherValueRBCell and then its radio button child; a
        /// second call does nothing once the field is set.
        /// </summary>
        public virtual void InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivElement()
        {
            if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv == null)
            {
                var mVCViewDiv = new MVCViewDiv();
                mVCViewDiv.Controller = this;
                mVCViewDiv.Id = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv";
                mVCViewDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                mVCViewDiv.ParentElement = _tdComplianceOtherValueRBCell;
                // The field must be set before the child initializer runs, or the radio button
                // would take a null ParentElement.
                _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv = mVCViewDiv;
				_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRBElement();
				// The radio button field was just filled by the call above, unless it already
				// existed, in which case the existing instance is added.
				_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv.ChildElements.Add(_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB);
            }
        }

        public virtual void InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRBElement()
        {
            if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB == null)
            {
				var rdbComplianceOtherValueRB_text = new StringValueWrapper("Value of the warranty");
				// The same wrapper instance below serves as help text, title and label, so all
				// three show the same string.
				var mVCViewRadioButton = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB");
				mVCViewRadioButton.Controller = this;
				mVCViewRadioButton.Id = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB";
				mVCViewRadioButton.Name = "ComplianceOtherValueRB";
				// The delegate dereferences CurrentNotice.Value and FinancialSettings.Value each
				// time it is read, so both must hold values whenever the bound node is read.
				mVCViewRadioButton.ValueNode = () => {
					return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck;
				};
				// The button renders disabled, so the user sees the choice but cannot toggle it
				// here.
				mVCViewRadioButton.IsEnabled = false;
				mVCViewRadioButton.ParentElement = _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv;
				mVCViewRadioButton.HelpText = rdbComplianceOtherValueRB_text;
				mVCViewRadioButton.Title = rdbComplianceOtherValueRB_text;
				mVCViewRadioButton.Text = rdbComplianceOtherValueRB_text;
				// Selecting this button posts the string "true" under the shared name
				// ComplianceOtherValueRB.
				mVCViewRadioButton.Value = new StringValueWrapper("true");
				_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB = mVCViewRadioButton;
				// When the label is a format wrapper, its argument values are also sent to the
				// page so the client can rebuild the sentence.
				if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var labelSentence = _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text as StringFormatValueWrapper;
					foreach (var label in labelSentence.Values)
					{
						// Each value becomes an object with an empty Name and either its value or
						// an empty string; for example, values with and without a value give
						// entries with Value set to the first value and to an empty string.
						sentenceValues.Add(new { 									
							Name = string.Empty, 
							Value = label.HasValue ? label.Value : string.Empty });
					}
					
					_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}

				// Every step of the chain is checked, so a missing notice, missing settings or a
				// null or disabled check leaves the model untouched.
				if (Model.CurrentNotice.HasValue && 
			        Model.CurrentNotice.Value.FinancialSettings.HasValue && 
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck != null &&
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.IsEnabled)
				{
					// Tags the model node with the radio button's Id, tying the node to the
					// element on the page.
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck);
					nodeId.Name = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.NodeId = nodeId;
				}
            }
        }

        /// <summary>
        /// Builds the cell under _trComplianceOtherValueRow and, through the next initializer, the
        /// table inside it.
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellElement()
        {
            if (_tdComplianceOtherValueFieldCell == null)
            {
                var mVCViewTableCell = new MVCViewTableCell();
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "tdComplianceOtherValueFieldCell";
                mVCViewTableCell.ParentElement = _trComplianceOtherValueRow;
                _tdComplianceOtherValueFieldCell = mVCViewTableCell;
				_tdComplianceOtherValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement();
				_tdComplianceOtherValueFieldCell.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable);
            }
        }

        /// <summary>
        /// Builds the table that holds the value input and hangs it under the field cell.
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement()
        {
            if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable == null)
            {
                var mVCViewTable = new MVCViewTable();
                mVCViewTable.Controller = this;
                mVCViewTable.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable";
                // Shown only when ComplianceOther and ComplianceOtherValueCheck both have values
                // and are both true; for example, ComplianceOther true with the check false gives
                // false and hides the table.
                mVCViewTable.IsVisible = new DelegateValueWrapper<bool?>(() => {
					return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValueCheck.Value.Value;
                });
                mVCViewTable.ParentElement = _tdComplianceOtherValueFieldCell;
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable = mVCViewTable;
				// The table is assigned to its field before its row is built, so the row's
				// ParentElement points to this table.
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1);
            }
        }

        /// <summary>
        /// Rows keep their children in Cells rather than ChildElements.
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element()
        {
            if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 == null)
            {
                var mVCViewTableRow = new MVCViewTableRow();
                mVCViewTableRow.Controller = this;
                mVCViewTableRow.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1";
                mVCViewTableRow.ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable;
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 = mVCViewTableRow;
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1);
				// Cells are added in call order, so Cell1 with the numeric box comes before Cell2.
				InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Builds the first cell and puts the numeric box into it.
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element()
        {
            if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 == null)
            {
                var mVCViewTableCell = new MVCViewTableCell();
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1";
                mVCViewTableCell.ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1;
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 = mVCViewTableCell;
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The numeric box field is read right after this call, so that initializer must
				// leave it set.
				InitializeComplianceOtherValueFieldElement();
				_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceOtherValueField);
            }
        }
    }
}
