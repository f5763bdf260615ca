/*
 * Builds, on first use, the view-element tree for part of a search form: a category row whose link
 * opens a category picker in a modal dialog, and a form row with a description label, a
 * quick-search text box and an empty validation cell. Each Initialize method returns at once if
 * its field is already set; otherwise it creates the element, stores it in its field, builds and
 * attaches its children, and registers it through AddViewElementInstance. Because parents call
 * their children's initializers, calling a row initializer builds its whole subtree. Each
 * element's ParentElement is read from the parent's field, so the parent must be built first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web;
	using Fenlalio.CommonLibrary.Collections;
	using System.Web.Security;
	using System.Collections.Generic;	
	using Fenlalio.CommonLibrary.Configuration;	
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
    using Fenlalio.CommonLibrary.Services.Proxy;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.MetaModels.Enums;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.BusinessItemLibrary.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Common.Models;
	using AlneDex.CommonBusiness.Mvc.Helpers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region --------------- public and override ----------------

		public virtual void InitializetrCategoryLinkElement()
		{
			// Returning early makes repeated calls reuse the same row, so each element is created
			// and registered at most once per controller instance.
			if (this._trtrCategoryLink != null)
				return;

			var item = new MVCViewTableRow(null) { Controller = this, Id = "trtrCategoryLink", ParentElement = this._tblTblCategoryTag };
			// The field is assigned before the children are built, so the cell built next finds
			// this row in _trtrCategoryLink as its ParentElement.
			this._trtrCategoryLink = item;

			this._trtrCategoryLink.Cells = new MVCViewTableCellCollection();

			// The child is initialized and then added. If the cell was built earlier by a direct
			// call, the guard returns its existing instance, and that instance is still added
			// here.
			InitializetdCategoryLinkElement();
			this._trtrCategoryLink.Cells.Add(this._tdtdCategoryLink);

			// Registration happens after the children are attached, under a key that differs from
			// the element's Id ("trCategoryLink" versus "trtrCategoryLink").
			AddViewElementInstance("trCategoryLink", this._trtrCategoryLink);
		}

		public virtual void InitializetdCategoryLinkElement()
		{
			if (this._tdtdCategoryLink != null)
				return;

			var item = new MVCViewTableCell(null) { Controller = this, Id = "tdtdCategoryLink", CssClass = "HideNumericBox", ParentElement = this._trtrCategoryLink };
			this._tdtdCategoryLink = item;

			this._tdtdCategoryLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The link is the only child of this cell.
			InitializeCategoryCodesLinkElement();
			this._tdtdCategoryLink.ChildElements.Add(this._lnkCategoryCodesLink);

			AddViewElementInstance("tdCategoryLink", this._tdtdCategoryLink);
		}

		public virtual void InitializeCategoryCodesLinkElement()
		{
			if (this._lnkCategoryCodesLink != null)
				return;

			StringValueWrapper helpText = new StringValueWrapper("Add Categories");
			// The same wrapper serves as help text, title and visible text. The enabled state is
			// taken from Model.SelectedCategoryDelete rather than from a node named for the link.
			var item = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.SearchPlannedAcquisitions.lnkCategoryCodesLink") { Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "lnkCategoryCodesLink", CssClass = "FenlalioBlueButton ActionLink", IsEnabled = Model.SelectedCategoryDelete.IsEnabled, ParentElement = this._tdtdCategoryLink, HelpText = helpText, Title = helpText, Text = helpText};
			// The delegate always yields false, so the link never asks for a new window.
			item.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			this._lnkCategoryCodesLink = item;

			// This branch runs only when the text is a StringFormatValueWrapper. Each format value
			// becomes one entry, and a missing value becomes an empty DataValue. For example,
			// values "A" and missing give
			// [{DataType:"",DataValue:"A"},{DataType:"",DataValue:""}], serialized into
			// data-sentencevalues.
			if (this._lnkCategoryCodesLink.Text is StringFormatValueWrapper)
			{
				var attribute = new List<object>();
				var v = this._lnkCategoryCodesLink.Text as StringFormatValueWrapper;
				foreach(var item2 in v.Values)
				{
					attribute.Add(new { DataType = string.Empty, DataValue = item2.HasValue ? item2.Value : string.Empty });
				}
				this._lnkCategoryCodesLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attribute);
			}
			
			// Clicking opens Categories/CategoryTreeView/Index in a 747-wide modal. Escape does
			// not close it, though ModalClose is set. The arguments pass the model's category type
			// code and categorization code, plus the fixed strings "1" and "True". The callback
			// targets this controller's SelectCategory action, built from Model.ModelKey.Value, so
			// ModelKey must have a value when the link is built.
			this._lnkCategoryCodesLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
			{
				ModalDialogId = "CategoryCodesAcquisitionModal",
				DialogWidth = 747,
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true ,
				AreaName = "Categories",
				ControllerName = "CategoryTreeView",
				ActionName = "Index",
				Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "categTypeCode", Value = Model.CategoryTypeCode }, new MVCViewArgument() { Name = "categSelectionRule", Value = new StringValueWrapper("1") }, new MVCViewArgument() { Name = "extraCallBackArgument", Value = Model.CategorizationCode }, new MVCViewArgument() { Name = "hasMultiSelection", Value = new StringValueWrapper("True") }}), 
				CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "SelectCategory", false)
			});

			// The action name passed here matches the dialog target above,
			// "CategoryTreeView.Index", and is applied to the link.
			GetServiceActionConfiguration(new[] {"CategoryTreeView.Index"}, item);

			AddViewElementInstance("CategoryCodesLink", this._lnkCategoryCodesLink);
		}


		public virtual void InitializeFormTableRow1Cell3Element()
		{
			if (this._tblFormTableTrRow1TdCell3 != null)
				return;

			// This validation cell gets no children; it stays an empty third column beside the
			// label and field cells.
			var item = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._tblFormTableTrRow1 };
			this._tblFormTableTrRow1TdCell3 = item;

			AddViewElementInstance("FormTableRow1Cell3", this._tblFormTableTrRow1TdCell3);
		}

		public virtual void InitializeFormTableRow2Element()
		{
			if (this._tblFormTableTrRow2 != null)
				return;

			// Visibility is a delegate, so it is re-read from the quick-search node each time it
			// is evaluated. The enabled flags elsewhere in this file are assigned once, at
			// construction.
			var item = new MVCViewTableRow(null) { Controller = this, Id = "tblFormTable_trRow2", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SVAcquisitionsQuickSearchText.IsVisible), ParentElement = this._tblFormTable };
			this._tblFormTableTrRow2 = item;

			this._tblFormTableTrRow2.Cells = new MVCViewTableCellCollection();

			// The three cells are added in the order label, field, validation, which fixes their
			// column order in the row.
			InitializeFormTableRow2Cell1Element();
			this._tblFormTableTrRow2.Cells.Add(this._tblFormTableTrRow2TdCell1);
			InitializeFormTableRow2Cell2Element();
			this._tblFormTableTrRow2.Cells.Add(this._tblFormTableTrRow2TdCell2);
			InitializeFormTableRow2Cell3Element();
			this._tblFormTableTrRow2.Cells.Add(this._tblFormTableTrRow2TdCell3);

			AddViewElementInstance("FormTableRow2", this._tblFormTableTrRow2);
		}

		public virtual void InitializeFormTableRow2Cell1Element()
		{
			if (this._tblFormTableTrRow2TdCell1 != null)
				return;

			var item = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow2_tdCell1", CssClass = "Label", ParentElement = this._tblFormTableTrRow2 };
			this._tblFormTableTrRow2TdCell1 = item;

			this._tblFormTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The label is built with this cell as its parent, then attached as its only child.
			InitializeDescriptionLabelElement();
			this._tblFormTableTrRow2TdCell1.ChildElements.Add(this._lblDescriptionLabel);

			AddViewElementInstance("FormTableRow2Cell1", this._tblFormTableTrRow2TdCell1);
		}

		public virtual void InitializeDescriptionLabelElement()
		{
			if (this._lblDescriptionLabel != null)
				return;

			StringValueWrapper helpText = new StringValueWrapper("Description:");
			// As with the link, a single wrapper supplies help text, title and text.
			var item = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SearchPlannedAcquisitions.lblDescriptionLabel") { Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "lblDescriptionLabel", ParentElement = this._tblFormTableTrRow2TdCell1, HelpText = helpText, Title = helpText, Text = helpText};
			this._lblDescriptionLabel = item;

			// This is the same format-value serialization as for the link, applied to the label's
			// text.
			if (this._lblDescriptionLabel.Text is StringFormatValueWrapper)
			{
				var attribute = new List<object>();
				var v = this._lblDescriptionLabel.Text as StringFormatValueWrapper;
				foreach(var item2 in v.Values)
				{
					attribute.Add(new { DataType = string.Empty, DataValue = item2.HasValue ? item2.Value : string.Empty });
				}
				this._lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attribute);
			}
			
			AddViewElementInstance("DescriptionLabel", this._lblDescriptionLabel);
		}


		public virtual void InitializeFormTableRow2Cell2Element()
		{
			if (this._tblFormTableTrRow2TdCell2 != null)
				return;

			var item = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow2_tdCell2", CssClass = "Field", ParentElement = this._tblFormTableTrRow2 };
			this._tblFormTableTrRow2TdCell2 = item;

			this._tblFormTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The text box is the only child of the field cell.
			InitializeSearchAcquisitionTXTElement();
			this._tblFormTableTrRow2TdCell2.ChildElements.Add(this._txtSearchAcquisitionTXT);
			
			AddViewElementInstance("FormTableRow2Cell2", this._tblFormTableTrRow2TdCell2);
		}

		public virtual void InitializeSearchAcquisitionTXTElement()
		{
			if (this._txtSearchAcquisitionTXT != null)
				return;

			// Value and ValueNode both refer to the quick-search node. ValueNode is a lambda, so
			// it resolves Model when called, while Value and IsEnabled are read now. Name equals
			// Id, and input is limited to 4000 characters.
			var item = new MVCViewTextBox(null) { Controller = this, Id = "txtSearchAcquisitionTXT", Name = "txtSearchAcquisitionTXT", ValueNode = () => Model.SVAcquisitionsQuickSearchText, IsEnabled = Model.SVAcquisitionsQuickSearchText.IsEnabled, ParentElement = this._tblFormTableTrRow2TdCell2, Value = Model.SVAcquisitionsQuickSearchText, MaxLength = 4000 };
			this._txtSearchAcquisitionTXT = item;

			// A node identifier is attached only when the node exists and is enabled. Its name
			// matches the text box's Name, which ties the model node to this input.
			if (Model.SVAcquisitionsQuickSearchText != null && Model.SVAcquisitionsQuickSearchText.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(Model.SVAcquisitionsQuickSearchText);
				identifier.Name = "txtSearchAcquisitionTXT";
				Model.SVAcquisitionsQuickSearchText.NodeId = identifier;
			}

			AddViewElementInstance("SearchAcquisitionTXT", this._txtSearchAcquisitionTXT);
		}

		public virtual void InitializeFormTableRow2Cell3Element()
		{
			if (this._tblFormTableTrRow2TdCell3 != null)
				return;

			// As with row 1, the validation cell is left empty and is only registered.
			var item = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = this._tblFormTableTrRow2 };
			this._tblFormTableTrRow2TdCell3 = item;

			AddViewElementInstance("FormTableRow2Cell3", this._tblFormTableTrRow2TdCell3);
		}


		#endregion --------------- public and override ----------------

	}
}
