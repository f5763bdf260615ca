/*
 * Builds, on first use, the buttons cell of the friendly-search table row in the contract notice
 * management view, and the reset-search link inside it. The cell method creates the cell, links it
 * to its parent row field and gives it an empty child collection. It then calls each child
 * initializer and adds that child's field to the collection: the reset link first, then the save
 * link. Each initializer runs its body only while its backing field is null, so repeat calls reuse
 * the stored element. Clicking the reset link sends an Ajax GET to ResetSearchAjax on this
 * controller, with the model's current perspective and init action as arguments.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ErrorCatalog;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomViews.ModalDialog;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.DataTable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.DataTable.Globals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Drawer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Extended;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.AggregationRange;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.AreaChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.BarChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.BoxplotChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.ComponentGroup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.DoughnutChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.HistogramChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.LineChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.PieChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.RadarChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.ScatterplotChart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists.Pages.TreeNavigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Translator.ConsoleGenerator.Attributes;
using Fenlalio.CommonLibrary.Translator.ConsoleGenerator.Enum;


using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Common.Helpers;


using AlneDex.Archive.Client.MvcControllers;




using AlneDex.Archive.Client.Helpers;

using Newtonsoft.Json;


using Fenlalio.CommonLibrary.ReferenceData.Mvc.Client.MvcControllers;









using AlneDex.BusinessItemLibrary.MVC.Controllers;









using AlneDex.Archive.Contracts.MetaModel.Attributes;

using AlneDex.CommonBusiness.Mvc.MvcControllers;

using AlneDex.DataSheetManager.Client.MvcControllers;












using AlneDex.Mvc.Community.MvcControllers;



using AlneDex.Services.Community.Contracts.Entities;



using AlneDex.Mvc.Marketplace.MvcControllers;



using AlneDex.Services.Marketplace.Contracts.Entities;






using AlneDex.ProcurementProcedureProfile.Engine.Mvc.MvcControllers;












using AlneDex.BLTemplate.Common.Authorization;
using AlneDex.BLTemplate.Common.Helpers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Managers;
using AlneDex.BLTemplate.Services.Contracts.ServiceInterfaces;
using AlneDex.BLTemplate.Services.Helpers;
using AlneDex.BLTemplate.Services.Managers;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Common.Models;
using Fenlalio.CommonLibrary.Helpers.PaginationHelpers;
using Fenlalio.CommonLibrary.Common.DelegateValues.Common;
using Fenlalio.CommonLibrary.Common.DelegateValues.Common.Pages;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataPages;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.XML.SerializationMethod.ItemTypes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
				
			// The null guard makes the method run once. A second call does nothing, so the child
			// links are never added to the collection twice.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				var tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttons = new MVCViewTableCell();
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttons.Controller = this;
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttons.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttons.CssClass = @"Buttons";
				// The parent is read from the row field as it stands right now. The row should
				// already be initialized when this runs, or the cell's parent stays null.
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttons.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				// The cell goes into its field before the children are built. The reset link's
				// initializer reads this field for its ParentElement; if the field were set later,
				// the link would get a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttons;
				// The collection must exist before the Add calls below, which would otherwise fail
				// on a null collection.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The initializer fills the link field, and the next line adds whatever that field
				// holds. If the link was built by an earlier call, the initializer skips its body
				// and the existing link is added.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				
				// The order of the Add calls sets the order of the children: reset link first,
				// save link second.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				
				
			}
			
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
				
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper is shared by the help text, the title and the visible text, so all
				// three show the same value.
				var title155 = "Reset search".ToVWrapper();
				// The constructor key is the element Id with the
				// "BusinessLine.Tendering.ContractNoticeManagement." prefix in front.
				var tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch.Controller = this;
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch.HelpText = title155;
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch.Title = title155;
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch.Text = title155;
				// The delegate always returns false, so the link is never flagged to open in a new
				// window.
				tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch.OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;});
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = tblmaintabletrrowmiddletdcell1tblformtrsearchfriendlytexttdcell1tblfriendlysearchtabletrrow1tdbuttonslnkresetsearch;
				// This block runs only when the text wrapper is a StringFormatValueWrapper. For
				// any other wrapper type, no data-sentencevalues attribute is written.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues156 = new List<object>();
					var tmpValue157 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

						// Each format value becomes one entry, in the same order, with an empty
						// Color. Its Text is the value, or an empty string when the value is
						// missing. For example, values "A" and a missing value give
						// [{Color:"",Text:"A"},{Color:"",Text:""}].
						foreach (var val158 in tmpValue157.Values)
						{
							sentenceValues156.Add(new {
								Color = string.Empty,
								Text = val158.HasValue ? val158.Value : string.Empty
							});
						}

						// The list is serialized into one HTML attribute on the link.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = sentenceValues156.SerializeToHtmlAttribute();
				}
				
				// This holds the link's OnClick collection. Adding a trigger to it attaches the
				// trigger to the click.
				var triggersThis25 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
				{
					var triggersIn26 = new MVCViewElementCallActionTrigger();
					triggersIn26.AreaName = AREA_NAME;
					triggersIn26.ControllerName = "ContractNoticeManagement";
					triggersIn26.ActionName = "ResetSearchAjax";
					triggersIn26.UseAjax = true;
					
					triggersIn26.BlockForm = true;
					triggersIn26.Method= System.Web.Mvc.HttpVerbs.Get;
					
					
					// Both arguments are turned into strings here, while the element is being
					// built. If the perspective or init action changes later, the link still sends
					// the old values; for example, a perspective that changes after this point is
					// not picked up. Model must be set before this method runs.
					triggersIn26.Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name="perspective", Value = this.Model.CurrentPerspective.ToString().ToVWrapper() }, new MVCViewArgument() { Name="initAction", Value = this.Model.InitAction.ToString().ToVWrapper() });
					
					triggersThis25.Add(triggersIn26);
					// The key joins the controller name and the action name with a dot, matching
					// the trigger set up above. It is passed together with the reset link after
					// the trigger has been added.
					this.GetServiceActionConfiguration(new []{"ContractNoticeManagement.ResetSearchAjax"},_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				}
			}
			
		}
	}
}
