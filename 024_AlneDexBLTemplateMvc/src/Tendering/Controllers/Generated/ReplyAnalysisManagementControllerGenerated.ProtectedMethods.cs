/*
 * Lazily builds the search-criteria inputs and the quick-search button for the reply analysis
 * management screen. Each method works only while its backing field is still null, so later calls
 * reuse the first element and leave ViewData as it was. The input methods create a view element,
 * bind it to a node in Model.SearchCriteria.Value, give that node an identifier pointing back to
 * the element's name and label, attach a label, and store the element in ViewData under its Id.
 * The button registers an Ajax GET to QuickSearchAjax that reads the all-words text box at click
 * time. Model must be populated before any of these run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataValidation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.Security;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Catalog.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Catalog.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Catalog.Controllers;
using AlneDex.Mvc.Marketplace.Catalog.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the Business Line Controller
	/// </summary>
	public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
	{
			#region Protected Methods	

		// ============================================================================
		//  BusinessLine/Tendering/ReplyAnalysisManagement/ReplyAnalysisManagement_top_left_layout/SearchCriteriaSearchControl/Buyer Dossier Unique Identifier
		// ============================================================================
		/// <summary>
		/// Buyer Dossier Unique Identifier
		/// </summary>
		public virtual void InitializeBuyerDossierUniqueIdentifierElement()
		{
			// The null guard makes the method idempotent: a second call neither rebuilds the text
			// box nor replaces its ViewData entry.
			if(_txtBuyerDossierUniqueIdentifier == null)
			{
				// The title wrapper holds an empty string and is shared by Title and HelpText, so
				// this box has no tooltip text; the visible caption comes from the label built
				// below.
				StringValueWrapper vw_Title = new StringValueWrapper("");
                // ValueNode is a delegate, so it reads the model node each time it is invoked,
                // while Value is cast from the node once, here. MaxLength limits input to 100
                // characters.
                _txtBuyerDossierUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.ReplyAnalysisManagement.txtBuyerDossierUniqueIdentifier")
                {
					Controller = this,
					Id = "txtBuyerDossierUniqueIdentifier",
					Name = "txtBuyerDossierUniqueIdentifier",
					ValueNode = delegate() { return Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier; },
					HelpText = vw_Title,
					Title = vw_Title,
					Value = (StringValueWrapper)Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier,
					MaxLength = 100,
				};
				
				MVCViewElementNodeIdentifier mvcViewElementName = null;
                // The identifier wraps the model node and is then assigned to that node's NodeId,
                // linking model and element both ways. Its Name matches the text box Id.
                mvcViewElementName = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier);
                mvcViewElementName.Name = "txtBuyerDossierUniqueIdentifier";
                Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.NodeId = mvcViewElementName;
                mvcViewElementName.Label = (StringValueWrapper)"Buyer Dossier Unique Identifier";
				// The label reuses the text box's resource key but has its own Id with a "Label"
				// suffix. Its Text is the same wrapper instance as the identifier's Label.
				var mvcViewElementAssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisManagement.txtBuyerDossierUniqueIdentifier")
			    {
					Id = "BuyerDossierUniqueIdentifierLabel",
					Controller = this,
					Text = mvcViewElementName.Label,
			    };
				// The label must be attached before the element is published, so whatever reads
				// ViewData gets the element with its label.
				_txtBuyerDossierUniqueIdentifier.AssociatedLabel = mvcViewElementAssociatedLabel;
				// The ViewData key is the same string as the element's Id.
				ViewData["txtBuyerDossierUniqueIdentifier"] = _txtBuyerDossierUniqueIdentifier;
			}
		}
		// ============================================================================
		//  BusinessLine/Tendering/ReplyAnalysisManagement/ReplyAnalysisManagement_top_left_layout/SearchCriteriaSearchControl/Create Date from
		// ============================================================================
		/// <summary>
		/// Create Date from
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
			if(_dtmbCreateDateFrom == null)
			{
				// Unlike the text box, this title is non-empty, so the tooltip and help text
				// repeat the label text.
				StringValueWrapper vw_Title = new StringValueWrapper("Create Date from");
                _dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ReplyAnalysisManagement.dtmbCreateDateFrom")
                {
					Controller = this,
					Id = "dtmbCreateDateFrom",
					Name = "dtmbCreateDateFrom",
					ValueNode = delegate() { return Model.SearchCriteria.Value.CreateDateFrom; },
					HelpText = vw_Title,
					Title = vw_Title,
					Value = (DateTimeValueWrapper)Model.SearchCriteria.Value.CreateDateFrom,
				};
				// This runs after construction because ValidateWorkingHours takes the finished
				// element. The second argument is the model path with underscores instead of dots,
				// and the result is wrapped for the view.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
				MVCViewElementNodeIdentifier mvcViewElementName = null;
                mvcViewElementName = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
                mvcViewElementName.Name = "dtmbCreateDateFrom";
                Model.SearchCriteria.Value.CreateDateFrom.NodeId = mvcViewElementName;
                mvcViewElementName.Label = (StringValueWrapper)"Create Date from";
				var mvcViewElementAssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisManagement.dtmbCreateDateFrom")
			    {
					Id = "CreateDateFromLabel",
					Controller = this,
					Text = mvcViewElementName.Label,
			    };
				_dtmbCreateDateFrom.AssociatedLabel = mvcViewElementAssociatedLabel;
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}
		// ============================================================================
		//  BusinessLine/Tendering/ReplyAnalysisManagement/ReplyAnalysisManagement_top_left_layout/SearchCriteriaSearchControl/Create Date to
		// ============================================================================
		/// <summary>
		/// Create Date to
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
			// This mirrors the "from" box and differs only in the bound node, names and path.
			// Nothing here checks that the "to" date is not earlier than the "from" date.
			if(_dtmbCreateDateTo == null)
			{
				StringValueWrapper vw_Title = new StringValueWrapper("Create Date to");
                _dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ReplyAnalysisManagement.dtmbCreateDateTo")
                {
					Controller = this,
					Id = "dtmbCreateDateTo",
					Name = "dtmbCreateDateTo",
					ValueNode = delegate() { return Model.SearchCriteria.Value.CreateDateTo; },
					HelpText = vw_Title,
					Title = vw_Title,
					Value = (DateTimeValueWrapper)Model.SearchCriteria.Value.CreateDateTo,
				};
				// The path string "Model_SearchCriteria_CreateDateTo" must match this element's
				// model node. Copying the "from" method without changing it would validate against
				// the wrong node.
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
				MVCViewElementNodeIdentifier mvcViewElementName = null;
                mvcViewElementName = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
                mvcViewElementName.Name = "dtmbCreateDateTo";
                Model.SearchCriteria.Value.CreateDateTo.NodeId = mvcViewElementName;
                mvcViewElementName.Label = (StringValueWrapper)"Create Date to";
				var mvcViewElementAssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisManagement.dtmbCreateDateTo")
			    {
					Id = "CreateDateToLabel",
					Controller = this,
					Text = mvcViewElementName.Label,
			    };
				_dtmbCreateDateTo.AssociatedLabel = mvcViewElementAssociatedLabel;
				ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}
		// ============================================================================
		//  BusinessLine/Tendering/ReplyAnalysisManagement/ReplyAnalysisManagement_top_left_layout/QuickSearchControl/Simple words
		// ============================================================================
		/// <summary>
		/// Simple words
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				// "Search" serves as the button's caption, title and help text through one shared
				// wrapper.
				StringValueWrapper vw_Title = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisManagement.btnGoButton")
                {
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = vw_Title,
					Title = vw_Title,
					Text = vw_Title,
				};
				// This branch runs only when Text holds a StringFormatValueWrapper. Each of its
				// values becomes an object with an empty decimalValue and a sentenceValue that is
				// the value, or an empty string when it has none. For example, values "a" and one
				// without a value produce
				// [{decimalValue:"",sentenceValue:"a"},{decimalValue:"",sentenceValue:""}]. That
				// list is written to the data-sentencevalues attribute.
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> objectList = new List<object>();
					var stringFormatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;
			        foreach (var vw in stringFormatValueWrapper.Values)
					{
						objectList.Add(new { decimalValue = "", sentenceValue = vw.HasValue ? vw.Value : string.Empty });
					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objectList);
				}
				// Clicking sends an Ajax GET to ReplyAnalysisManagement/QuickSearchAjax in
				// AREA_NAME and blocks the form while it runs. perspective and initAction are
				// turned into strings now, so they keep the values they had at initialization.
				// allWords2Search is read through a delegate, so _txtAllWords2Search is looked up
				// when the argument is evaluated and may be created after this button. Its value
				// is URI-encoded. displayAdvancedParams is always sent as "false".
				MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger = 
                new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReplyAnalysisManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name="allWords2Search", Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = delegate () { return _txtAllWords2Search; },
                            AddEncodeUri = true} },
                   		new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper(@"false") },
                    }),
                };
                // Because of the null guard, the trigger is added to OnClick once per button
                // instance, not once per call.
                _btnGoButton.OnClick.Add(mvcViewElementCallActionTrigger);
				ViewData["btnGoButton"] = _btnGoButton;
				// The action name passed here, "ReplyAnalysisManagement.QuickSearchAjax", joins
				// the controller and action used by the trigger above. If either is renamed,
				// change both together.
				GetServiceActionConfiguration(new string[] { "ReplyAnalysisManagement.QuickSearchAjax" }, _btnGoButton);
			}
		}
			#endregion
	}
}
