/*
 * Builds part of a page's view-element tree on demand, one element per method. Each Initialize
 * method does nothing if its backing field is already set; otherwise it creates the control,
 * stores it in that field, builds and attaches its children, and registers it under a string key
 * with AddViewElementInstance. The radio button is bound to ComplianceWorksValueCheck and posts
 * back by Ajax to ComplianceWorksValueChanged. The field cell holds a table, shown only while both
 * ComplianceWorksQuality and ComplianceWorksValueCheck are true, whose one row has two cells. Each
 * child reads its parent's field when it is created, so a parent has to be built before its
 * children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using System.ServiceModel;
	using System.Collections.Generic;
	using System.Web;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services.Contracts.Entities;
	using Fenlalio.CommonLibrary.Services.Contracts.Filtering;
	using Fenlalio.CommonLibrary.Services.Contracts.Messages;
	using Fenlalio.ReferenceData.Mvc.Client;
	using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
	using Newtonsoft.Json;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// The parent div field is read when this runs, so that div should already be initialized;
		/// otherwise ParentElement is left null.
		/// </summary>
		public virtual void InitializeComplianceWorksValueAmendmentRBCellComplianceWorksValueAmendmentRBDivComplianceWorksValueAmendmentRBElement()
		{
			if(_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDivRdbComplianceWorksValueAmendmentRB == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper lComplianceWorksValueAmendmentRBHelpTextWrapper = new StringValueWrapper("Value of the warranty");
				// ValueNode is a lambda, but IsEnabled is computed once here, so later model
				// changes do not re-enable or disable the button. A null ComplianceWorksQuality
				// counts as false. Submitting the button sends the value "true".
				var lLocalControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceWorksValueAmendmentRBCell_divComplianceWorksValueAmendmentRBDiv_rdbComplianceWorksValueAmendmentRB")
				{
					Controller = this,
					Id = "tdComplianceWorksValueAmendmentRBCell_divComplianceWorksValueAmendmentRBDiv_rdbComplianceWorksValueAmendmentRB",
					Name = "ComplianceWorksValueAmendmentRB",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck,
					IsEnabled = (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck.IsEnabled && 
							(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true)),
					ParentElement = _tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDiv,
					HelpText = lComplianceWorksValueAmendmentRBHelpTextWrapper,
					Title = lComplianceWorksValueAmendmentRBHelpTextWrapper,
					Text = lComplianceWorksValueAmendmentRBHelpTextWrapper,
					Value = new StringValueWrapper("true"),
				};
				_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDivRdbComplianceWorksValueAmendmentRB = lLocalControl;
				// This branch runs only when Text is a format wrapper. Its argument values are
				// then written to the data-sentencevalues attribute as a list of pairs with empty
				// keys, and unset values become empty strings. For example, the values "A" and an
				// unset one give [{Key:"",Value:"A"},{Key:"",Value:""}].
				if(_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDivRdbComplianceWorksValueAmendmentRB.Text is StringFormatValueWrapper)
				{
					var lData = new List<object>();
					var lSentenceWrapper = _tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDivRdbComplianceWorksValueAmendmentRB.Text as StringFormatValueWrapper;
					foreach(var lValueWrapper in lSentenceWrapper.Values)
					{
						lData.Add(new { Key = string.Empty, Value = lValueWrapper.HasValue ? lValueWrapper.Value : string.Empty });
					}
					lLocalControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lData);
				}
				// A click posts back by Ajax to ComplianceWorksValueChanged on this controller's
				// area and controller name. The form is blocked while the request runs and is
				// still submitted, because BypassFormSubmit is false.
				lLocalControl.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceWorksValueChanged", UseAjax = true, BlockForm = true});
				// Unlike IsEnabled above, this test checks each level of the model path for a
				// value before use. Only an enabled check node is stamped with a NodeId, whose
				// name equals the control's Id, which links the model node to this element.
				if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck != null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck.IsEnabled)
				{
					var lNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck);
					lNodeIdentifier.Name = "tdComplianceWorksValueAmendmentRBCell_divComplianceWorksValueAmendmentRBDiv_rdbComplianceWorksValueAmendmentRB";
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck.NodeId = lNodeIdentifier;
				}
				// The key names the same action as the click trigger and is passed together with
				// the control it applies to.
				GetServiceActionConfiguration(new string[]{"ChangeRequestSettingsForAmendmentSupport.ComplianceWorksValueChanged"}, lLocalControl);
				// The registration key has no "td"/"div"/"rdb" prefixes, so it differs from the
				// control's Id.
				AddViewElementInstance("ComplianceWorksValueAmendmentRBCellComplianceWorksValueAmendmentRBDivComplianceWorksValueAmendmentRB", lLocalControl);
			}
		}
		
		/// <summary>
		/// The cell's parent is whatever _trComplianceWorksValueAmendmentRow holds at call time, so
		/// the row should be initialized first.
		/// </summary>
		public virtual void InitializeComplianceWorksValueAmendmentFieldCellElement()
		{
			if(_tdComplianceWorksValueAmendmentFieldCell == null)
			{
				var lLocalControl = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceWorksValueAmendmentFieldCell",
					ParentElement = _trComplianceWorksValueAmendmentRow,
				};
				// The field is assigned before the table initializer runs because the table reads
				// _tdComplianceWorksValueAmendmentFieldCell as its ParentElement; swapping these
				// steps would leave the table without a parent.
				_tdComplianceWorksValueAmendmentFieldCell = lLocalControl;
				// The collection must exist before the child is added to it.
				_tdComplianceWorksValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTableElement();
				_tdComplianceWorksValueAmendmentFieldCell.ChildElements.Add(_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTable);
				AddViewElementInstance("ComplianceWorksValueAmendmentFieldCell", lLocalControl);
			}
		}
		public virtual void InitializeComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTableElement()
		{
			if(_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTable == null)
			{
				// IsVisible is a delegate that is re-evaluated on each read, so visibility follows
				// the model as it changes. For example, with quality true and the check unset, the
				// conditional yields false and the table is hidden; it shows only when both are
				// true.
				var lLocalControl = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tdComplianceWorksValueAmendmentFieldCell_tblComplianceWorksValueAmendmentTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue) && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality != null) && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true) && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck.HasValue ? Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck.Value == true : false))),
					ParentElement = _tdComplianceWorksValueAmendmentFieldCell,
				};
				// Stored before the row is built because the row reads this field as its parent.
				_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTable = lLocalControl;
				_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTableRow1Element();
				_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTable.ChildElements.Add(_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1);
				AddViewElementInstance("ComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTable", lLocalControl);
			}
		}
		/// <summary>
		/// Builds the table's single row with its two cells.
		/// </summary>
		public virtual void InitializeComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTableRow1Element()
		{
			if(_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1 == null)
			{
				var lLocalControl = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdComplianceWorksValueAmendmentFieldCell_tblComplianceWorksValueAmendmentTable_trRow1",
					ParentElement = _tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTable,
				};
				// Stored first so both cell initializers can read this row as their parent.
				_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1 = lLocalControl;
				// Cells are added in order, Cell1 then Cell2, which fixes their position in the
				// row.
				_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTableRow1Cell1Element();
				_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1.Cells.Add(_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1TdCell1);
				InitializeComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTableRow1Cell2Element();
				_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1.Cells.Add(_tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1TdCell2);
				AddViewElementInstance("ComplianceWorksValueAmendmentFieldCellComplianceWorksValueAmendmentTableRow1", lLocalControl);
			}
		}
	}
}
