/*
 * Builds and drives a modal screen for choosing which interested companies should receive
 * documents. The screen is a lazily built tree of view elements: a form holding a table of the
 * already selected recipients with a "None selected." note, a separator, a multi-select grid of
 * interested suppliers with a numbered paginator, and Cancel, Add and Send buttons wired to
 * actions on this controller. Calling InitializeElements builds the tree top-down; every builder
 * skips work when its field is already set, and CleanElements clears the fields so the tree can be
 * rebuilt. Index, SendDocuments, Cancel and Add each first check that a model exists, then check
 * credits, then run a before hook, then call an overridable Internal method. The grid selection
 * posted by Add or by paging is parsed into Model.SelectedCompaniesMessageRecipients, which
 * decides which checkboxes are ticked on the next render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Interests.Models.Generated;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.UI.WebControls;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Services.Community.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.Generated;
using AlneDex.DataSheetManager.Services.Contracts;
using System.Web.UI;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract because the derived controller must supply
	/// CompaniesSearchMatchingResultsGoToPageInternal. The other Internal methods are virtual
	/// defaults that can be overridden. The model type is the buyer dossier work area model, so the
	/// defaults and attribute setup below touch many properties this screen never renders.
	/// </summary>
	public abstract class SelectRecipientDocumentsInterestedSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// AREA_NAME and CONTROLLER_NAME feed every trigger built below (paginator, Cancel, Add,
		/// Send) and the credit keys. If either changes, the client postbacks target a different
		/// route.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SelectRecipientDocumentsInterestedSupport";
		/// <summary>
		/// Every View call in the action methods renders this one view path, whether the action
		/// succeeded or failed.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierWorkArea/SelectRecipientDocumentsInterestedSupportView.aspx";
		/// <summary>
		/// Cached element fields. A null field means "not built yet", which is what each Initialize
		/// method checks. CleanElements sets all of them back to null.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _divdivSelectedRecipients;
		protected MVCViewFieldSet _fdsSelectedRecipientsFieldSet2P2Gen;
		protected MVCViewTable _tblCompaniesMessageRecipientsTable;
		protected MVCViewRepeater _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater;
		protected MVCViewSpan _spnNoneSelected2Gen;
		protected MVCViewDiv _divdivSeparator3;
		protected MVCViewSpan _spnspanDummyGen;
		protected MVCViewDiv _divdivGrid;
		protected MVCViewGrid _grdCompaniesMatchingResults;
		protected MVCViewDiv _divdivButtons;
		protected MVCViewButton _btnCancel1Gen;
		protected MVCViewButton _btnAdd1Gen;
		protected MVCViewButton _btnSend1Gen;
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		public override string ScreenCode
		{
			get { return "BusinessLine.Tendering.SelectRecipientDocumentsInterested"; }
		}
		/// <summary>
		/// Built on first use and kept for the life of the controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Returns the same list instance on every call, so a caller that adds to or removes from
		/// it changes the result of later calls on this controller.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkArea");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Children are added in render order: selected recipients, separator, grid, buttons. Each
		/// child builder reads _frmMainForm as its parent, so the form must be assigned before they
		/// run. The finished form goes into ViewData under "frmMainForm" for the view to render.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm(null);
				this._frmMainForm.Controller = this;
				this._frmMainForm.Id = "frmMainForm";
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each builder fills its own field, and the line after it adds that field to the
				// form. If the builder call is removed, a null is added as a child.
				InitializedivSelectedRecipientsElement();
				this._frmMainForm.ChildElements.Add(this._divdivSelectedRecipients);
				InitializedivSeparator3Element();
				this._frmMainForm.ChildElements.Add(this._divdivSeparator3);
				InitializedivGridElement();
				this._frmMainForm.ChildElements.Add(this._divdivGrid);
				InitializedivButtonsElement();
				this._frmMainForm.ChildElements.Add(this._divdivButtons);
				this.ViewData["frmMainForm"] = this._frmMainForm;
			}
		}
		/// <summary>
		/// The div holds only the fieldset. The fieldset in turn holds the recipients table and the
		/// "None selected." span.
		/// </summary>
		public virtual void InitializedivSelectedRecipientsElement()
		{
			if (this._divdivSelectedRecipients == null)
			{
				this._divdivSelectedRecipients = new MVCViewDiv(null);
				this._divdivSelectedRecipients.Controller = this;
				this._divdivSelectedRecipients.Id = "divdivSelectedRecipients";
				this._divdivSelectedRecipients.ParentElement = this._frmMainForm;
				this._divdivSelectedRecipients.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectedRecipientsFieldSet2P2GenElement();
				this._divdivSelectedRecipients.ChildElements.Add(this._fdsSelectedRecipientsFieldSet2P2Gen);
			}
		}
		public virtual void InitializeSelectedRecipientsFieldSet2P2GenElement()
		{
			if (this._fdsSelectedRecipientsFieldSet2P2Gen == null)
			{
				// One literal serves as help text, title and legend. Changing the wrapper
				// therefore changes all three at once.
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Selected companies recipients:");
				this._fdsSelectedRecipientsFieldSet2P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectRecipientDocumentsInterested.fdsSelectedRecipientsFieldSet2P2Gen");
				this._fdsSelectedRecipientsFieldSet2P2Gen.Controller = this;
				this._fdsSelectedRecipientsFieldSet2P2Gen.Id = "fdsSelectedRecipientsFieldSet2P2Gen";
				this._fdsSelectedRecipientsFieldSet2P2Gen.ParentElement = this._divdivSelectedRecipients;
				this._fdsSelectedRecipientsFieldSet2P2Gen.HelpText = stringValueWrapper1;
				this._fdsSelectedRecipientsFieldSet2P2Gen.Title = stringValueWrapper1;
				this._fdsSelectedRecipientsFieldSet2P2Gen.Legend = stringValueWrapper1;
				this._fdsSelectedRecipientsFieldSet2P2Gen.SentenceCode = "BusinessLine.Tendering.SelectRecipientDocumentsInterested.fdsSelectedRecipientsFieldSet2P2Gen.ScreenElementHelpText";
				this._fdsSelectedRecipientsFieldSet2P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Both the table and the empty-state span are always added. Only the span's
				// IsVisible delegate decides whether the note shows, so the table stays in the
				// tree even with no rows.
				InitializeCompaniesMessageRecipientsTableElement();
				this._fdsSelectedRecipientsFieldSet2P2Gen.ChildElements.Add(this._tblCompaniesMessageRecipientsTable);
				InitializeNoneSelected2GenElement();
				this._fdsSelectedRecipientsFieldSet2P2Gen.ChildElements.Add(this._spnNoneSelected2Gen);
			}
		}
		public virtual void InitializeCompaniesMessageRecipientsTableElement()
		{
			if (this._tblCompaniesMessageRecipientsTable == null)
			{
				this._tblCompaniesMessageRecipientsTable = new MVCViewTable(null);
				this._tblCompaniesMessageRecipientsTable.Controller = this;
				this._tblCompaniesMessageRecipientsTable.Id = "tblCompaniesMessageRecipientsTable";
				this._tblCompaniesMessageRecipientsTable.ParentElement = this._fdsSelectedRecipientsFieldSet2P2Gen;
				this._tblCompaniesMessageRecipientsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement();
				this._tblCompaniesMessageRecipientsTable.ChildElements.Add(this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater);
			}
		}
		/// <summary>
		/// Builds the repeater that renders one table row per selected recipient. It uses two
		/// bindings to CompaniesInterestedMessageRecipientsDocuments: the ValueNode delegate reads
		/// the model each time it is called, while the element creator is given the node instance
		/// that exists at build time.
		/// </summary>
		public virtual void InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement()
		{
			if (this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater == null)
			{
				this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater = new MVCViewRepeater(null);
				this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.Controller = this;
				this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater";
				// The lambda is evaluated each time ValueNode is read, not now.
				this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.ValueNode = () => this.Model.CompaniesInterestedMessageRecipientsDocuments;
				this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.ParentElement = this._tblCompaniesMessageRecipientsTable;
				// Called once per item with the item's zero-based index. The result is a repeater
				// element holding one repeater item, which holds one table row built from that
				// item.
				MVCViewRepeaterElementCreator<KeyValuePairModelValueNode> elementCreator = (rowIdxCompaniesMessageRecipientsRepeater, item) =>
				{
					var repeaterItem = new MVCViewRepeaterElement(_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater, rowIdxCompaniesMessageRecipientsRepeater, null);
					repeaterItem.Controller = this;
					var currentContainer = repeaterItem;
					var rptCompaniesMessageRecipientsRepeaterItem_0 = new MVCViewRepeaterElementItem(currentContainer);
					rptCompaniesMessageRecipientsRepeaterItem_0.ParentElement = currentContainer;
					currentContainer.Items.Add(rptCompaniesMessageRecipientsRepeaterItem_0);
					// The row, cell and span builders all take the same item and index, so every
					// generated Id for one entry ends with the same row number.
					var tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRow = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(rptCompaniesMessageRecipientsRepeaterItem_0, item, rowIdxCompaniesMessageRecipientsRepeater);
					rptCompaniesMessageRecipientsRepeaterItem_0.Elements.Add(tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRow);
					return repeaterItem;
				};
				// The creator captures the node value present at this moment. Replacing the model
				// property later does not rebind it unless the repeater field is cleared and
				// rebuilt.
				this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(this.Model.CompaniesInterestedMessageRecipientsDocuments, elementCreator);
				// A node identifier is attached only to a node that exists and whose IsEnabled is
				// true. The name given matches the repeater's Id, which ties the model node to
				// this element.
				if (this.Model.CompaniesInterestedMessageRecipientsDocuments != null && this.Model.CompaniesInterestedMessageRecipientsDocuments.IsEnabled == true)
				{
					var tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CompaniesInterestedMessageRecipientsDocuments);
					tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterNodeIdentifier.Name = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater";
					this.Model.CompaniesInterestedMessageRecipientsDocuments.NodeId = tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterNodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Builds one table row per recipient. The row index is appended to the Id so rows stay
		/// distinct. For example, index 2 gives an Id ending "_trCompaniesMessageRecipientsRow_2".
		/// </summary>
		public virtual MVCViewTableRow InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
		{
			var currentContainer = new MVCViewTableRow(null);
			currentContainer.Controller = this;
			currentContainer.Id = $"tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{rowIdxCompaniesMessageRecipientsRepeater}";
			currentContainer.ParentElement = parent;
			currentContainer.Cells = new MVCViewTableCellCollection();
			var tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCell = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(currentContainer, item, rowIdxCompaniesMessageRecipientsRepeater);
			currentContainer.Cells.Add(tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCell);
			return currentContainer;
		}
		/// <summary>
		/// One cell per row. Its Id is the row Id plus "_tdCompaniesMessageRecipientsCell", so it
		/// stays unique by row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
		{
			var currentContainer = new MVCViewTableCell(null);
			currentContainer.Controller = this;
			currentContainer.Id = $"tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{rowIdxCompaniesMessageRecipientsRepeater}_tdCompaniesMessageRecipientsCell";
			currentContainer.ParentElement = parent;
			currentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var spnCompaniesMessageRecipientsCompanyNameCompaniesMessageRecipientsRowCompaniesMessageRecipientsCell = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(currentContainer, item, rowIdxCompaniesMessageRecipientsRepeater);
			currentContainer.ChildElements.Add(spnCompaniesMessageRecipientsCompanyNameCompaniesMessageRecipientsRowCompaniesMessageRecipientsCell);
			return currentContainer;
		}
		/// <summary>
		/// Builds the span that shows one recipient as "key - value" from the item's key/value
		/// pair.
		/// </summary>
		public virtual MVCViewSpan InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater)
		{
			var currentContainer = new MVCViewSpan(null);
			currentContainer.Controller = this;
			currentContainer.Id = $"tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{rowIdxCompaniesMessageRecipientsRepeater}_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName";
			currentContainer.ParentElement = parent;
			// The format takes the Key wrapper as {0} and the Value wrapper as {1}. For example,
			// Key "K1" and Value "Name1" render as "K1 - Name1".
			currentContainer.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0} - {1}"), Values = new CustomList<IValueWrapper<string>> { item.Value.Key, item.Value.Value } };
			if (currentContainer.Text is StringFormatValueWrapper)
			{
				// Each format argument is also written to the data-sentencevalues attribute as an
				// object with an empty name and the argument text. An argument with no value is
				// written as an empty string, so for Key "K1" with no Value the second arg is "".
				var formatSentenceValues = new List<object> { new { name = string.Empty, arg = item.Value.Key.HasValue ? item.Value.Key.Value.ToString() : string.Empty }, new { name = string.Empty, arg = item.Value.Value.HasValue ? item.Value.Value.Value.ToString() : string.Empty } };
				currentContainer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
			}
			return currentContainer;
		}
		/// <summary>
		/// Builds the "None selected." note that appears only while no recipients are listed.
		/// </summary>
		public virtual void InitializeNoneSelected2GenElement()
		{
			if (this._spnNoneSelected2Gen == null)
			{
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("None selected.");
				this._spnNoneSelected2Gen = new MVCViewSpan("BusinessLine.Tendering.SelectRecipientDocumentsInterested.spnNoneSelected2Gen");
				this._spnNoneSelected2Gen.Controller = this;
				this._spnNoneSelected2Gen.Id = "spnNoneSelected2Gen";
				// The delegate runs each time visibility is read, so the note tracks the current
				// child count. A count of 0 shows it, and one or more recipients hides it.
				this._spnNoneSelected2Gen.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CompaniesInterestedMessageRecipientsDocuments.Value.ChildNodesCount == 0);
				this._spnNoneSelected2Gen.ParentElement = this._fdsSelectedRecipientsFieldSet2P2Gen;
				this._spnNoneSelected2Gen.HelpText = stringValueWrapper1;
				this._spnNoneSelected2Gen.Title = stringValueWrapper1;
				this._spnNoneSelected2Gen.Text = stringValueWrapper1;
				// The data-sentencevalues attribute is written only when the text is a format
				// wrapper. Each format value becomes an entry with an empty name, and a value
				// without content becomes an empty arg.
				if (this._spnNoneSelected2Gen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper item5 = this._spnNoneSelected2Gen.Text as StringFormatValueWrapper;
					var stringFormatSentenceValues = new List<object>();
					foreach (var item6 in item5.Values)
					{
						stringFormatSentenceValues.Add(new { name = string.Empty, arg = item6.HasValue ? item6.Value : string.Empty });
					}
					this._spnNoneSelected2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSentenceValues);
				}
			}
		}
		/// <summary>
		/// A separator div between the recipients fieldset and the grid. Its only child is a span
		/// holding one space.
		/// </summary>
		public virtual void InitializedivSeparator3Element()
		{
			if (this._divdivSeparator3 == null)
			{
				this._divdivSeparator3 = new MVCViewDiv(null);
				this._divdivSeparator3.Controller = this;
				this._divdivSeparator3.Id = "divdivSeparator3";
				this._divdivSeparator3.ParentElement = this._frmMainForm;
				this._divdivSeparator3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializespanDummyGenElement();
				this._divdivSeparator3.ChildElements.Add(this._spnspanDummyGen);
			}
		}
		public virtual void InitializespanDummyGenElement()
		{
			if (this._spnspanDummyGen == null)
			{
				this._spnspanDummyGen = new MVCViewSpan(null);
				this._spnspanDummyGen.Controller = this;
				this._spnspanDummyGen.Id = "spnspanDummyGen";
				this._spnspanDummyGen.ParentElement = this._divdivSeparator3;
				// A single space gives the separator span some text content.
				this._spnspanDummyGen.Text = new StringValueWrapper(" ");
				if (this._spnspanDummyGen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper item5 = this._spnspanDummyGen.Text as StringFormatValueWrapper;
					var stringFormatSentenceValues = new List<object>();
					foreach (var item6 in item5.Values)
					{
						stringFormatSentenceValues.Add(new { name = string.Empty, arg = item6.HasValue ? item6.Value : string.Empty });
					}
					this._spnspanDummyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSentenceValues);
				}
			}
		}
		/// <summary>
		/// A wrapper div for the suppliers grid, placed third in the form.
		/// </summary>
		public virtual void InitializedivGridElement()
		{
			if (this._divdivGrid == null)
			{
				this._divdivGrid = new MVCViewDiv(null);
				this._divdivGrid.Controller = this;
				this._divdivGrid.Id = "divdivGrid";
				this._divdivGrid.ParentElement = this._frmMainForm;
				this._divdivGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompaniesMatchingResultsElement();
				this._divdivGrid.ChildElements.Add(this._grdCompaniesMatchingResults);
			}
		}
		/// <summary>
		/// Builds the multi-select grid of interested suppliers, bound lazily to
		/// Model.SuppliersInterestedListDocuments. It has three columns (checkbox, business card,
		/// name), a paginator when data is present, and a node identifier when the list is enabled.
		/// </summary>
		public virtual void InitializeCompaniesMatchingResultsElement()
		{
			if (this._grdCompaniesMatchingResults == null)
			{
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("");
				this._grdCompaniesMatchingResults = new MVCViewGrid("BusinessLine.Tendering.SelectRecipientDocumentsInterested.grdCompaniesMatchingResults");
				this._grdCompaniesMatchingResults.Controller = this;
				this._grdCompaniesMatchingResults.Id = "grdCompaniesMatchingResults";
				// Read through a delegate, so the grid sees the model's current list when it
				// renders.
				this._grdCompaniesMatchingResults.ValueNode = () => Model.SuppliersInterestedListDocuments;
				this._grdCompaniesMatchingResults.ParentElement = this._divdivGrid;
				this._grdCompaniesMatchingResults.HelpText = stringValueWrapper1;
				this._grdCompaniesMatchingResults.Title = stringValueWrapper1;
				this._grdCompaniesMatchingResults.TableCssClass = "FenlalioGrid";
				// IsSelectable together with IsMultiSelection lets several rows be ticked. The Add
				// button reads that selection through the grid's Id.
				this._grdCompaniesMatchingResults.IsSelectable = true;
				this._grdCompaniesMatchingResults.IsMultiSelection = true;
				// The paginator is added only when the list holds a value. Without data the grid
				// has no paginator and ActivePaginator stays unset. The paginator is sized from
				// ChildNodesCount and HasMoreChildNodes as they are at build time.
				if (this.Model.SuppliersInterestedListDocuments.Value != null)
				{
					var suppliersInterestedListPaginator = new MVCViewNumberedPaginatorGrid(this.Model.SuppliersInterestedListDocuments.Value.ChildNodesCount, this.Model.SuppliersInterestedListDocuments.Value.HasMoreChildNodes, this._grdCompaniesMatchingResults);
					suppliersInterestedListPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					suppliersInterestedListPaginator.PostBackTrigger.AreaName = AREA_NAME;
					// Page changes post back to CompaniesSearchMatchingResultsGoToPage on this
					// controller. That action name differs from the grid's Id, so keep it in step
					// with the action method below.
					suppliersInterestedListPaginator.PostBackTrigger.ActionName = "CompaniesSearchMatchingResultsGoToPage";
					suppliersInterestedListPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
					this._grdCompaniesMatchingResults.Paginators.Add(suppliersInterestedListPaginator);
					this._grdCompaniesMatchingResults.ActivePaginator = suppliersInterestedListPaginator;
				}
				// Header columns are added in the order checkbox (5% wide), Company, Name. The row
				// creator adds the body columns in the same order and links each one by HeaderId.
				// Adding, removing or reordering a header here needs the matching change in the
				// row creator.
				var grdCompaniesMatchingResultsHCheckHeaderColumn1 = new MVCViewGridHeaderColumn("checkHeaderColumn");
				grdCompaniesMatchingResultsHCheckHeaderColumn1.Id = "grdCompaniesMatchingResults_thCheck";
				grdCompaniesMatchingResultsHCheckHeaderColumn1.Text = new StringValueWrapper(string.Empty);
				grdCompaniesMatchingResultsHCheckHeaderColumn1.DisplayOrderBy = false;
				grdCompaniesMatchingResultsHCheckHeaderColumn1.Width = new Unit("5%");
				this._grdCompaniesMatchingResults.HeaderColumns.Add(grdCompaniesMatchingResultsHCheckHeaderColumn1);
				var grdCompaniesMatchingResultsHSupplierBusinessCardHeaderColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectRecipientDocumentsInterested.tdSupplierBusinessCard2P2Gen@");
				grdCompaniesMatchingResultsHSupplierBusinessCardHeaderColumn1.Id = "grdCompaniesMatchingResults_thSupplierBusinessCard";
				grdCompaniesMatchingResultsHSupplierBusinessCardHeaderColumn1.Text = new StringValueWrapper("Company");
				grdCompaniesMatchingResultsHSupplierBusinessCardHeaderColumn1.DisplayOrderBy = false;
				this._grdCompaniesMatchingResults.HeaderColumns.Add(grdCompaniesMatchingResultsHSupplierBusinessCardHeaderColumn1);
				var grdCompaniesMatchingResultsHInterestedCompanyNameHeaderColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectRecipientDocumentsInterested.tdcolInterestedCompanyName@");
				grdCompaniesMatchingResultsHInterestedCompanyNameHeaderColumn1.Id = "grdCompaniesMatchingResults_thcolInterestedCompanyName";
				grdCompaniesMatchingResultsHInterestedCompanyNameHeaderColumn1.Text = new StringValueWrapper("Name");
				grdCompaniesMatchingResultsHInterestedCompanyNameHeaderColumn1.DisplayOrderBy = false;
				this._grdCompaniesMatchingResults.HeaderColumns.Add(grdCompaniesMatchingResultsHInterestedCompanyNameHeaderColumn1);
				// Called once per supplier row with the row index. It builds the checkbox column,
				// the business card column and the name column.
				MVCViewGridRowCreator<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode> grdCompaniesMatchingResultsRowCreator = new MVCViewGridRowCreator<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>((rowIdxCompaniesSearchMatchingResults, item) =>
				{
					var grdCompaniesMatchingResultsRow = new MVCViewGridRow(_grdCompaniesMatchingResults, rowIdxCompaniesSearchMatchingResults);
					grdCompaniesMatchingResultsRow.Controller = this;
					var currentContainer = grdCompaniesMatchingResultsRow;
					// A row copies the grid's IsVisible value as it is when the row is created.
					currentContainer.IsVisible = _grdCompaniesMatchingResults.IsVisible;
					// Both quick preview triggers are given empty application, area, controller
					// and action names.
					currentContainer.OnClick.Add(new MVCViewQuickPreviewClickTrigger() { Controller = this, ApplicationName = "", ActionName = "", AreaName = "", ControllerName = "" });
					currentContainer.OnMouseHover.Add(new MVCViewQuickPreviewTrigger() { Controller = this, ApplicationName = "", ActionName = "", AreaName = "", ControllerName = "" });
					var grdCompaniesMatchingResultsTCheckGridColumn = new MVCViewGridColumn(currentContainer);
					grdCompaniesMatchingResultsTCheckGridColumn.Id = "grdCompaniesMatchingResults_tdCheck";
					grdCompaniesMatchingResultsTCheckGridColumn.HeaderId = "grdCompaniesMatchingResults_thCheck";
					grdCompaniesMatchingResultsTCheckGridColumn.CssClass = "GridSelectionCell";
					currentContainer.Columns.Add(grdCompaniesMatchingResultsTCheckGridColumn);
					var grdCompaniesMatchingResultsChkCheckCheckBox1 = new MVCViewCheckBox();
					// The Id carries the row index so every checkbox is unique, while Name is the
					// same on every row so all checkboxes share one field name.
					grdCompaniesMatchingResultsChkCheckCheckBox1.Id = $"grdCompaniesMatchingResults_chkCheck_{rowIdxCompaniesSearchMatchingResults}";
					grdCompaniesMatchingResultsChkCheckCheckBox1.IsVisible = BooleanValueWrapper.TRUE;
					grdCompaniesMatchingResultsChkCheckCheckBox1.Name = "grdCompaniesMatchingResults_chkCheck";
					// A row is ticked when a stored selection exists and any selected entry's
					// Value equals this row's InterestedCompanyCode. For example, if company code
					// X1 was ticked before paging, the X1 row is ticked again when its page is
					// rendered.
					grdCompaniesMatchingResultsChkCheckCheckBox1.IsChecked = Model.SelectedCompaniesMessageRecipients.HasValue
						&& Model.SelectedCompaniesMessageRecipients.Value.Any(obj => obj.Value.Equals(item.Value.InterestedCompanyCode.Value));
					grdCompaniesMatchingResultsChkCheckCheckBox1.Controller = this;
					grdCompaniesMatchingResultsTCheckGridColumn.Elements.Add(grdCompaniesMatchingResultsChkCheckCheckBox1);
					// The hidden field sits next to the checkbox and carries the row's company
					// code. Like the checkbox, its Name is shared by all rows and its Id is unique
					// per row.
					var grdCompaniesMatchingResultsHdfRowValueHidden1 = new MVCViewHidden();
					grdCompaniesMatchingResultsHdfRowValueHidden1.Id = $"grdCompaniesMatchingResults_tdCheck_{rowIdxCompaniesSearchMatchingResults}_chkCheck_hdfRowValue";
					grdCompaniesMatchingResultsHdfRowValueHidden1.Name = "grdCompaniesMatchingResults_hdfRowValue";
					grdCompaniesMatchingResultsHdfRowValueHidden1.Value = item.Value.InterestedCompanyCode;
					grdCompaniesMatchingResultsHdfRowValueHidden1.Controller = this;
					grdCompaniesMatchingResultsTCheckGridColumn.Elements.Add(grdCompaniesMatchingResultsHdfRowValueHidden1);
					var grdCompaniesMatchingResultsTdSupplierBusinessCard2P2GenGridColumn = new MVCViewGridColumn(currentContainer);
					grdCompaniesMatchingResultsTdSupplierBusinessCard2P2GenGridColumn.Id = "grdCompaniesMatchingResultstd_thSupplierBusinessCard";
					grdCompaniesMatchingResultsTdSupplierBusinessCard2P2GenGridColumn.HeaderId = "grdCompaniesMatchingResults_thSupplierBusinessCard";
					currentContainer.Columns.Add(grdCompaniesMatchingResultsTdSupplierBusinessCard2P2GenGridColumn);
					// The business card zone is built per row from the same item, so it shows the
					// card for that row's company code.
					var supplierBusinessCardCompaniesSearchMatchingResults = InitializeSupplierBusinessCard2P2GenSupplierBusinessCardElement(grdCompaniesMatchingResultsTdSupplierBusinessCard2P2GenGridColumn, item, rowIdxCompaniesSearchMatchingResults);
					grdCompaniesMatchingResultsTdSupplierBusinessCard2P2GenGridColumn.Elements.Add(supplierBusinessCardCompaniesSearchMatchingResults);
					var grdCompaniesMatchingResultsTdcolInterestedCompanyNameGridColumn = new MVCViewGridColumn(currentContainer);
					grdCompaniesMatchingResultsTdcolInterestedCompanyNameGridColumn.Id = "grdCompaniesMatchingResultstd_thcolInterestedCompanyName";
					grdCompaniesMatchingResultsTdcolInterestedCompanyNameGridColumn.HeaderId = "grdCompaniesMatchingResults_thcolInterestedCompanyName";
					currentContainer.Columns.Add(grdCompaniesMatchingResultsTdcolInterestedCompanyNameGridColumn);
					var grdCompaniesMatchingResultsSpnspanInterestedCompanyNameSpan = InitializespanInterestedCompanyNameElement(grdCompaniesMatchingResultsTdcolInterestedCompanyNameGridColumn, item, rowIdxCompaniesSearchMatchingResults);
					grdCompaniesMatchingResultsTdcolInterestedCompanyNameGridColumn.Elements.Add(grdCompaniesMatchingResultsSpnspanInterestedCompanyNameSpan);
					return grdCompaniesMatchingResultsRow;
				});
				// The row creator is given the list node instance present at build time, the same
				// pattern as the recipients repeater.
				this._grdCompaniesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode, GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel>(this.Model.SuppliersInterestedListDocuments, grdCompaniesMatchingResultsRowCreator);
				// The grid's node identifier is attached only when the list node exists and is
				// enabled.
				if (this.Model.SuppliersInterestedListDocuments != null && this.Model.SuppliersInterestedListDocuments.IsEnabled == true)
				{
					var grdCompaniesMatchingResultsNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SuppliersInterestedListDocuments);
					grdCompaniesMatchingResultsNodeIdentifier.Name = "grdCompaniesMatchingResults";
					this.Model.SuppliersInterestedListDocuments.NodeId = grdCompaniesMatchingResultsNodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Builds a static content zone that embeds a company business card for one supplier row.
		/// It passes the company code and the current user's language and culture as arguments.
		/// </summary>
		public virtual MVCViewContentZone InitializeSupplierBusinessCard2P2GenSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
		{
			var currentContainer = new MVCViewContentZone(null);
			currentContainer.Controller = this;
			// The Id is made unique by appending the row index.
			currentContainer.Id = $"tdSupplierBusinessCard2P2Gen_ctzSupplierBusinessCard_{rowIdxCompaniesSearchMatchingResults}";
			currentContainer.ParentElement = supplierBusinessCardColumn;
			currentContainer.Mode = ContentZoneModeEnum.Static;
			currentContainer.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
			currentContainer.ActionName = "BusinessCard";
			currentContainer.Arguments = new MVCViewArgumentCollection(new[] {
				new MVCViewArgument() { Name = "code", Value = item.Value.InterestedCompanyCode},
				new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
				new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
			});
			// Applies the service action configuration registered under
			// "CompanyBusinessCard.BusinessCard" to this zone.
			this.GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.BusinessCard", }, currentContainer);
			return currentContainer;
		}
		/// <summary>
		/// Builds the span that shows a supplier's company name in the Name column.
		/// </summary>
		public virtual MVCViewSpan InitializespanInterestedCompanyNameElement(MVCViewElement colInterestedCompanyNameColumn, GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
		{
			var currentContainer = new MVCViewSpan(null);
			currentContainer.Controller = this;
			currentContainer.Id = $"spnspanInterestedCompanyName_{rowIdxCompaniesSearchMatchingResults}";
			currentContainer.ValueNode = () => item.Value.InterestedCompanyName;
			currentContainer.ParentElement = colInterestedCompanyNameColumn;
			// The text is the name wrapper when the item and its name both have values, and null
			// otherwise. With a null text the format block below is skipped.
			currentContainer.Text = item.HasValue && item.Value.InterestedCompanyName.HasValue ? item.Value.InterestedCompanyName : null;
			if (currentContainer.Text is StringFormatValueWrapper)
			{
				StringFormatValueWrapper item5 = currentContainer.Text as StringFormatValueWrapper;
				var stringFormatSentenceValues = new List<object>();
				foreach (var item6 in item5.Values)
				{
					stringFormatSentenceValues.Add(new { name = string.Empty, arg = item6.HasValue ? item6.Value : string.Empty });
				}
				currentContainer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSentenceValues);
			}
			;
			// The name node gets an identifier named after this row's span only when the item has
			// a value and the name node exists and is enabled.
			if (item.HasValue && item.Value.InterestedCompanyName != null && item.Value.InterestedCompanyName.IsEnabled == true)
			{
				var IdentifierCompaniesSearchMatchingResults = new MVCViewElementNodeIdentifier(item.Value.InterestedCompanyName);
				IdentifierCompaniesSearchMatchingResults.Name = $"spnspanInterestedCompanyName_{rowIdxCompaniesSearchMatchingResults}";
				item.Value.InterestedCompanyName.NodeId = IdentifierCompaniesSearchMatchingResults;
			}
			return currentContainer;
		}
		/// <summary>
		/// The buttons are added in render order Cancel, Add, Send. Each one posts to this
		/// controller through AREA_NAME and CONTROLLER_NAME.
		/// </summary>
		public virtual void InitializedivButtonsElement()
		{
			if (this._divdivButtons == null)
			{
				this._divdivButtons = new MVCViewDiv(null);
				this._divdivButtons.Controller = this;
				this._divdivButtons.Id = "divdivButtons";
				this._divdivButtons.ParentElement = this._frmMainForm;
				this._divdivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancel1GenElement();
				this._divdivButtons.ChildElements.Add(this._btnCancel1Gen);
				InitializeAdd1GenElement();
				this._divdivButtons.ChildElements.Add(this._btnAdd1Gen);
				InitializeSend1GenElement();
				this._divdivButtons.ChildElements.Add(this._btnSend1Gen);
			}
		}
		/// <summary>
		/// The Cancel button calls the Cancel action by GET over Ajax and blocks the form while the
		/// call runs.
		/// </summary>
		public virtual void InitializeCancel1GenElement()
		{
			if (this._btnCancel1Gen == null)
			{
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Cancel");
				this._btnCancel1Gen = new MVCViewButton("BusinessLine.Tendering.SelectRecipientDocumentsInterested.btnCancel1Gen");
				this._btnCancel1Gen.Controller = this;
				this._btnCancel1Gen.Id = "btnCancel1Gen";
				this._btnCancel1Gen.ParentElement = this._divdivButtons;
				this._btnCancel1Gen.HelpText = stringValueWrapper1;
				this._btnCancel1Gen.Title = stringValueWrapper1;
				this._btnCancel1Gen.Text = stringValueWrapper1;
				if (this._btnCancel1Gen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper item5 = this._btnCancel1Gen.Text as StringFormatValueWrapper;
					var stringFormatSentenceValues = new List<object>();
					foreach (var item6 in item5.Values)
					{
						stringFormatSentenceValues.Add(new { name = string.Empty, arg = item6.HasValue ? item6.Value : string.Empty });
					}
					this._btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSentenceValues);
				}
;
				this._btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get,
				});
				// Applies the service action configuration for
				// "SelectRecipientDocumentsInterestedSupport.Cancel" to the button.
				this.GetServiceActionConfiguration(new List<string> { "SelectRecipientDocumentsInterestedSupport.Cancel", }, _btnCancel1Gen);
			}
		}
		/// <summary>
		/// The Add button sends a POST over Ajax carrying the grid's multi-row selection as the
		/// grdCompaniesMatchingResultsSelection argument. That argument name must match the Add
		/// action's parameter for model binding to fill it.
		/// </summary>
		public virtual void InitializeAdd1GenElement()
		{
			if (this._btnAdd1Gen == null)
			{
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Add");
				this._btnAdd1Gen = new MVCViewButton("BusinessLine.Tendering.SelectRecipientDocumentsInterested.btnAdd1Gen");
				this._btnAdd1Gen.Controller = this;
				this._btnAdd1Gen.Id = "btnAdd1Gen";
				this._btnAdd1Gen.ParentElement = this._divdivButtons;
				this._btnAdd1Gen.HelpText = stringValueWrapper1;
				this._btnAdd1Gen.Title = stringValueWrapper1;
				this._btnAdd1Gen.Text = stringValueWrapper1;
				if (this._btnAdd1Gen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper item5 = this._btnAdd1Gen.Text as StringFormatValueWrapper;
					var stringFormatSentenceValues = new List<object>();
					foreach (var item6 in item5.Values)
					{
						stringFormatSentenceValues.Add(new { name = string.Empty, arg = item6.HasValue ? item6.Value : string.Empty });
					}
					this._btnAdd1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSentenceValues);
				}
;
				// GetId("grdCompaniesMatchingResults") resolves the grid's Id so the client can
				// collect the selection from that grid.
				this._btnAdd1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Add", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new[] {
		new MVCViewArgument() { Name = "grdCompaniesMatchingResultsSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdCompaniesMatchingResults"), MultiSelection = true}}	})}
				);
				this.GetServiceActionConfiguration(new List<string> { "SelectRecipientDocumentsInterestedSupport.Add", }, _btnAdd1Gen);
			}
		}
		/// <summary>
		/// The Send button calls the SendDocuments action by GET over Ajax. Unlike Add, it sends no
		/// selection argument, so it works with whatever selection is already stored in the model.
		/// </summary>
		public virtual void InitializeSend1GenElement()
		{
			if (this._btnSend1Gen == null)
			{
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Send");
				this._btnSend1Gen = new MVCViewButton("BusinessLine.Tendering.SelectRecipientDocumentsInterested.btnSend1Gen");
				this._btnSend1Gen.Controller = this;
				this._btnSend1Gen.Id = "btnSend1Gen";
				this._btnSend1Gen.ParentElement = this._divdivButtons;
				this._btnSend1Gen.HelpText = stringValueWrapper1;
				this._btnSend1Gen.Title = stringValueWrapper1;
				this._btnSend1Gen.Text = stringValueWrapper1;
				if (this._btnSend1Gen.Text is StringFormatValueWrapper)
				{
					StringFormatValueWrapper item5 = this._btnSend1Gen.Text as StringFormatValueWrapper;
					var stringFormatSentenceValues = new List<object>();
					foreach (var item6 in item5.Values)
					{
						stringFormatSentenceValues.Add(new { name = string.Empty, arg = item6.HasValue ? item6.Value : string.Empty });
					}
					this._btnSend1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSentenceValues);
				}
;
				this._btnSend1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SendDocuments", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get,
				});
				this.GetServiceActionConfiguration(new List<string> { "SelectRecipientDocumentsInterestedSupport.SendDocuments", }, _btnSend1Gen);
			}
		}
		/// <summary>
		/// Runs the base initialization first, then builds the form tree, then calls the
		/// after-build hook. Because every builder skips fields that are already set, a second call
		/// on the same instance reuses the existing tree unless CleanElements ran in between.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		/// <summary>
		/// This clears the cached element fields so the next initialisation builds a fresh tree.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._divdivSelectedRecipients = null;
			this._fdsSelectedRecipientsFieldSet2P2Gen = null;
			this._tblCompaniesMessageRecipientsTable = null;
			this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater = null;
			this._spnNoneSelected2Gen = null;
			this._divdivSeparator3 = null;
			this._spnspanDummyGen = null;
			this._divdivGrid = null;
			this._grdCompaniesMatchingResults = null;
			this._divdivButtons = null;
			this._btnCancel1Gen = null;
			this._btnAdd1Gen = null;
			this._btnSend1Gen = null;
		}
		#region Model Methods
		/// <summary>
		/// Each default applies only when the property has no value, so values already present are
		/// kept. Start indexes default to 1 and end indexes come from the DefaultGridDatasourceSize
		/// app setting. For example, a setting of "20" gives CompaniesToInviteStartIndex 1 and
		/// CompaniesToInviteEndIndex 20.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!this.Model.SelectedOrderFilter.HasValue) { this.Model.SelectedOrderFilter.Value = WallOrderFiltersDataContract.AnnouncementStartDate; }
			if (!this.Model.IsCreateRequestActionAvailable.HasValue) { this.Model.IsCreateRequestActionAvailable.Value = false; }
			if (!this.Model.IsOpeningPhase.HasValue) { this.Model.IsOpeningPhase.Value = false; }
			if (!this.Model.InterestedListToPublishPageNumber.HasValue) { this.Model.InterestedListToPublishPageNumber.Value = 0; }
			if (!this.Model.ShowEAuctionWidget.HasValue) { this.Model.ShowEAuctionWidget.Value = false; }
			if (!this.Model.SaveBuyerDossierAvailable.HasValue) { this.Model.SaveBuyerDossierAvailable.Value = true; }
			if (!this.Model.IsCreateEvaluationSheetActionAvailable.HasValue) { this.Model.IsCreateEvaluationSheetActionAvailable.Value = false; }
			if (!this.Model.CompaniesToInvitePageNumber.HasValue) { this.Model.CompaniesToInvitePageNumber.Value = 0; }
			if (!this.Model.IsCreateComparativeMapActionAvailable.HasValue) { this.Model.IsCreateComparativeMapActionAvailable.Value = false; }
			if (!this.Model.CreateTeamAutomatically.HasValue) { this.Model.CreateTeamAutomatically.Value = false; }
			if (!this.Model.CompaniesToInviteStartIndex.HasValue) { this.Model.CompaniesToInviteStartIndex.Value = 1; }
			if (!this.Model.HasAccessToManageTeam.HasValue) { this.Model.HasAccessToManageTeam.Value = false; }
			if (!this.Model.SelectedFilter.HasValue) { this.Model.SelectedFilter.Value = WallFiltersDataContract.AnnouncementsOpenedInOrganization; }
			if (!this.Model.IsExternalProposal.HasValue) { this.Model.IsExternalProposal.Value = false; }
			// int.Parse throws when the app setting is missing or is not an integer. The throw
			// happens only on requests where this end index has no value yet.
			if (!this.Model.CompaniesToInviteEndIndex.HasValue) { this.Model.CompaniesToInviteEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); }
			if (!this.Model.IsCreateAmendmentActionAvailable.HasValue) { this.Model.IsCreateAmendmentActionAvailable.Value = false; }
			if (!this.Model.IsCreateAwardActionAvailable.HasValue) { this.Model.IsCreateAwardActionAvailable.Value = false; }
			if (!this.Model.InterestedListToPublishEndIdx.HasValue) { this.Model.InterestedListToPublishEndIdx.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]); }
			if (!this.Model.InterestedListToPublishStartIdx.HasValue) { this.Model.InterestedListToPublishStartIdx.Value = 1; }
			if (!this.Model.IsFenlalioConnect.HasValue) { this.Model.IsFenlalioConnect.Value = false; }
			if (!this.Model.CanChangeTeam.HasValue) { this.Model.CanChangeTeam.Value = true; }
		}
		/// <summary>
		/// Creates fresh empty containers for many model collections and objects, replacing
		/// whatever they held. Only some of them also call InitializeChildNodes. The two lists this
		/// screen displays are not created here.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
			this.Model.SelectedDocsIds.Value.InitializeChildNodes();
			this.Model.RequestList.Value = new NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
			this.Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
			this.Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
			this.Model.CompaniesMessageRecipientsSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
			this.Model.CompanySearchCategory.Value = new CategoryRefDataModel();
			this.Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
			this.Model.CompaniesExternalProposal.Value.InitializeChildNodes();
			this.Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
			this.Model.InboxItems.Value.InitializeChildNodes();
			this.Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			this.Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			this.Model.CurrentDetails.Value = new WallDetailsModel();
			this.Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
			this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
			this.Model.SuppliersInterestedInReplyingList.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
		}
		#endregion
		#region Main Form Form
		/// <summary>
		/// The body is empty, so no field from the main form is copied into the model here.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion
		#region Action Methods
		/// <summary>
		/// GET entry point for the screen. A missing model closes the modal before any credit
		/// check. Otherwise the credit and before-hook checks run, and on success the view is built
		/// by IndexInternal.
		/// </summary>
		[HttpGet]
		public System.Web.Mvc.ActionResult Index()
		{
			if (this.Model == null)
			{
				return this.CloseModal();
			}
			// EmptyResult stays the response when a check fails on an Ajax request, because only
			// non-Ajax requests re-render the view.
			System.Web.Mvc.ActionResult actionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("SelectRecipientDocumentsInterestedSupport.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index") == true)
				{
					actionResult = IndexInternal();
					// The after hook runs whenever the before hook passed, even if IndexInternal
					// did not succeed. The credit charge that follows happens only when
					// IsActionSuccesful reports success.
					this.ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
					{
						// The credit key is the screen code plus
						// ".SelectRecipientDocumentsInterestedSupport.Index".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientDocumentsInterestedSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// When the before hook fails, a message is added and a normal request gets the
					// view rebuilt and rendered. No credit is charged.
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// When credits are short, a message is added. On a non-Ajax request the view is
				// still rendered so the user sees that message.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Builds the elements and view actions, then renders the view.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult IndexInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// GET target of the Send button. It uses the same model, credit and hook sequence as
		/// Index, keyed by "SendDocuments".
		/// </summary>
		[HttpGet]
		public System.Web.Mvc.ActionResult SendDocuments()
		{
			if (this.Model == null)
			{
				return this.CloseModal();
			}
			System.Web.Mvc.ActionResult actionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("SelectRecipientDocumentsInterestedSupport.SendDocuments"))
			{
				if (this.ExecuteBeforeActionMetaAction("SendDocuments") == true)
				{
					actionResult = SendDocumentsInternal();
					this.ExecuteAfterActionMetaAction("SendDocuments");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientDocumentsInterestedSupport.SendDocuments", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SendDocuments");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// The default only re-renders the view. Any sending work has to come from an override or
		/// from the before and after hooks.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SendDocumentsInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// GET target of the Cancel button. It uses the same checks as the other actions, and only
		/// CancelInternal differs.
		/// </summary>
		[HttpGet]
		public System.Web.Mvc.ActionResult Cancel()
		{
			if (this.Model == null)
			{
				return this.CloseModal();
			}
			System.Web.Mvc.ActionResult actionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("SelectRecipientDocumentsInterestedSupport.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel") == true)
				{
					actionResult = CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientDocumentsInterestedSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Cancel closes the modal without changing the model.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CancelInternal()
		{
			return this.CloseModal();
		}
		/// <summary>
		/// POST target of the Add button. Its parameter receives the grid selection sent by the
		/// button's trigger.
		/// </summary>
		[HttpPost]
		public System.Web.Mvc.ActionResult Add(string grdCompaniesMatchingResultsSelection)
		{
			// The grid selection is folded into the model only when model storage is enabled and
			// a model is present; with storage off, an Add post leaves the selection unchanged.
			if (this.ModelStorageEnabled && this.Model != null)
			{
				// The selection is stored before the credit check, so it stays in the model even
				// when the action is later refused for lack of credits.
				this.ProcessAddSelectionArguments(grdCompaniesMatchingResultsSelection);
				// Updates the current context URL after the selection has been stored.
				this.UpdateCurrentContextUrl();
			}
			if (this.Model == null)
			{
				return this.CloseModal();
			}
			// From here on, Add follows the same credit and hook sequence as the other actions.
			System.Web.Mvc.ActionResult actionResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("SelectRecipientDocumentsInterestedSupport.Add"))
			{
				if (this.ExecuteBeforeActionMetaAction("Add") == true)
				{
					actionResult = AddInternal();
					this.ExecuteAfterActionMetaAction("Add");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientDocumentsInterestedSupport.Add", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Add");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		protected virtual System.Web.Mvc.ActionResult AddInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Parses the posted selection string and stores it in SelectedCompaniesMessageRecipients.
		/// The grid's row creator reads that same property to decide which checkboxes are ticked.
		/// </summary>
		protected virtual void ProcessAddSelectionArguments(string grdCompaniesMatchingResultsSelection)
		{
			this.Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(this.ParseGridSelection(grdCompaniesMatchingResultsSelection));
		}
		/// <summary>
		/// Paging postback from the grid's paginator. It takes the index window, the page number,
		/// the init action and the current selection. It runs no credit or hook checks.
		/// </summary>
		[HttpPost]
		public System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaInitActionEnum> currentInitAction, string grdCompaniesMatchingResultsSelection)
		{
			// When model storage is disabled and no model is present, the model is rebuilt with
			// AvoidCallingInitTransaction set to true before it is used.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				AvoidCallingInitTransaction = true;
				InitializeModel(false);
			}
			// The ticks on the current page are saved before the page changes, so after paging
			// back those rows render as ticked. Only startIdx, endIdx and pageNumber are passed
			// on, while currentInitAction is not.
			this.Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(this.ParseGridSelection(grdCompaniesMatchingResultsSelection));
			return CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		protected abstract System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsGoToPageInternal(Int32 startIdx, Int32 endIdx, Int32 pageNumber);
		/// <summary>
		/// Sort request for the grid. It forwards all three arguments to the overridable Internal
		/// method.
		/// </summary>
		[HttpGet]
		public System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
		{
			return CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
		}
		/// <summary>
		/// The default returns an empty response. The grid's header columns also have
		/// DisplayOrderBy set to false.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
		{
			return new EmptyResult();
		}
		#endregion
		#region Support Controller Methods
		/// <summary>
		/// Marks this controller as a support controller.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Resolves a model path string to a node. Only "Model_SuppliersInterestedListDocuments"
		/// and "Model_CompaniesInterestedMessageRecipientsDocuments" are recognised. Any other path
		/// gives null, and so does a recognised path whose property is null or not an INode.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object node = null;
			switch (modelAttributePath)
			{
				#region [Support] BusinessLineSupportController
				case "Model_SuppliersInterestedListDocuments":
					node = this.Model.SuppliersInterestedListDocuments;
					break;
				case "Model_CompaniesInterestedMessageRecipientsDocuments":
					node = this.Model.CompaniesInterestedMessageRecipientsDocuments;
					break;
					#endregion
			}
			// Both a missing match and a null property end here as null, so a caller cannot tell
			// an unknown path from an empty one.
			if (node is INode)
			{
				return node as INode;
			}
			return null;
		}
		#endregion
	}
}
