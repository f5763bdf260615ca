/*
 * Lazily builds the view elements of a "relate with procedure" screen: an "Add" link that opens a
 * category picker in a modal dialog, and a table row holding a "Type" label, a true/false radio
 * group and an empty validation cell. Each Initialize method creates its element only while its
 * backing field is null, sets the parent reference, attaches child elements and triggers, and
 * registers the result under a key with AddViewElementInstance. Calling
 * InitializeRelateWithProcedureRow3Element builds the whole row, because it calls the cell
 * initializers and they call the initializers of their children. Parent fields that are not set
 * here, such as _tblRelateWithProcedureTable, _trRelateWithProcedureRow2 and
 * _tdRelateWithProceduretdCategoryLink, are read when the child is created, so they need to exist
 * by then. Model is read during construction and by delegates later on.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Args;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelKeys;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.StateManagement.Archive;
using AlneDex.CommonBusiness.Mvc.StateManagement.ProcurementProcedureProfile;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	#region RelateWithProcedureSupportControllerGenerated

	public abstract partial class RelateWithProcedureSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		public virtual void InitializeRelateWithProcedureCategoryCodesLinkElement()
		{
			// The null guard makes a second call do nothing, so each element is built and
			// registered only once per controller instance.
			if (_lnkRelateWithProcedureCategoryCodesLink == null)
			{
				// One wrapper object serves as the help text, the title and the visible text.
				var   _rtext    = new StringValueWrapper("Add");
				RelateWithProcedureSupportControllerGenerated _item    = this;
				_lnkRelateWithProcedureCategoryCodesLink    = new MVCViewLink("BusinessLine.App.RelateWithProcedure.lnkRelateWithProcedureCategoryCodesLink") { Controller = this, Id = "lnkRelateWithProcedureCategoryCodesLink", CssClass = "FenlalioBlueButton ActionLink", ParentElement = _tdRelateWithProceduretdCategoryLink, HelpText = _rtext, Title = _rtext, Text = _rtext, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				// This runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with empty Resources and its value, or an empty string when it
				// has none. The list is serialized into the data-sentencevalues HTML attribute.
				if (_lnkRelateWithProcedureCategoryCodesLink.Text is StringFormatValueWrapper)
				{
					List<object>	_branchData    = new List<object>();
					StringFormatValueWrapper	_format    = _lnkRelateWithProcedureCategoryCodesLink.Text as StringFormatValueWrapper;
					foreach (var _var in _format.Values)
					_branchData.Add(new { Resources = String.Empty, Text = _var.HasValue ? _var.Value : String.Empty });
					_lnkRelateWithProcedureCategoryCodesLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_branchData);
				}
				// A click opens CategoryTreeView/Index in the Categories area in a modal that is
				// 747 wide. Escape does not close it, and its title is shown. The categorization
				// code is sent twice, as categTypeCode and as extraCallBackArgument.
				// hasMultiSelection gets true.ToString(), which is "True". The callback URL is
				// built from the model key and points to RelateWithProcedureSelectCategory on this
				// controller's AREA_NAME and CONTROLLER_NAME.
				_lnkRelateWithProcedureCategoryCodesLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CategoryCodesAcquisitionModal", DialogWidth = 747, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Categories", ControllerName = "CategoryTreeView", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "categTypeCode", Value = this.Model.CategorizationCode }, new MVCViewArgument { Name = "categSelectionRule", Value = new StringValueWrapper("1") }, new MVCViewArgument { Name = "extraCallBackArgument", Value = this.Model.CategorizationCode }, new MVCViewArgument { Name = "hasMultiSelection", Value = new StringValueWrapper(true.ToString()) } }), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RelateWithProcedureSelectCategory") });
				// The link is passed to GetServiceActionConfiguration together with
				// "CategoryTreeView.Index", the action its modal opens, in the same way as the
				// radio group below.
				GetServiceActionConfiguration(new string[]{ "CategoryTreeView.Index" }, _lnkRelateWithProcedureCategoryCodesLink);
				this.AddViewElementInstance("RelateWithProcedureCategoryCodesLink", _lnkRelateWithProcedureCategoryCodesLink);
			}
		}		

		public virtual void InitializeRelateWithProcedureRow2Cell3Element()
		{
			if (_trRelateWithProcedureRow2TdCell3 == null)
			{
				RelateWithProcedureSupportControllerGenerated _item    = this;
				// This cell is sized at 15% and hangs under _trRelateWithProcedureRow2, which is
				// not built in this part. InitializeRelateWithProcedureRow3Element does not use
				// it.
				_trRelateWithProcedureRow2TdCell3   = new MVCViewTableCell(null) { Controller = this, Id = "trRelateWithProcedureRow2_tdCell3", CssClass = "Validation", Width = new System.Web.UI.WebControls.Unit("15%"), ParentElement = _trRelateWithProcedureRow2 };
				this.AddViewElementInstance("RelateWithProcedureRow2Cell3", _trRelateWithProcedureRow2TdCell3);
			}
		}
		public virtual void InitializeRelateWithProcedureRow3Element()
		{
			if (_trRelateWithProcedureRow3 == null)
			{
				RelateWithProcedureSupportControllerGenerated _item    = this;
				// The delegate reads IsVisible from the model node each time visibility is
				// checked, so the row follows the node's current state rather than its state at
				// construction.
				_trRelateWithProcedureRow3    = new MVCViewTableRow(null) { Controller = this, Id = "trRelateWithProcedureRow3", IsVisible = new DelegateValueWrapper<bool?>(() => Model.RelateWithProcedureTypeFromAcquisition.IsVisible), ParentElement = _tblRelateWithProcedureTable };
				_trRelateWithProcedureRow3.Cells    = new MVCViewTableCellCollection();
				// The row field is assigned before the cell initializers run, so their
				// ParentElement = _trRelateWithProcedureRow3 sees the new row. The order of the
				// Add calls sets the column order: label, radio group, validation cell.
				InitializeRelateWithProcedureRow2Cell1Element();
				_trRelateWithProcedureRow3.Cells.Add(_tdRelateWithProcedureRow2Cell1);
				InitializeRelateWithProcedureRow2Cell2Element();
				_trRelateWithProcedureRow3.Cells.Add(_tdRelateWithProcedureRow2Cell2);
				InitializeRelateWithProcedureRow3Cell3Element();
				_trRelateWithProcedureRow3.Cells.Add(_trRelateWithProcedureRow3TdCell3);
				this.AddViewElementInstance("RelateWithProcedureRow3", _trRelateWithProcedureRow3);
			}
		}
		public virtual void InitializeRelateWithProcedureRow2Cell1Element()
		{
			if (_tdRelateWithProcedureRow2Cell1 == null)
			{
				RelateWithProcedureSupportControllerGenerated _item    = this;
				// The parent is Row3 despite the Row2 name. If this runs before the row
				// initializer, ParentElement stays null, and later calls never rebuild the cell.
				_tdRelateWithProcedureRow2Cell1   = new MVCViewTableCell(null) { Controller = this, Id = "tdRelateWithProcedureRow2Cell1", CssClass = "Label", ParentElement = _trRelateWithProcedureRow3 };
				_tdRelateWithProcedureRow2Cell1.ChildElements   = new MVCViewElementCollection<MVCViewElement>();
				InitializeRelateWithProcedureRow2Cell1TypeLabelElement();
				_tdRelateWithProcedureRow2Cell1.ChildElements.Add(_lblRelateWithProcedureRow2Cell1TypeLabel);
				this.AddViewElementInstance("RelateWithProcedureRow2Cell1", _tdRelateWithProcedureRow2Cell1);
			}
		}
		public virtual void InitializeRelateWithProcedureRow2Cell1TypeLabelElement()
		{
			if (_lblRelateWithProcedureRow2Cell1TypeLabel == null)
			{
				// The trailing space in "Type " is part of the displayed text.
				var   _rtext    = new StringValueWrapper("Type ");
				RelateWithProcedureSupportControllerGenerated _item    = this;
				_lblRelateWithProcedureRow2Cell1TypeLabel   = new MVCViewLabel("BusinessLine.App.RelateWithProcedure.lblRelateWithProcedureRow2Cell1TypeLabel") { Controller = this, Id = "lblRelateWithProcedureRow2Cell1TypeLabel", ParentElement = _tdRelateWithProcedureRow2Cell1, HelpText = _rtext, Title = _rtext, Text = _rtext };
				if (_lblRelateWithProcedureRow2Cell1TypeLabel.Text is StringFormatValueWrapper)
				{
					List<object>	_branchData    = new List<object>();
					StringFormatValueWrapper	_format    = _lblRelateWithProcedureRow2Cell1TypeLabel.Text as StringFormatValueWrapper;
					foreach (var _var in _format.Values)
					_branchData.Add(new { Resources = String.Empty, Text = _var.HasValue ? _var.Value : String.Empty });
					_lblRelateWithProcedureRow2Cell1TypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_branchData);
				}
				this.AddViewElementInstance("RelateWithProcedureRow2Cell1TypeLabel", _lblRelateWithProcedureRow2Cell1TypeLabel);
			}
		}
		public virtual void InitializeRelateWithProcedureRow2Cell2Element()
		{
			if (_tdRelateWithProcedureRow2Cell2 == null)
			{
				RelateWithProcedureSupportControllerGenerated _item    = this;
				_tdRelateWithProcedureRow2Cell2   = new MVCViewTableCell(null) { Controller = this, Id = "tdRelateWithProcedureRow2Cell2", CssClass = "Field", ParentElement = _trRelateWithProcedureRow3 };
				_tdRelateWithProcedureRow2Cell2.ChildElements   = new MVCViewElementCollection<MVCViewElement>();
				InitializeRelateWithProcedureRow2Cell2RadioElement();
				_tdRelateWithProcedureRow2Cell2.ChildElements.Add(_rdbgRelateWithProcedureRow2Cell2Radio);
				this.AddViewElementInstance("RelateWithProcedureRow2Cell2", _tdRelateWithProcedureRow2Cell2);
			}
		}
		public virtual void InitializeRelateWithProcedureRow2Cell2RadioElement()
		{
			if (_rdbgRelateWithProcedureRow2Cell2Radio == null)
			{
				// The help text and title are empty, and no Text is set. The option captions come
				// from the ItemCreator below.
				var   _rtext    = new StringValueWrapper("");
				RelateWithProcedureSupportControllerGenerated _item    = this;
				// ValueNode is a lambda, so the group re-reads the model node whenever it needs
				// the value.
				_rdbgRelateWithProcedureRow2Cell2Radio   = new MVCViewRadioButtonGroup("BusinessLine.App.RelateWithProcedure.rdbgRelateWithProcedureRow2Cell2RadioFalseText") { Controller = this, Id = "rdbgRelateWithProcedureRow2Cell2Radio", Name = "rdbgRelateWithProcedureRow2Cell2Radio", ValueNode = () => Model.RelateWithProcedureTypeFromAcquisition, ParentElement = _tdRelateWithProcedureRow2Cell2, HelpText = _rtext, Title = _rtext };
				// A click submits the form by AJAX to SearchRelatedProcedures on the current area
				// and controller, and blocks the form while the request is pending.
				_rdbgRelateWithProcedureRow2Cell2Radio.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SearchRelatedProcedures", UseAjax = true, BlockForm = true});
				// The creator receives the node as it is at this moment, not through the lambda.
				// "From acquisition" is the caption for true and "All" is the caption for false,
				// each with its own resource key.
				_rdbgRelateWithProcedureRow2Cell2Radio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRelateWithProcedureRow2Cell2Radio, Model.RelateWithProcedureTypeFromAcquisition, new StringValueWrapper("From acquisition"), new StringValueWrapper("All"), "BusinessLine.App.RelateWithProcedure.rdbgRelateWithProcedureRow2Cell2RadioTrueText", "BusinessLine.App.RelateWithProcedure.rdbgRelateWithProcedureRow2Cell2RadioFalseText");
				// The node gets an identifier with the same name as the radio group's Name only
				// when it exists and is enabled. Otherwise NodeId is left untouched.
				if (!Object.ReferenceEquals(Model.RelateWithProcedureTypeFromAcquisition, null) && Model.RelateWithProcedureTypeFromAcquisition.IsEnabled)
				{
					MVCViewElementNodeIdentifier	_id    = new MVCViewElementNodeIdentifier(Model.RelateWithProcedureTypeFromAcquisition);
					_id.Name    = "rdbgRelateWithProcedureRow2Cell2Radio";
					Model.RelateWithProcedureTypeFromAcquisition.NodeId    = _id;
				}
				GetServiceActionConfiguration(new string[]{ "RelateWithProcedureSupport.SearchRelatedProcedures" }, _rdbgRelateWithProcedureRow2Cell2Radio);
				this.AddViewElementInstance("RelateWithProcedureRow2Cell2Radio", _rdbgRelateWithProcedureRow2Cell2Radio);
			}
		}
		public virtual void InitializeRelateWithProcedureRow3Cell3Element()
		{
			if (_trRelateWithProcedureRow3TdCell3 == null)
			{
				RelateWithProcedureSupportControllerGenerated _item    = this;
				// This validation cell has no width, unlike the Row2 validation cell. It fills the
				// third column of Row3.
				_trRelateWithProcedureRow3TdCell3   = new MVCViewTableCell(null) { Controller = this, Id = "trRelateWithProcedureRow3_tdCell3", CssClass = "Validation", ParentElement = _trRelateWithProcedureRow3 };
				this.AddViewElementInstance("RelateWithProcedureRow3Cell3", _trRelateWithProcedureRow3TdCell3);
			}
		}
	}

	#endregion RelateWithProcedureSupportControllerGenerated
}
