/*
 * Builds, on demand, the view elements for part of an opportunity detail page's financial settings
 * table: a read-only date box for the compliance goods start date, a validation cell, and the
 * compliance goods value row with its cells and nested div. Each initializer runs only while its
 * backing field is null, then creates the element with Controller set to this and a ParentElement
 * taken from a field that another initializer fills. Container initializers create their child
 * collection, call each child's initializer and add the child's field, so the call order sets the
 * order of the children. Elements read Model.CurrentNotice and its FinancialSettings, some at
 * build time and some through delegates evaluated later.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	#region Using Directives
	
	using System;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Utilities;
	using Fenlalio.CommonLibrary.Validation;
	using Fenlalio.CommonLibrary.Communication;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.Security;
	using System.Net.Mail;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.Configuration;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.Web;
	using StarterSTSLib;
	using Fenlalio.CommonLibrary.MvcBase.ViewModels;
	using Fenlalio.CommonLibrary.MvcBase.Validation;
	using System.Xml.Serialization;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.ServiceProvider;
	using Fenlalio.CommonLibrary.MvcBase.Exceptions;
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using System.Web.UI.HtmlControls;
	using Fenlalio.CommonLibrary.MetaModels;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	#endregion

	
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
		public virtual void InitializeComplianceGoodsStartDateBoxElement()
		{
			// The null check makes repeated calls do nothing, so the box and its node identifier
			// are created once per controller instance.
			if (_dtmbComplianceGoodsStartDateBox == null)
			{
				var _defaultStringValueWrapper = new StringValueWrapper(@"");
				var local = this;
				// ValueNode is a delegate that reads the node whenever it is evaluated, while
				// Value and TimeZoneCode are read once, here. IsEnabled false keeps the box
				// read-only, and HelpText and Title share one wrapper instance.
				var _dtmbComplianceGoodsStartDateBoxLocal = _dtmbComplianceGoodsStartDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceGoodsStartDateBox")
				{
					Controller = this,
					Id = "dtmbComplianceGoodsStartDateBox",
					Name = "dtmbComplianceGoodsStartDateBox",
					ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate,
					IsEnabled = false,
					ParentElement = _tdComplianceGoodsStartDateFieldCell,
					HelpText = _defaultStringValueWrapper,
					Title = _defaultStringValueWrapper,
					Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate,
					TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone,
				};
				local._dtmbComplianceGoodsStartDateBox = _dtmbComplianceGoodsStartDateBox;
				// The label is attached after construction, so _lblComplianceGoodsStartDateLabel
				// must already be built to be linked here.
				_dtmbComplianceGoodsStartDateBoxLocal.AssociatedLabel = _lblComplianceGoodsStartDateLabel;
				// ValidateWorkingHours is called once, at initialization, and its result is
				// wrapped as a fixed boolean. Later changes to the model do not re-run it.
				_dtmbComplianceGoodsStartDateBoxLocal.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceGoodsStartDateBoxLocal, "Model_CurrentNotice_FinancialSettings_ComplianceGoodsStartDate"));
				// The identifier is attached only when the notice and financial settings both have
				// values, the date node exists and the node is enabled. ReferenceEquals tests for
				// null without going through any overloaded == operator on the node type.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate.IsEnabled)
				{
					// This identifier ties the model node to the box's text input name, with a
					// display label and the label's sentence code, and it is stored on the node as
					// its NodeId.
					var _dtmbComplianceGoodsStartDateBoxIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate)
					{
						Name = "dtmbComplianceGoodsStartDateBox_txt",
						Label = new StringValueWrapper("Warranty Start Date"),
						SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceGoodsStartDateLabel"),
					};
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate.NodeId = _dtmbComplianceGoodsStartDateBoxIdentifier;
				}
			}
		}
		public virtual void InitializeComplianceGoodsPercentageRowCell3Element()
		{
			if (_trComplianceGoodsPercentageRowTdCell3 == null)
			{
				// This is the validation-styled cell of the percentage row. Its ParentElement is
				// whatever _trComplianceGoodsPercentageRow holds at this call.
				_trComplianceGoodsPercentageRowTdCell3 = new MVCViewTableCell /*lang:c#*/ ()
				{
					Controller = this,
					Id = "trComplianceGoodsPercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceGoodsPercentageRow,
				};
			}
		}
		public virtual void InitializeComplianceGoodsValueRowElement()
		{
			if (_trComplianceGoodsValueRow == null)
			{
				var local = this;
				// The row is visible only when Warranties, Compliance and ComplianceGoodsQuality
				// each have a value equal to true. Then, if WarrantiesByLotsGroupsStages has no
				// value, the row shows; otherwise it shows when that inner value is false. For
				// example, true, true, true with by-lots set to true hides the row, and with
				// by-lots set to false shows it. Any of the first three missing or false hides it.
				var _trComplianceGoodsValueRowLocal = _trComplianceGoodsValueRow = new MVCViewTableRow /*lang:c#*/ ()
				{
					Controller = this,
					Id = "trComplianceGoodsValueRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue || this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties == null ? false : this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue || this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance == null ? false : this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue || this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality == null ? false : this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? true : !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : false : false : false),
					ParentElement = _tblFinancialSettingsTable,
				};
				local._trComplianceGoodsValueRow = _trComplianceGoodsValueRow;
				// The field is already assigned in the expression above, so each child initializer
				// below receives this row as its ParentElement. Cells are added in column order:
				// empty label cell, radio cell, value field, end-date label, end-date field and
				// validation cell.
				_trComplianceGoodsValueRowLocal.Cells = new MVCViewTableCellCollection();
				InitializeComplianceGoodsValueRowEmptyCell1Element();
				_trComplianceGoodsValueRow.Cells.Add(_trComplianceGoodsValueRowTdEmptyCell1);
				InitializeComplianceGoodsValueRBCellElement();
				_trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsValueRBCell);
				InitializeComplianceGoodsValueFieldCellElement();
				_trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsValueFieldCell);
				InitializeComplianceGoodsEndDateLabelCellElement();
				_trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsEndDateLabelCell);
				InitializeComplianceGoodsEndDateFieldCellElement();
				_trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsEndDateFieldCell);
				InitializeComplianceGoodsValueRowCell3Element();
				_trComplianceGoodsValueRow.Cells.Add(_trComplianceGoodsValueRowTdCell3);
			}
		}
		public virtual void InitializeComplianceGoodsValueRowEmptyCell1Element()
		{
			if (_trComplianceGoodsValueRowTdEmptyCell1 == null)
			{
				// A label-styled empty cell fills the first column, in line with the label column
				// of the other rows.
				_trComplianceGoodsValueRowTdEmptyCell1 = new MVCViewTableCell /*lang:c#*/ ()
				{
					Controller = this,
					Id = "trComplianceGoodsValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceGoodsValueRow,
				};
			}
		}
		public virtual void InitializeComplianceGoodsValueRBCellElement()
		{
			if (_tdComplianceGoodsValueRBCell == null)
			{
				// The cell holds a div, which in turn holds the radio button element, built by the
				// calls below.
				_tdComplianceGoodsValueRBCell = new MVCViewTableCell /*lang:c#*/ ()
				{
					Controller = this,
					Id = "tdComplianceGoodsValueRBCell",
					ParentElement = _trComplianceGoodsValueRow,
				};
				// The collection must exist before the child is added. The div's initializer sees
				// this cell as its parent because the field is set above.
				_tdComplianceGoodsValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement();
				_tdComplianceGoodsValueRBCell.ChildElements.Add(_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv);
			}
		}
		public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement()
		{
			if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv == null)
			{
				// Unit parses "160px" into a fixed pixel width for the div around the radio
				// button.
				_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv = new MVCViewDiv /*lang:c#*/ ()
				{
					Controller = this,
					Id = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv",
					Width = new Unit /*lang:c#*/ ("160px"),
					ParentElement = _tdComplianceGoodsValueRBCell,
				};
				_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio element is initialized after the div field is set, so its parent link
				// can point at this div.
				InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement();
				_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements.Add(_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB);
			}
		}
	}
}
