/*
 * Builds parts of an opportunity dossier management screen as a tree of view elements, and picks
 * perspective-dependent grid title text. Each Initialize…Element method creates its element only
 * when the backing field is still null, so repeated calls reuse the existing instance instead of
 * rebuilding it. Parent elements are assigned before their children are built, so a child can
 * point its ParentElement at a field that already holds its parent. InitializeElements sets the
 * order for the page: base setup, the main form, the advanced-search flag, grid state, extra
 * folders, then a final hook. The three perspective methods switch on Model.CurrentPerspective and
 * return a value only for the "GridTitle" key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Editors;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common.Search;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
    {
        
		/// <summary>
		/// Creates the "Favorite Opportunities" link once, gives it a click trigger that loads the
		/// Favorite folder, and publishes it through ViewData.
		/// </summary>
		public virtual void InitializeFavoritePerspectiveBoxLinkElement()
		{
			// The null guard makes repeated calls harmless. Without it, each call would build a
			// new link and attach another click trigger, and the ViewData entry would be replaced.
			if(_lnkFavoritePerspectiveBoxLink == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same sentence.
				StringValueWrapper sentence = new StringValueWrapper("Favorite Opportunities");
				// The constructor string follows the same
				// BusinessLine.Tendering.OpportunityDossierManagement.* pattern that
				// InitializePerspectivePlaceholderValue passes to SetSentenceCode.
				_lnkFavoritePerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkFavoritePerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkFavoritePerspectiveBoxLink",
					HelpText = sentence,
					Title = sentence,
					Text = sentence,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// OpenInNewWindow is read through a delegate, so it is evaluated when it
						// is read rather than here; this delegate always yields false.
						return  false;
					}),
				};
				// This branch runs only when Text is a StringFormatValueWrapper. In that case the
				// format arguments are written to the element as a JSON HTML attribute.
				if (_lnkFavoritePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> formatValues = new List<object>();
					var format = _lnkFavoritePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var formatValue in format.Values)
					{
						// A format value with no value becomes an empty string, so the list always
						// has one entry per format value. For example, values ("12", no value)
						// become two objects whose Value fields are "12" and "", each with an
						// empty Type.
						formatValues.Add(new { Type = String.Empty, Value = formatValue.HasValue ? formatValue.Value : String.Empty });
					}
					// The serialized list is stored under the data-sentencevalues attribute, which
					// replaces any earlier entry with that key.
					_lnkFavoritePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
				// Clicking the link sends an AJAX GET to the Folder action of the
				// OpportunityDossierManagement controller in this area. BlockForm is set on the
				// trigger while the request is made.
				var elementTrigger_onLnkFavoritePerspectiveBoxLinkClick = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument()
							{
								// perspective and initAction are converted to strings once, while
								// the link is built. Because the guard above prevents a rebuild,
								// later changes to Model.CurrentPerspective or Model.InitAction do
								// not change the arguments this link sends.
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
								
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString()),
								
							},
							new MVCViewArgument()
							{
								Name = "folderName",
								Value = new StringValueWrapper("Favorite".ToString()),
							}
						}),
					
				};
				// The trigger is added only inside the guard, so the link carries exactly one
				// Favorite folder trigger however often this method runs.
				_lnkFavoritePerspectiveBoxLink.OnClick.Add(elementTrigger_onLnkFavoritePerspectiveBoxLinkClick);
				// The link is stored in ViewData under the same key as its Id, so the view can
				// find it by "lnkFavoritePerspectiveBoxLink".
				ViewData["lnkFavoritePerspectiveBoxLink"] = _lnkFavoritePerspectiveBoxLink;
				// The key "OpportunityDossierManagement.Folder.Favorite" combines the controller,
				// action and folderName used by the click trigger above. It is passed together
				// with the finished link.
				GetServiceActionConfiguration(new string[]{"OpportunityDossierManagement.Folder.Favorite"}, _lnkFavoritePerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Creates the 2% wide separator cell in the boxes row. The method only sets ParentElement;
		/// it does not add the cell to that row's child collection.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// ParentElement is copied from the row field when the cell is created. If the row has
			// not been initialized yet, the cell keeps a null parent even after the row is built
			// later.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}

		/// <summary>
		/// Creates the 32% wide tools cell and places the tools link box inside it. Together with
		/// the 2% separator, this fixes part of the row's width split.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				// The cell is assigned to its field before the child box is built. This order
				// matters because the box reads this field for its ParentElement; building the box
				// first would leave it with a null parent.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// This call must come before the Add below. On a first run it fills the box field,
				// and without it the collection would receive null.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				// The box is added only on the run that creates the cell, so the collection never
				// holds the same box twice.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		/// <summary>
		/// Creates the link box widget inside the tools cell. Its ParentElement comes from the cell
		/// field, so the cell should already exist when this runs.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// The empty sentence is shared by HelpText and the initial Title.
				StringValueWrapper sentence = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = sentence,
					Title = sentence,
				};
				// Title is replaced with a new wrapper, so HelpText keeps the empty sentence while
				// Title shows "Tools".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
		}
		/// <summary>
		/// Runs the page's element setup in a fixed order. Base initialization comes first,
		/// OnAfterInitializeElements comes last, and the advanced-search flag is applied after the
		/// main form.
		/// </summary>
		public override void InitializeElements()
		{
			// The base implementation runs before any element of this screen is built, so the
			// steps below can rely on whatever it sets up.
			base.InitializeElements();
			
			InitializeMainFormElement();
			// If DisplayAdvancedParams holds no value, the block below is skipped and the search
			// widget keeps whatever ShowAdvancedSearch it already had.
			bool? value_displayAdvancedParams = Model.DisplayAdvancedParams.Value;
			if(value_displayAdvancedParams.HasValue == true)
			{
				// The search widget field is used without a null check, so it must already be set
				// by the earlier calls in this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			
			// SetGridState and AddExtraFolders run after the form and the advanced-search flag are
			// in place.
			SetGridState();
			AddExtraFolders();
			
			// OnAfterInitializeElements runs last, so at that point every earlier step of this
			// method has finished.
			OnAfterInitializeElements();
		}
		
        /// <summary>
        /// Returns the default upper-case grid title for the current perspective, and also gives
        /// element the matching sentence code when one is passed. For example, with perspective
        /// Favorite and key "GridTitle" it returns "FAVORITE OPPORTUNITIES" and sets the code
        /// ending in Favorite_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null for any key other than "GridTitle", for the Default
            // perspective, and for any perspective value not listed below.
            IValueWrapper<string> result = null;
            
            switch (Model.CurrentPerspective)
            {
           		case OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("LAST MODIFIED OPPORTUNITIES");
           				// element is optional. When it is null, the title text is still returned
           				// but no sentence code is set.
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.LastModifiedOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.AllOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("ALL OPPORTUNITIES");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.AllOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("NEW OPPORTUNITIES");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.NewOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("VIEWED OPPORTUNITIES");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.ViewedOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("REPLIED OPPORTUNITIES");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.RepliedOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("AWARDED OPPORTUNITIES");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.AwardedOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("MARKET OPPORTUNITIES (PLATFORM)");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.MarketOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("OPPORTUNITIES FROM LEADS");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.LeadsOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("OPPORTUNITIES CREATED MANUALLY");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.ManualOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("ACTIVE");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.ActiveOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("DECLINED");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.DeclinedOpportunityDossiers_GridTitle");
           				}
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.Favorite:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("FAVORITE OPPORTUNITIES");
           				if(element != null)
           				{
           					element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagement.Favorite_GridTitle");
           				}
           			}
           			break;
           		// Default returns null for every key, and it never sets a sentence code.
           		case OpportunityDossierManagementPerspectiveEnum.Default:
           			break;
            }
            
            return result;
        }
        
        /// <summary>
        /// Returns an empty-text wrapper for "GridTitle" in each listed perspective other than
        /// Default. Every other key, and the Default perspective, yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            
            // The perspective values handled here match those of
            // InitializePerspectivePlaceholderValue, so a perspective that has a grid title also
            // gets a help-text wrapper.
            switch (Model.CurrentPerspective)
            {
           		case OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.AllOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.Favorite:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.Default:
           			break;
            }
            
            return result;
        }
        
        /// <summary>
        /// Follows the same pattern as InitializePerspectivePlaceholderHelpText, but for the
        /// tooltip. It returns an empty-text wrapper for "GridTitle" in each listed non-Default
        /// perspective and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            
            // The method takes no element parameter, so, unlike the value lookup, it never sets a
            // sentence code.
            switch (Model.CurrentPerspective)
            {
           		case OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.AllOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		case OpportunityDossierManagementPerspectiveEnum.Favorite:
           			if(key == "GridTitle")
           			{
           				result = new StringValueWrapper("");
           			}
           			break;
           		// Default falls through to a null result for every key, as in the other two lookup
           		// methods.
           		case OpportunityDossierManagementPerspectiveEnum.Default:
           			break;
            }
            
            return result;
        }
    }
}
