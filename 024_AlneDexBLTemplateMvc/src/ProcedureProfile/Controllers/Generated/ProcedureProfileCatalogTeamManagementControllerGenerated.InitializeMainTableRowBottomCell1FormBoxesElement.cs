/*
 * Lazily builds one row of the page's view-element tree: a table row holding five cells in a fixed
 * order (options, separator, folders, separator, tools), an options cell holding a link box titled
 * "Options", and two of that box's five links, the buyer-side and supplier-side create links. Each
 * initializer first checks its backing field for null, so calling it again reuses the element
 * already built. Each parent is stored in its field before its children are built, because every
 * child reads that field as its ParentElement. Both create links send the user to the Create
 * action of ProcedureProfileCatalogEditTeam with six arguments drawn from the current model.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
	{
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// The null guard makes the method idempotent, and callers may invoke it as often as
			// they like; once the row exists, later calls change nothing.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// The parent form table is read from its field as it stands when this runs, and
				// nothing in this method initializes it.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
				};
				// The order of the Add calls below is the left-to-right order of the cells in the
				// row. Each child initializer must run before its Add, or a null field would be
				// added.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The 32% width applies only to the options cell; the other cells' widths are set
				// in their own initializers.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The cell gets a fresh child collection, and the link box is its only child.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One empty wrapper serves as both help text and title at construction. The title
				// is replaced with "Options" once the links exist, while the help text stays the
				// empty wrapper.
				StringValueWrapper textWrapper = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = textWrapper,
					Title = textWrapper
				};
				// All five links are built before any is added to Fields, so each Add receives a
				// non-null element, and the Add order fixes the order in which the links appear in
				// the box.
				InitializeCreateBuyerSideBoxLinkElement();
				InitializeCreateSupplierSideBoxLinkElement();
				InitializeActivateBoxLinkElement();
				InitializeDeactivateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBuyerSideBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateSupplierSideBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
			}
		}

		public virtual void InitializeCreateBuyerSideBoxLinkElement()
		{
			if (_lnkCreateBuyerSideBoxLink == null)
			{
				// One wrapper supplies the help text, title and visible text, so all three show
				// "Create Buyer Side".
				StringValueWrapper textWrapper = new StringValueWrapper("Create Buyer Side");
				_lnkCreateBuyerSideBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkCreateBuyerSideBoxLink")
				{
					Controller = this,
					Id = "lnkCreateBuyerSideBoxLink",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// This branch runs only when the link text is a format wrapper. For each of its
				// values it emits an entry with an empty key, and the value's text or an empty
				// string when the value has none. The list is then stored as a JSON
				// data-sentencevalues attribute. With a plain text wrapper the attribute is not
				// set.
				if (_lnkCreateBuyerSideBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> jsSentenceValue = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _lnkCreateBuyerSideBoxLink.Text as StringFormatValueWrapper;
					foreach (StringValueWrapper val in stringFormatWrapper.Values)
					{
						jsSentenceValue.Add(new
						{
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}

					_lnkCreateBuyerSideBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSentenceValue);
				}

				// On click the link redirects to ProcedureProfileCatalogEditTeam.Create in the
				// ProcedureProfile area. The argument expressions are evaluated only once, when
				// the link is first built, because the null guard skips this block afterwards. The
				// casts of SearchCriteria.Value throw if it holds another type, and a null value
				// fails when CatalogName is read.
				_lnkCreateBuyerSideBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = "ProcedureProfile",
					ControllerName = "ProcedureProfileCatalogEditTeam",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[6]
					{
						new MVCViewArgument
						{
							// "BUYER" is the only argument that differs from the supplier link,
							// which sends "SUPPLIER". The remaining five pass the catalog name and
							// version, the current URL and page name as the previous context, and
							// the perspective.
							Name = "originSide",
							Value = new StringValueWrapper("BUYER")
						},
						new MVCViewArgument
						{
							Name = "catalogName",
							Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogName
						},
						new MVCViewArgument
						{
							Name = "catalogVersion",
							Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogVersion
						},
						new MVCViewArgument
						{
							Name = "prevCtxUrl",
							Value = base.Model.CurrentUrl
						},
						new MVCViewArgument
						{
							Name = "prevCtxLbl",
							Value = base.Model.CurrentPageName
						},
						new MVCViewArgument
						{
							Name = "perspective",
							Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
						}
					})
				});
				// The ViewData key equals the link's Id, so the view can look the element up under
				// that name.
				ViewData["lnkCreateBuyerSideBoxLink"] = _lnkCreateBuyerSideBoxLink;
				// The configuration key joins the target controller and action as
				// "Controller.Action", the same pair the click trigger redirects to, and is passed
				// with the link it applies to.
				GetServiceActionConfiguration(new List<string>
				{
					"ProcedureProfileCatalogEditTeam.Create"
				}, _lnkCreateBuyerSideBoxLink);
			}
		}

		public virtual void InitializeCreateSupplierSideBoxLinkElement()
		{
			if (_lnkCreateSupplierSideBoxLink == null)
			{
				// This mirrors the buyer-side initializer, with its own Id, ViewData key, text and
				// originSide. A change to one usually belongs in both.
				StringValueWrapper textWrapper = new StringValueWrapper("Create Supplier Side");
				_lnkCreateSupplierSideBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkCreateSupplierSideBoxLink")
				{
					Controller = this,
					Id = "lnkCreateSupplierSideBoxLink",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// As with the buyer link, the sentence-values attribute is written only when the
				// text is a format wrapper, with empty keys and empty strings for values that have
				// none.
				if (_lnkCreateSupplierSideBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> jsSentenceValue = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _lnkCreateSupplierSideBoxLink.Text as StringFormatValueWrapper;
					foreach (StringValueWrapper val in stringFormatWrapper.Values)
					{
						jsSentenceValue.Add(new
						{
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}

					_lnkCreateSupplierSideBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSentenceValue);
				}

				_lnkCreateSupplierSideBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = "ProcedureProfile",
					ControllerName = "ProcedureProfileCatalogEditTeam",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[6]
					{
						new MVCViewArgument
						{
							// "SUPPLIER" is the only argument value that differs from the buyer
							// link; the target action and the other five arguments are the same.
							Name = "originSide",
							Value = new StringValueWrapper("SUPPLIER")
						},
						new MVCViewArgument
						{
							Name = "catalogName",
							Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogName
						},
						new MVCViewArgument
						{
							Name = "catalogVersion",
							Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogVersion
						},
						new MVCViewArgument
						{
							Name = "prevCtxUrl",
							Value = base.Model.CurrentUrl
						},
						new MVCViewArgument
						{
							Name = "prevCtxLbl",
							Value = base.Model.CurrentPageName
						},
						new MVCViewArgument
						{
							Name = "perspective",
							Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
						}
					})
				});
				// Stored under the link's own Id, next to the buyer link's entry, so both links
				// can be found in ViewData.
				ViewData["lnkCreateSupplierSideBoxLink"] = _lnkCreateSupplierSideBoxLink;
				// The same "ProcedureProfileCatalogEditTeam.Create" key as the buyer link is used,
				// since both links target that one action.
				GetServiceActionConfiguration(new List<string>
				{
					"ProcedureProfileCatalogEditTeam.Create"
				}, _lnkCreateSupplierSideBoxLink);
			}
		}
	}
}
