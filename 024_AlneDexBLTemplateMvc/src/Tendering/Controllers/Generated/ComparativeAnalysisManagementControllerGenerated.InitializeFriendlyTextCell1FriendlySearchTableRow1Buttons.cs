/*
 * Builds, on first call only, the buttons cell of the friendly-search table row and its
 * reset-search link, and attaches them to the controller's element tree. The cell method creates
 * the cell with an empty child list, then calls each link initializer and appends the field it
 * fills, so reset comes before save. The reset initializer creates the link only while its field
 * is null, stores sentence values when its text is a format wrapper, and adds a click trigger that
 * calls ResetSearchAjax on this controller. Both methods read shared fields, the model and
 * AREA_NAME.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;
	
	/// <summary>
	/// Generated view for the 'Comparative Analysis Management' sub-module,
	///  pertaining to 'Tendering' business line.
	/// </summary>     
	public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
	{
		/// <summary>
		/// Main table row middle cell1 form search friendly text cell1 friendly search table row1 buttons
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			// generate all children
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				// The null check turns repeat calls into no-ops. ParentElement is read from the
				// row field at this moment, so the row should be built first, or null is stored as
				// the parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) {Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", CssClass = @"Buttons", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1};
				// A fresh collection is set before the Add calls, so the two links below are this
				// cell's only children.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each initializer must run before its Add, because the Add reads the field that
				// the initializer fills.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		
		/// <summary>
		/// Main table row middle cell1 form search friendly text cell1 friendly search table row1 buttons reset search
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// generate all children
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// The constructor string is the element id prefixed with the business line and
				// sub-module path. Help text, title and text share one literal, and
				// OpenInNewWindow is wrapped as a delegate that returns false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper.Wrap("Reset search"), Title = Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper.Wrap("Reset search"), Text = Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper.Wrap("Reset search"), OpenInNewWindow = Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper.Wrap(() => false)};
				// Text was just wrapped from a plain string, so this branch runs only if Wrap
				// returned a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var _sentenceAssemblyAndValues = new System.Collections.Generic.List<object>();
					var _valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var _value in _valueWrapper.Values)
					{
						// A value without HasValue is replaced by an empty string. For example,
						// values [a, no value] become [{__type "", value a}, {__type "", value
						// ""}].
						_sentenceAssemblyAndValues.Add(new {__type = "", value = _value.HasValue ? _value.Value : ""});
					}
					// The list is serialized into the data-sentencevalues HTML attribute on the
					// link.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceAssemblyAndValues);
				}
				// A click sends an AJAX GET to ResetSearchAjax and blocks the form. Perspective
				// and initAction are turned into strings now, so later changes to the model do not
				// reach the request. DocUniqueIdentifier is passed as the model's own value.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "ComparativeAnalysisManagement", ActionName = "ResetSearchAjax",  UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = @"docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier}})});
				// Service action configuration for the single ResetSearchAjax key is applied to
				// the link after its click trigger has been added.
				this.GetServiceActionConfiguration(new[] {"ComparativeAnalysisManagement.ResetSearchAjax"},_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
	}
}
