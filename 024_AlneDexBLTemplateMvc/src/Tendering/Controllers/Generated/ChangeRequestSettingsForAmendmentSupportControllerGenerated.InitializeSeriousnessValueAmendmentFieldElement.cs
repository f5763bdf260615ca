/*
 * Builds two view elements on demand: a currency numeric box bound to the current amendment's
 * seriousness value, and a table cell that holds a child text element. Each initializer first
 * checks its backing field for null, so repeated calls leave the existing element alone. Each one
 * wires the new element to this controller and to its parent element, then registers it under a
 * string key through AddViewElementInstance. The parent is read from a field at construction time,
 * so the parent's own initializer has to run first or ParentElement is set to null.
 */
using System.Web;
using System.Xml.XPath;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Reports;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ModelState;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;


using Fenlalio.CommonLibrary.MvcLib.Workflows;

using Fenlalio.CommonLibrary.MvcLib.Translation;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Authentication;




using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Models;

using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Common;

using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Entities.Common;

using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;

using AlneDex.Archive.Client.Entities;

using AlneDex.BLTemplate.Mvc.Tendering;

using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;

using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Serves as a base-class for all controllers
	/// added to the project, that represent views related
	/// to the ChangeRequestSettingsForAmendment business type
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> 
	{
		/// <summary>
		/// Initializes the <see cref="_nbxSeriousnessValueAmendmentField"/> instance for the view
		/// </summary>
		public virtual void InitializeSeriousnessValueAmendmentFieldElement()
		{
			if(_nbxSeriousnessValueAmendmentField == null)
			{
				// One empty wrapper instance is shared as both HelpText and Title of the box.
				var relatedElementForElementExpression = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads the model each time it is invoked, while
				// Value is assigned once below. IsEnabled is fixed at creation. It is true only
				// when the seriousness value is enabled and AdvancedContractManagementExpired
				// holds false. With no value the ternary yields false, and with true it yields
				// !true, so both cases disable the box.
				_nbxSeriousnessValueAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxSeriousnessValueAmendmentField")
				{ Controller = this, Id = "nbxSeriousnessValueAmendmentField", Name = "nbxSeriousnessValueAmendmentField", ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue, CssClass = "WidthPixel150 AlignRight", IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.IsEnabled && (Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false), ParentElement = _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell1, HelpText = relatedElementForElementExpression, Title = relatedElementForElementExpression };
				_nbxSeriousnessValueAmendmentField.MaskType = NumberDataMask.Currency;
				_nbxSeriousnessValueAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue;
				// A minimum is copied only when the model supplies one. Otherwise MinValue keeps
				// whatever the numeric box starts with.
				if(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.MinValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.MinValue.HasValue)
				{
					_nbxSeriousnessValueAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.MinValue;
				}
				// Unlike the minimum, a missing maximum is replaced by a fixed upper bound rather
				// than being left unset.
				if(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.MaxValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.MaxValue.HasValue)
				{
					_nbxSeriousnessValueAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.MaxValue;
				}
				else
				{
					_nbxSeriousnessValueAmendmentField.MaxValue = new LongValueWrapper(9999999999);
				}
				// Two fixed decimal digits with negatives disallowed. Under these settings an
				// entry such as 5 is handled as a non-negative amount with exactly two decimals.
				_nbxSeriousnessValueAmendmentField.DecimalDigits = new ShortValueWrapper(2);
				_nbxSeriousnessValueAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxSeriousnessValueAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// The node link is made only when the amendment and its financial settings both
				// have values and the seriousness value exists and is enabled. A disabled field
				// gets no NodeId from this method.
				if(Model.CurrentAmendment.Value.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.IsEnabled)
				{
					// The identifier wraps the model node and carries the element's name, tying
					// that model value to this box.
					MVCViewElementNodeIdentifier node = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue);
					node.Name = "nbxSeriousnessValueAmendmentField";
					Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue.NodeId = node;
				}
				// Registration happens only inside the null check, so the key is added once per
				// built element.
				AddViewElementInstance("SeriousnessValueAmendmentField", _nbxSeriousnessValueAmendmentField);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2"/> instance for the view
		/// </summary>
		public virtual void InitializeSeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Cell2Element()
		{
			// The same once-only pattern as the numeric box: a non-null field means the cell
			// already exists and nothing is rebuilt.
			if(_tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2 == null)
			{
				_tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tdSeriousnessValueAmendmentFieldCell_tblSeriousnessValueAmendmentTable_trRow1_tdCell2", ParentElement = _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1 };
				// A fresh child collection is created here, so any children assigned before this
				// point are discarded. The collection must exist before the Add below.
				_tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize the child MVC elements
				InitializeSeriousnessValueAmendmentCurrencyP3GenElement();
				// The child initializer runs first, so this Add reads the field as that call left
				// it. The order between the two lines matters.
				_tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2.ChildElements.Add(_txtSeriousnessValueAmendmentCurrencyP3Gen);
				// The cell is registered after its child has been added, so the registered element
				// already contains that child.
				AddViewElementInstance("SeriousnessValueAmendmentFieldCellSeriousnessValueAmendmentTableRow1Cell2", _tdSeriousnessValueAmendmentFieldCellTblSeriousnessValueAmendmentTableTrRow1TdCell2);
			}
		}
	}
}
