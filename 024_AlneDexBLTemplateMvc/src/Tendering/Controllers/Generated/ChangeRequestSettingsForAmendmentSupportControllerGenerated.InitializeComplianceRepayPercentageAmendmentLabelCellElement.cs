#pragma warning disable 0108
using System.Collections.Generic;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Processors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Validation;

using AlneDex.CommonBusiness.Mvc.Marketplace;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for ChangeRequestSettingsForAmendmentSupport.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Implementation of Initialize for ComplianceRepayPercentageAmendmentLabelCell.
		/// </summary>
		public virtual void InitializeComplianceRepayPercentageAmendmentLabelCellElement()
		{
			// The null guard makes repeated calls harmless: a second call neither builds a new
			// cell nor registers it again.
			if (_tdComplianceRepayPercentageAmendmentLabelCell == null)
			{
				// ParentElement takes whatever the row field holds right now, so the parent link
				// is null unless the row was assigned before this call.
				_tdComplianceRepayPercentageAmendmentLabelCell = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdComplianceRepayPercentageAmendmentLabelCell",
						ParentElement = _trComplianceRepayPercentageAmendmentRow,
					};
				// The collection must exist before the child is added at the end of this block;
				// the new cell has to be stored in its field before the child call, because the
				// child reads that field as its ParentElement.
				_tdComplianceRepayPercentageAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				// initialize child elements.
				InitializeComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDivElement ();
				// If the div was already built by an earlier call, its own guard skips creation
				// and the existing instance is added here.
				_tdComplianceRepayPercentageAmendmentLabelCell.ChildElements.Add(_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDiv);
				// The string key registers the cell, so lookups by this key reach this instance.
				AddViewElementInstance ("ComplianceRepayPercentageAmendmentLabelCell", _tdComplianceRepayPercentageAmendmentLabelCell);
			}
		}
		/// <summary>
		/// Implementation of Initialize for ComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDiv.
		/// </summary>
		public virtual void InitializeComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDivElement()
		{
			// The same create-once guard applies here; the parent cell field must already be set,
			// which the label cell method does before calling this method.
			if (_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDiv == null)
			{
				// The div is fixed at 160 pixels wide.
				_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDiv = new MVCViewDiv(null)
					{
						Controller = this,
						Id = "tdComplianceRepayPercentageAmendmentLabelCell_divComplianceRepayPercentageAmendmentRBDiv",
						Width = new System.Web.UI.WebControls.Unit("160px"),
						ParentElement = _tdComplianceRepayPercentageAmendmentLabelCell,
					};
				_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				// initialize child elements.
				InitializeComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDivComplianceRepayPercentageAmendmentRBElement ();
				// The radio button is built by the call just above and added as the div's only
				// child.
				_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDiv.ChildElements.Add(_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB);
				AddViewElementInstance ("ComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDiv", _tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDiv);
			}
		}
		/// <summary>
		/// Implementation of Initialize for ComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDivComplianceRepayPercentageAmendmentRB.
		/// </summary>
		public virtual void InitializeComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDivComplianceRepayPercentageAmendmentRBElement()
		{
			if (_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same label.
				var labelText = new StringValueWrapper("% of advance payment");
				// The constructor argument is the business line path joined to the element Id used
				// below.
				_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB = new MVCViewRadioButton ("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceRepayPercentageAmendmentLabelCell_divComplianceRepayPercentageAmendmentRBDiv_rdbComplianceRepayPercentageAmendmentRB")
					{
						Controller = this,
						Id = "tdComplianceRepayPercentageAmendmentLabelCell_divComplianceRepayPercentageAmendmentRBDiv_rdbComplianceRepayPercentageAmendmentRB",
						Name = "ComplianceRepayPercentageAmendmentRB",
						ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck,
						IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.IsEnabled && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value,
						ParentElement = _tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDiv,
						HelpText = labelText,
						Title = labelText,
						Text = labelText,
						Value = new StringValueWrapper("true"),
					};
				// This block runs only when Text holds a StringFormatValueWrapper. Each format
				// value becomes an entry whose property is empty. A missing value becomes an empty
				// string, so values "5" and a missing one serialize as two entries with values "5"
				// and "".
				if (this._tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB.Text is StringFormatValueWrapper)
				{
					var sentenceString = new List<object>();
					var stringFormat = this._tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB.Text as StringFormatValueWrapper;
					foreach (var v in stringFormat.Values)
					{
						sentenceString.Add(new { property = string.Empty, value = v.HasValue ? v.Value : string.Empty });
					}
					this._tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceString);
				}
				// A click posts back by AJAX to the ComplianceRepayPercentageChanged action of
				// this controller's area and controller. The form is submitted with the request
				// and is blocked while the request runs.
				_tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = AreaName, ControllerName = ControllerName,BypassFormSubmit = false,ActionName = "ComplianceRepayPercentageChanged",UseAjax = true,BlockForm = true});
				// Each level of the model path is checked before it is used, so the node id is set
				// only when the amendment, its financial settings and an enabled check node all
				// exist.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck);
					// The identifier name matches the radio button's Id, which ties the model node
					// to this element.
					identifier.Name = "tdComplianceRepayPercentageAmendmentLabelCell_divComplianceRepayPercentageAmendmentRBDiv_rdbComplianceRepayPercentageAmendmentRB";
					Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.NodeId = identifier;
				}
				// The key names the same action that the click trigger posts to, and the radio
				// button is passed along with it.
				GetServiceActionConfiguration(new List<string> {"ChangeRequestSettingsForAmendmentSupport.ComplianceRepayPercentageChanged"}, _tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB);
				// Registration happens last, after the trigger and configuration are attached.
				AddViewElementInstance ("ComplianceRepayPercentageAmendmentLabelCellComplianceRepayPercentageAmendmentRBDivComplianceRepayPercentageAmendmentRB", _tdComplianceRepayPercentageAmendmentLabelCellDivComplianceRepayPercentageAmendmentRBDivRdbComplianceRepayPercentageAmendmentRB);
			}
		}
		/// <summary>
		/// Implementation of Initialize for ComplianceRepayPercentageAmendmentFieldCell.
		/// </summary>
		public virtual void InitializeComplianceRepayPercentageAmendmentFieldCellElement()
		{
			// This guard works the same way as the label cell's: one build, one registration.
			if (_tdComplianceRepayPercentageAmendmentFieldCell == null)
			{
				// This cell shares the row parent with the label cell, so both become siblings
				// under the same row field.
				_tdComplianceRepayPercentageAmendmentFieldCell = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdComplianceRepayPercentageAmendmentFieldCell",
						ParentElement = _trComplianceRepayPercentageAmendmentRow,
					};
				_tdComplianceRepayPercentageAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				// initialize child elements.
				InitializeComplianceRepayPercentageAmendmentFieldElement ();
				// The field element is expected to be set by the call just above, or by an earlier
				// call to that method.
				_tdComplianceRepayPercentageAmendmentFieldCell.ChildElements.Add(_nbxComplianceRepayPercentageAmendmentField);
				AddViewElementInstance ("ComplianceRepayPercentageAmendmentFieldCell", _tdComplianceRepayPercentageAmendmentFieldCell);
			}
		}
	}
}
#pragma warning restore 0108
