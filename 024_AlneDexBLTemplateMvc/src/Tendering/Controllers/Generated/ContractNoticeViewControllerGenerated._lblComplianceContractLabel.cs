//---------------------- Do not delete these comments (used to maintain user code) ----------------------

// ReSharper disable CheckNamespace
using System.Collections.Generic;
using System.Security.Principal;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Forms;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Navigation;
using AlneDex.CommonBusiness.Mvc.Sessions;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.CommonBusiness.Services.Contracts.Responses;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
// ReSharper restore CheckNamespace

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	partial class ContractNoticeViewControllerGenerated
	{

		#region Element Fields

		/// <summary>
		/// Builds, on first request, the view elements for the compliance-contract part of the
		/// contract notice's financial settings table: a read-only checkbox, a label with its field
		/// cell, a validation cell, and a percentage row that holds six cells. Each Initialize
		/// method creates its element only while the backing field is still null, so repeated calls
		/// reuse one instance for the life of the controller. Parent methods create themselves,
		/// then call the child initializers and add the results in display order. Visibility and
		/// values are wrapped in delegates, so they are read from the model when the view uses
		/// them, not when the element is built.
		/// </summary>
		protected MVCViewLabel _lblComplianceContractLabel;

		protected MVCViewTableRow _trComplianceContractPercentageRow;

		protected MVCViewTableCell _trComplianceContractPercentageRowTdEmptyCell1;

		protected MVCViewTableCell _tdComplianceContractPercentageRBCell;

		protected MVCViewTableCell _tdComplianceContractPercentageFieldCell;

		protected MVCViewTableCell _tdComplianceContractStartDateLabelCell;

		protected MVCViewTableCell _tdComplianceContractStartDateFieldCell;

		protected MVCViewTableCell _trComplianceContractPercentageRowTdCell3;

		#endregion

        /// <summary>
        /// Initialize the ComplianceContractCB element.
        /// </summary>
        public virtual void InitializeComplianceContractCBElement()
        {
            // The null guard makes this idempotent: a second call keeps the existing checkbox and
            // its settings untouched.
            if (_chkComplianceContractCB == null)
            { 
				// One empty wrapper instance is shared by HelpText and Title, so both show the
				// same empty text.
				var textValueWrapper = new StringValueWrapper("");

				// ValueNode is a lambda, so the ComplianceContract node is looked up each time the
				// value is read, not captured here; IsEnabled false makes the checkbox read-only.
				_chkComplianceContractCB = new MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceContractCB")
				{
						Controller = this,
						Id = "chkComplianceContractCB",
						Name = "chkComplianceContractCB",
						ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract,
                        IsEnabled = false,
						ParentElement = _tdComplianceContractLabelCell,
						HelpText = textValueWrapper,
						Title = textValueWrapper
				};
            
				// The node is tagged only when the whole chain is present and ComplianceContract
				// is enabled; otherwise its NodeId is left as it was.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.IsEnabled)
                {
					// The identifier wraps the model node and carries the same name as the
					// checkbox, which ties that model node to this element.
					INodeIdentifier originalNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract)
					{
						Name = "chkComplianceContractCB"
					};

                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.NodeId = originalNodeId;
                }
			}
        }

        /// <summary>
        /// Initialize the ComplianceContractFieldCell element.
        /// </summary>
        public virtual void InitializeComplianceContractFieldCellElement()
        {
            if (_tdComplianceContractFieldCell == null)
			{
				_tdComplianceContractFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceContractFieldCell",
					CssClass = "Field",
					ParentElement = _trComplianceContractRow,
					ColumnSpan = new IntValueWrapper(4)
				};
				
				// The collection must exist before the label is added below.
				_tdComplianceContractFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This cell is assigned before the label is initialized, so the label's
				// ParentElement picks up this cell rather than null.
				InitializeComplianceContractLabelElement();
				_tdComplianceContractFieldCell.ChildElements.Add(_lblComplianceContractLabel);

				_tdComplianceContractFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
        }

        /// <summary>
        /// Initialize the ComplianceContractLabel element.
        /// </summary>
        public virtual void InitializeComplianceContractLabelElement()
        {
            // Same create-once guard as the other elements; the caption text is fixed.
            if (_lblComplianceContractLabel == null)
            { 
				var textValueWrapper = new StringValueWrapper("Contract Compliance");

				_lblComplianceContractLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceContractLabel")
				{
						Controller = this,
						Id = "lblComplianceContractLabel",
						ParentElement = _tdComplianceContractFieldCell,
						HelpText = textValueWrapper,
						Title = textValueWrapper,
						Text = textValueWrapper
				};
            
				// Only a format wrapper gets the extra attribute; a plain text wrapper leaves
				// Attributes unchanged.
				if(_lblComplianceContractLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<dynamic>();
					var formatWrapper = _lblComplianceContractLabel.Text as StringFormatValueWrapper;
                
					// One entry is built per format value, keeping their order.
					foreach(var text in formatWrapper.Values)
					{
						// Each entry has an empty Identifier, and a value with no content becomes
						// an empty string, so the list length always matches Values.
						sentenceValues.Add(new { Identifier = string.Empty, Text = text.HasValue ? text.Value : string.Empty });
					}

					   // For example, values "a" and one without content serialize to two objects,
					   // Text "a" and Text "", stored in data-sentencevalues for client-side use.
					   _lblComplianceContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				
			};
		}

        /// <summary>
        /// Initialize the ComplianceContractRowCell3 element.
        /// </summary>
        public virtual void InitializeComplianceContractRowCell3Element()
        {
            // This cell belongs to the compliance-contract row, not the percentage row, and
            // carries the Validation CSS class.
            if (_trComplianceContractRowTdCell3 == null)
			{
				_trComplianceContractRowTdCell3 = new MVCViewTableCell()
				{
						Controller = this,
						Id = "trComplianceContractRow_tdCell3",
						CssClass = "Validation",
						ParentElement = _trComplianceContractRow
				};
			}
        }

        /// <summary>
        /// Initialize the ComplianceContractPercentageRow element.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageRowElement()
        {
            if (_trComplianceContractPercentageRow == null)
			{
				// IsVisible is a delegate, so it is evaluated whenever visibility is read. The row
				// shows only when Warranties, Compliance and ComplianceContract all hold true;
				// then, if WarrantiesByLotsGroupsStages has a value, the row shows only when that
				// value is false, and with no value it shows. Example: all three true and
				// WarrantiesByLotsGroupsStages true gives false, so the row is hidden.
				// CurrentNotice and FinancialSettings are read without a HasValue check, so they
				// are expected to have values whenever this is evaluated.
				_trComplianceContractPercentageRow = new MVCViewTableRow()
				{
						Controller = this,
						Id = "trComplianceContractPercentageRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value.Value ? (Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true) : false),
						ParentElement = _tblFinancialSettingsTable
				};

				// The cells collection must exist before the cells are added.
				_trComplianceContractPercentageRow.Cells = new MVCViewTableCellCollection();

				// Each initializer runs before its Add so the field is non-null when added. The
				// row field is already set, so child cells that name it as ParentElement get this
				// row. The Add order fixes the column order: empty cell, radio-button cell,
				// percentage field, start-date label, start-date field, validation cell.
				InitializeComplianceContractPercentageRowEmptyCell1Element();
				_trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdEmptyCell1);
				InitializeComplianceContractPercentageRBCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageRBCell);
				InitializeComplianceContractPercentageFieldCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageFieldCell);
				InitializeComplianceContractStartDateLabelCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateLabelCell);
				InitializeComplianceContractStartDateFieldCellElement();
				_trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateFieldCell);
				InitializeComplianceContractPercentageRowCell3Element();
				_trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdCell3);
			}
        }

        /// <summary>
        /// Initialize the ComplianceContractPercentageRowEmptyCell1 element.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageRowEmptyCell1Element()
        {
            // The first column of the percentage row stays empty but uses the Label CSS class, so
            // it lines up with the label column of the other rows.
            if (_trComplianceContractPercentageRowTdEmptyCell1 == null)
			{
				_trComplianceContractPercentageRowTdEmptyCell1 = new MVCViewTableCell()
				{
						Controller = this,
						Id = "trComplianceContractPercentageRow_tdEmptyCell1",
						CssClass = "Label",
						ParentElement = _trComplianceContractPercentageRow
				};
			}
        }
	}
}
