/*
 * Builds part of a companies-management page as a lazily created tree of view elements: a
 * middle-row separator row, and a bottom row holding a links table with option, folder and tools
 * boxes. Each Initialize method builds its element only while the backing field is null, assigns
 * that field, and then calls the initializers of its children and attaches them. A whole branch is
 * therefore built by calling its top method, and repeated calls reuse the existing instances. The
 * two folder links post through AJAX to the Folder action with the model's current perspective and
 * init action. Each link is also registered in ViewData under its id.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Companies;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc;
using Newtonsoft.Json.Converters;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
	{
		#region Elements

		#region MainTable

		#region Row-RowMiddle

		#region Cell-1

		#region Form

		#region FormSeparator-2

		#region Cell-1

		/// <summary>Initializes the "Cell-1" element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// The null check makes this method idempotent, so calling it again returns without
			// rebuilding the cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// ParentElement is read from the row field at creation time, so it is null if this
				// runs before the FormSeparator-2 row exists, and a later row build will not
				// correct it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};
			}
		}
		#endregion

		#region Elements

		/// <summary>Initializes the "FormSeparator-2" element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The row field is assigned before the child initializer runs so that the cell can
				// take this row as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The collection must exist before the cell is added a few lines below, and the
				// cell field is non-null only after its initializer has run.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion

		#region Row-RowBottom

		#region Cell-1

		#region Form

		#region Boxes

		#region BoxOptionsCell

		#region BoxOptions

		/// <summary>Initializes the "BoxOptions" element.</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			// Runs once per controller instance, because the assigned field short-circuits any
			// later call.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// A single placeholder wrapper is shared by HelpText and Title; because Title is
				// replaced below, only HelpText keeps it.
				var dummyLinkCaption = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Companies.CompaniesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = dummyLinkCaption,
					Title = dummyLinkCaption,
				};
				// This assigns a new wrapper rather than changing the shared one, so HelpText
				// keeps the placeholder while the box's Title becomes "Options".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
			}
		}
		#endregion
		#region Elements

		/// <summary>Initializes the BoxOptionsCell element.</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			// This cell takes 32% of the Boxes row, matching the folders cell; with the 2%
			// separator between them they use 66% of the width before the second separator and the
			// tools cell.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				// The collection is created first, then the Options box is built and added, so the
				// box's ParentElement resolves to this already-assigned cell.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
		#endregion
		#endregion

		#region SeparatorCell-1

		/// <summary>Initializes the "Cell-1" element.</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// This is an empty spacer cell with no children; its 2% width separates the Options
			// and Views boxes.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}
		#endregion

		#region BoxFoldersCell

		#region BoxFolders

		#region LastCreatedPerspectiveBoxLink

		/// <summary>Initializes the "LastCreatedPerspectiveBoxLink" element.</summary>
		public virtual void InitializeLastCreatedPerspectiveBoxLinkElement()
		{
			// The link is built and configured only once; later calls leave the existing link,
			// including its captured arguments, untouched.
			if (_lnkLastCreatedPerspectiveBoxLink == null)
			{
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// caption.
				var convertedSentence = new StringValueWrapper("Last Created");
				_lnkLastCreatedPerspectiveBoxLink = new MVCViewLink("Community.Companies.CompaniesManagement.lnkLastCreatedPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastCreatedPerspectiveBoxLink",
					HelpText = convertedSentence,
					Title = convertedSentence,
					Text = convertedSentence,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty key k and value v. A null entry or one without a
				// value becomes an empty string, so values "A" and null serialize as
				// [{k:"",v:"A"},{k:"",v:""}].
				if (_lnkLastCreatedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValue = (_lnkLastCreatedPerspectiveBoxLink.Text as StringFormatValueWrapper);
					foreach (var sw in stringFormatValue.Values)
					{
						sentenceValues.Add(new { k = string.Empty, v = (sw != null && sw.HasValue) ? sw.Value : string.Empty });
					}
					// The list is stored as JSON in the data-sentencevalues HTML attribute through
					// the shared helper.
					_lnkLastCreatedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Clicking the link sends an AJAX POST to the Folder action of CompaniesManagement
				// in AREA_NAME, with BlockForm set while it runs. Model must be set before this
				// method runs. CurrentPerspective and InitAction are turned into strings now, so
				// the link keeps posting those values even if the model changes after the link is
				// built.
				_lnkLastCreatedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, ControllerName = "CompaniesManagement", ActionName = "Folder",
					UseAjax = true,
					BlockForm =  true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("LastCreated") }
					),
				});
				// Views can look the link up under its own id in ViewData.
				this.ViewData["lnkLastCreatedPerspectiveBoxLink"] = _lnkLastCreatedPerspectiveBoxLink;
				// The service-action key pairs with the folderName argument "LastCreated" sent
				// above.
				this.GetServiceActionConfiguration(new string[] { "CompaniesManagement.Folder.LastCreated" }, _lnkLastCreatedPerspectiveBoxLink);
			}
		}
		#endregion

		#region AllPerspectiveBoxLink

		/// <summary>Initializes the "AllPerspectiveBoxLink" element.</summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			// This method mirrors the Last Created link, differing only in caption, id, folderName
			// argument and service-action key.
			if (_lnkAllPerspectiveBoxLink == null)
			{
				var convertedSentence = new StringValueWrapper("All");
				_lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Companies.CompaniesManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = convertedSentence,
					Title = convertedSentence,
					Text = convertedSentence,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// Each format value becomes a {k: empty, v: value} entry, with an empty string for
				// null or valueless entries, serialized into data-sentencevalues.
				if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValue = (_lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper);
					foreach (var sw in stringFormatValue.Values)
					{
						sentenceValues.Add(new { k = string.Empty, v = (sw != null && sw.HasValue) ? sw.Value : string.Empty });
					}
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Posts to the same Folder action as Last Created, with folderName "All" and the
				// model's perspective and init action captured when the link is built.
				_lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, ControllerName = "CompaniesManagement", ActionName = "Folder",
					UseAjax = true,
					BlockForm =  true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("All") }
					),
				});
				// Registered in ViewData under "lnkAllPerspectiveBoxLink" so the view can find it.
				this.ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
				// The service-action key pairs with the folderName argument "All".
				this.GetServiceActionConfiguration(new string[] { "CompaniesManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
			}
		}
		#endregion
		#region Elements

		/// <summary>Initializes the BoxFolders element.</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// The Views box is created once; its two links are built here and added to Fields in
			// display order.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				var dummyLinkCaption = new StringValueWrapper("");
				// TranslatedTextFunction ignores folderName and returns the given folderLabel
				// wrapped as is, so folder captions are shown untranslated.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Companies.CompaniesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = dummyLinkCaption,
					Title = dummyLinkCaption,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						return new StringValueWrapper(folderLabel);
					},
				};
				// Both link initializers must run before the Fields.Add calls below, because those
				// calls read the link fields that these initializers assign.
				InitializeLastCreatedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				// The Title is replaced after construction, so HelpText keeps the shared
				// placeholder caption.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				// Fields order decides link order in the box: Last Created first, then All.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastCreatedPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
			}
		}
		#endregion
		#endregion

		#region Elements

		/// <summary>Initializes the BoxFoldersCell element.</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// This cell has the same 32% width as the Options cell and holds only the Views box.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				// The child collection is created before the box initializer runs, and the box is
				// added only after it has been assigned.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		#endregion
		#endregion

		#region Elements

		/// <summary>Initializes the Boxes element.</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// The Boxes row is assigned before any of its cell initializers run, so each cell
			// picks up this row as its ParentElement.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
				};
				// Each initializer is followed by an Add, and the Add calls set the cell order:
				// Options, separator, Views, second separator, Tools. Changing the order of these
				// pairs rearranges the columns.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		#endregion
		#endregion

		#region Elements

		/// <summary>Initializes the Form element.</summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			// The links table gets the CssClass LinksContainer and has the Boxes row as its only
			// child.
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = _tblMainTableTrRowBottomTdCell1,
				};
				// The Boxes row is built by its own initializer and appended once; a second call
				// returns early and adds nothing.
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesElement();
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		#endregion
		#endregion

		#region Elements

		/// <summary>Initializes the "Cell-1" element.</summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// The bottom row's single cell holds the links table.
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom,
				};
				// The cell is assigned before the table initializer runs, so the table takes this
				// cell as its ParentElement.
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		#endregion
		#endregion

		#region Elements

		/// <summary>Initializes the "Row-Bottom" element.</summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// This is the top of the bottom-row branch: calling it builds the whole bottom-row
			// subtree, but only if _tblMainTable is already assigned, because it becomes this
			// row's parent.
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable,
				};
				// The row's cell collection is created before its only cell is built and added.
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		#endregion
		#endregion

		#endregion

		#endregion
	}
}
