/*
 * Builds the buyer catalog management page's view elements: two perspective-box links, two cells
 * of the bottom boxes row and a tools link-box widget. Each initializer checks its backing field
 * for null, so only the first call builds anything and later calls return without changes.
 * InitializeElements runs base setup, builds the main form, applies the model's advanced-search
 * flag, sets grid state, adds extra folders and then calls a post-initialization hook. The three
 * perspective placeholder methods map the current perspective and the key "GridTitle" to a grid
 * title, help text or tool tip, and return null in every other case.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///  The base controller class for BuyerCatalogManagement
	/// </summary>
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
	{
		#region Initialization methods
		/// <summary>
		///  Initializes the _lnkActiveBuyerCatalogsPerspectiveBoxLink Element
		/// </summary>
		public virtual void InitializeActiveBuyerCatalogsPerspectiveBoxLinkElement()
		{
			// The null guard means the link, its click trigger, its ViewData entry and its service
			// configuration are each set up at most once per controller instance.
			if (this._lnkActiveBuyerCatalogsPerspectiveBoxLink == null)
			{
				// One wrapper serves as help text, title and text, so all three show the same
				// string.
				var helpText        = new StringValueWrapper("Active Buyer Contracts");
				this._lnkActiveBuyerCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkActiveBuyerCatalogsPerspectiveBoxLink")
				{
					Controller  = this,
					Id          = "lnkActiveBuyerCatalogsPerspectiveBoxLink",
					HelpText    = helpText,
					Title       = helpText,
					Text        = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })		};
				// Text is set just above, so this branch depends only on whether that wrapper is a
				// StringFormatValueWrapper. When it is, its format values are serialized into a
				// JSON "data-sentencevalues" attribute.
				if (this._lnkActiveBuyerCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var rawLinkText    = this._lnkActiveBuyerCatalogsPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var item in rawLinkText.Values)
					{
						// Each entry has an empty code, and a missing value becomes an empty
						// string. For example, values ["A", no value] become [{code:"",
						// value:"A"}, {code:"", value:""}].
						sentenceValues.Add(new { code = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					this._lnkActiveBuyerCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click sends an AJAX GET to the Folder action of this controller in this area,
				// with BlockForm set. The folder name argument is the fixed string
				// "ActiveBuyerCatalogs".
				this._lnkActiveBuyerCatalogsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName     = AREA_NAME,
						ControllerName = "BuyerCatalogManagement",
						ActionName     = "Folder",
			UseAjax = true,
			BlockForm = true,
						Method        = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument()
							{
								// The perspective and init action are turned into strings now, at
								// initialization. A later change to the model does not reach this
								// link unless the field is reset to null and the link is built
								// again.
								Name     = "perspective",
								Value    = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name     = "initAction",
								Value    = new StringValueWrapper(this.Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name     = "folderName",
								Value    = new StringValueWrapper("ActiveBuyerCatalogs")
							}
						}
				});
				// The link is stored in ViewData under its element id so the view can find it by
				// that name.
				this.ViewData["lnkActiveBuyerCatalogsPerspectiveBoxLink"] = this._lnkActiveBuyerCatalogsPerspectiveBoxLink;
				// The configuration key has the form controller, action and folder name, and
				// matches the trigger above.
				GetServiceActionConfiguration(new List<string>() { "BuyerCatalogManagement.Folder.ActiveBuyerCatalogs" }, this._lnkActiveBuyerCatalogsPerspectiveBoxLink);			}
		}
		/// <summary>
		///  Initializes the _lnkInactiveBuyerCatalogsPerspectiveBoxLink Element
		/// </summary>
		public virtual void InitializeInactiveBuyerCatalogsPerspectiveBoxLinkElement()
		{
			// Builds the same link as the active one, differing only in its text, id, folder name
			// "InactiveBuyerCatalogs", ViewData key and configuration key.
			if (this._lnkInactiveBuyerCatalogsPerspectiveBoxLink == null)
			{
				var helpText        = new StringValueWrapper("Inactive Buyer Contracts");
				this._lnkInactiveBuyerCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkInactiveBuyerCatalogsPerspectiveBoxLink")
				{
					Controller  = this,
					Id          = "lnkInactiveBuyerCatalogsPerspectiveBoxLink",
					HelpText    = helpText,
					Title       = helpText,
					Text        = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })		};
				if (this._lnkInactiveBuyerCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var rawLinkText    = this._lnkInactiveBuyerCatalogsPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var item in rawLinkText.Values)
					{
						sentenceValues.Add(new { code = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					this._lnkInactiveBuyerCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this._lnkInactiveBuyerCatalogsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName     = AREA_NAME,
						ControllerName = "BuyerCatalogManagement",
						ActionName     = "Folder",
			UseAjax = true,
			BlockForm = true,
						Method        = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument()
							{
								Name     = "perspective",
								Value    = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name     = "initAction",
								Value    = new StringValueWrapper(this.Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name     = "folderName",
								Value    = new StringValueWrapper("InactiveBuyerCatalogs")
							}
						}
				});
				this.ViewData["lnkInactiveBuyerCatalogsPerspectiveBoxLink"] = this._lnkInactiveBuyerCatalogsPerspectiveBoxLink;
				GetServiceActionConfiguration(new List<string>() { "BuyerCatalogManagement.Folder.InactiveBuyerCatalogs" }, this._lnkInactiveBuyerCatalogsPerspectiveBoxLink);			}
		}
		/// <summary>
		///  Initializes the _tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2 Element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// A 2% wide separator cell with no children. Its parent is read from the row field at
			// this moment, so if the row is not built yet, ParentElement stays null.
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 	= new MVCViewTableCell(	null)
				{
					Controller  = this,
					Id          = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width		= new System.Web.UI.WebControls.Unit("2%"),
						ParentElement		= this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}
		/// <summary>
		///  Initializes the _tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell Element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// A 32% wide cell that holds the tools box.
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell 	= new MVCViewTableCell(	null)
				{
					Controller  = this,
					Id          = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width		= new System.Web.UI.WebControls.Unit("32%"),
						ParentElement		= this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
						// The child collection is created before the widget is initialized and
						// added. The widget sets its ParentElement from this cell's field, which
						// is already assigned by then.
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements		= new MVCViewElementCollection<MVCViewElement>();
							// The widget initializer is null-guarded, so if the widget was already
							// built it is reused, and the Add below still puts it into this new
							// cell.
							this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
		this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		/// <summary>
		///  Initializes the _tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools Element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// The empty help text is shared with Title only at first.
				var helpText        = new StringValueWrapper("");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools 	= new MVCViewLinkBoxWidget("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller  = this,
					Id          = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
						ParentElement		= this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText    = helpText,
					Title       = helpText
				};
		// Title is replaced after construction, so the widget's title reads "Tools" while its help
		// text stays empty.
		this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title		= new StringValueWrapper("Tools");
			}
		}

		/// <summary>
		/// The order matters here. The form is built before the search widget is configured, and
		/// the hook runs last so it sees every element in its final state.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			this.InitializeMainFormElement();
			// The advanced-search setting is overwritten only when the model's nullable flag has a
			// value; otherwise the widget keeps its own. The search widget field is dereferenced
			// directly, so it must be non-null by this point.
			bool? DisplayAdvancedParams = this.Model.DisplayAdvancedParams.Value;
			if(DisplayAdvancedParams.HasValue) this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			this.SetGridState();
			this.AddExtraFolders();

			this.OnAfterInitializeElements();
		}
		#endregion
		
		#region Perspectives placeholders
		/// <summary>
		/// Initializes the perspective placeholder value.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null for the Default perspective, for any other perspective value and for any
			// key other than "GridTitle".
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs:
					// The key comparison is an ordinal, case-sensitive ==, so "gridtitle" gives no
					// title.
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("LAST MODIFIED BUYER CONTRACTS");
						// A null element still gets the title text returned, just without a
						// sentence code being set on it.
						if (element != null)
							element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagement.LastModifiedBuyerCatalogs_GridTitle");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ALL BUYER CONTRACTS");
						if (element != null)
							element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagement.AllBuyerCatalogs_GridTitle");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ACTIVE BUYER CONTRACTS");
						if (element != null)
							element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagement.ActiveBuyerCatalogs_GridTitle");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("INACTIVE BUYER CONTRACTS");
						if (element != null)
							element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagement.InactiveBuyerCatalogs_GridTitle");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.Default:
				default:
					break;
			}
			return result;
		}
		/// <summary>
		/// Initializes the perspective placeholder help text.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText( string key)
		{
			// Returns an empty-string wrapper for each of the four named perspectives when the key
			// is "GridTitle", and null otherwise, so a caller can tell no placeholder apart from
			// an empty one.
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.Default:
				default:
					break;
			}
			return result;
		}
		/// <summary>
		/// Initializes the perspective placeholder tool tip.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip( string key)
		{
			// Gives the same results as the help text method: an empty-string wrapper for
			// "GridTitle" under the four named perspectives, and null for Default, other values or
			// other keys.
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case BuyerCatalogManagementPerspectiveEnum.Default:
				default:
					break;
			}
			return result;
		}
		#endregion
	}
}
