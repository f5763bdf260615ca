/*
 * Builds a summary widget that lists paid-document messages for a dossier and serves it through a
 * GET Index action. Index stores its three identifier arguments in fields, prepares a fresh model
 * when model storage is enabled, and then, if the before-action meta check passes, runs
 * IndexInternal. IndexInternal calls the base InitModel and then builds the element tree; the
 * overridden InitModelInternal is the hook that calls the tendering service and hands the response
 * to FillModel. The tree comes from chained Initialize*Element methods: each fixed element is
 * cached in a field and built once, while the repeater's row builders create fresh rows whose ids
 * end in the row index. CleanElements clears the cached fields so the tree can be rebuilt, and the
 * remaining overrides report names, the screen code, page and package ids and the Index hyperlink.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Javascript;
using Fenlalio.CommonLibrary.MvcLib.StyleSheets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Tree;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.Services.ActionAuthorization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.FrontOffice;
using Fenlalio.CommonLibrary.MvcBase.PerspectiveSelectorMenu;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.ElementMapper;
using Fenlalio.CommonLibrary.MvcBase.File;
using Fenlalio.CommonLibrary.MvcBase.Archive;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Defaults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Tree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Defaults;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Request;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Setting;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Javascript;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Defaults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Tree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Defaults;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Request;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Setting;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.FileLoader;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls.JQAutoComplete;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Archive;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Defaults;
using Fenlalio.CommonLibrary.MvcBase.Notes;
using Fenlalio.CommonLibrary.MvcBase.Notes.Defaults;
using Fenlalio.CommonLibrary.Collections.Tree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Documents.Services.Contracts.Procedures;
using Fenlalio.CommonLibrary.Documents.Services.Contracts.ProcedureDocuments;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Archive;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Defaults;
using Fenlalio.CommonLibrary.MvcBase.Notes;
using Fenlalio.CommonLibrary.MvcBase.Notes.Defaults;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Tree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Defaults;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Request;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Setting;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Tree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Defaults;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Request;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Setting;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQueryControls;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for ControllerWidgetPaidDocuments.
	/// </summary>
	public abstract class WidgetPaidDocumentsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetPaidDocumentsModel>
	{
	
		/// <summary>
		/// Area used by the AreaName property and also as the target area of both detail-link
		/// redirects, so changing it moves those redirects as well.
		/// </summary>
		private const string AREA_NAME = "Tendering";

		/// <summary>
		/// Controller name reported to the base class; GetIndexHyperLink writes its own literal
		/// path and does not read this constant.
		/// </summary>
		private const string CONTROLLER_NAME = "WidgetPaidDocuments";

		/// <summary>
		/// One view name for every action; both the normal Index path and the failed-check path
		/// render it.
		/// </summary>
		private const string VIEW_NAME = "WidgetPaidDocuments";

		/// <summary>
		/// Perspective handed to the model. Being private, it can only be set inside this class,
		/// and nothing here assigns it, so CreateModel passes null and Index passes
		/// default(WidgetPaidDocumentsPerspectiveEnum) through the null-coalescing operator.
		/// </summary>
		private WidgetPaidDocumentsPerspectiveEnum? _currentPerspective = null;
	
		/// <summary>
		/// Cached fixed elements of the tree. Each Initialize method builds its element only while
		/// the field is null, so repeated calls reuse the same object until CleanElements resets
		/// all six fields.
		/// </summary>
		protected MVCViewDiv _divWidgetPaidDocumentsContainer;

		/// <summary>
		/// Summary widget inside the container div; it carries the title and the See-more redirect
		/// to the message box.
		/// </summary>
		protected MVCViewSummaryWidget _divWidgetPaidDocumentsContainerSumPaidDocumentsWidget;

		protected MVCViewDiv _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding;

		/// <summary>
		/// Span with the no-messages text. Its visibility condition is the complement of the
		/// container's condition on the paid documents node.
		/// </summary>
		protected MVCViewSpan _spnNoPaidDocumentsGen;

		/// <summary>
		/// Full-width table whose only child is the repeater.
		/// </summary>
		protected MVCViewTable _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable;

		/// <summary>
		/// Repeater that yields one group of three table rows per paid document; unlike the fields
		/// above, its rows are not cached, because every call of its creator delegate builds new
		/// row objects.
		/// </summary>
		protected MVCViewRepeater _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTableRptPaidDocumentsRepeater;

		/// <summary>
		/// Index argument kept for later steps. ProcessIndexBoundArguments copies it into the model
		/// and FillInitModelRequestMessage copies it into the service request, so the request
		/// always carries the raw argument, even if the model value is changed in between.
		/// </summary>
		private string _indexDossierUniqueIdentifier;
		
		/// <summary>
		/// Same role as the dossier identifier field, for the PPI argument of Index.
		/// </summary>
		private string _indexPPIUniqueIdentifier;
		
		/// <summary>
		/// Same role as the dossier identifier field, for the request argument of Index.
		/// </summary>
		private string _indexRequestUniqueIdentifier;
	
		/// <summary>
		/// Backing list for BreadCrumbAvailabledScreenCodes; null until that method is first
		/// called.
		/// </summary>
		private List<string> availableScreenCodes;
			
		/// <summary>
		/// Returns the name of the release that the controller belongs to.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				// Release prefix; the same word starts the screen code and every element resource
				// key, such as BusinessLine.Tendering.WidgetPaidDocuments.spnNoPaidDocumentsGen.
				return "BusinessLine";
			}
		}
		
		/// <summary>
		/// Returns the name of the area that the controller belongs to.
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Returns the name of the controller.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Returns the name of the view for the specified action.
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
				
			}
		}
		
		/// <summary>
		/// Returns the screen code for the controller's main screen.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// Screen code; this string prefixes the keys passed to the widget, span, image,
				// link and date box constructors, and InitModelInternal uses it to look up the
				// page label.
				return "BusinessLine.Tendering.WidgetPaidDocuments";
			}
		}
	
		/// <summary>
		/// Returns the screen codes to which a 'back' breadcrumb cannot be available when returning to this controller.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Created on the first call and returned as the same instance afterwards, so a caller
			// that adds codes changes what every later call returns; nothing in this class adds to
			// it, so it stays empty here.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Returns whether this controller can disable the global access validation.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			// Always true for this controller; the base class decides how the answer is used, and
			// this override only reports that the global access validation may be disabled.
			return true;
		}	
		
		
		
		/// <summary/>
		public virtual void InitializeWidgetPaidDocumentsContainerElement()
		{
			// The (object) cast forces a reference comparison that bypasses any overloaded ==
			// operator of the element type, so only a field that really holds no object triggers a
			// build.
			if((object) _divWidgetPaidDocumentsContainer == null)
			{
				// The container is visible only when the paid documents node has a value and at
				// least one child node. The condition is a delegate, so it reads the model when
				// visibility is asked for, not when the element is built; for example, 3 child
				// nodes show it and 0 hide it.
				_divWidgetPaidDocumentsContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divWidgetPaidDocumentsContainer",
					Width = new Unit("100%"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.PaidDocuments.HasValue && Model.PaidDocuments.Value.ChildNodesCount > 0)
				};
				// The child collection must exist before the summary widget is added to it.
				_divWidgetPaidDocumentsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Builds the whole subtree below. It runs after the container field is assigned,
				// so the widget can take the container as its ParentElement.
				InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetElement();
				
				_divWidgetPaidDocumentsContainer.ChildElements.Add(_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget);
				
				// Published twice: in ViewData under the element id and through
				// AddViewElementInstance under the shorter key, so the view can reach the tree
				// either way.
				ViewData["divWidgetPaidDocumentsContainer"] = _divWidgetPaidDocumentsContainer;
				AddViewElementInstance("WidgetPaidDocumentsContainer", _divWidgetPaidDocumentsContainer); //Advanced

			}

		}

		/// <summary/>
		public virtual void InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetElement()
		{
			// Built once. While building, Model.CurrentDossier must hold a value, because the
			// See-more arguments read its UniqueIdentifier immediately.
			if((object) _divWidgetPaidDocumentsContainerSumPaidDocumentsWidget == null)
			{
				// One wrapper instance serves as both help text and title, so the two always show
				// the same words; WidgetTitle below gets its own wrapper with the same text.
				StringValueWrapper mvwHelpText_0 = new StringValueWrapper("Paid Documents");
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetPaidDocuments.divWidgetPaidDocumentsContainer_sumPaidDocumentsWidget")
				{
					Controller = this,
					Id = "divWidgetPaidDocumentsContainer_sumPaidDocumentsWidget",
					ParentElement = _divWidgetPaidDocumentsContainer,
					HelpText = mvwHelpText_0,
					Title = mvwHelpText_0
				};
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Widget look: caption set, no elevator, title shown, content open at start, and
				// the position of opened content chosen automatically.
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.WidgetTitle = new StringValueWrapper("Paid Documents");
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.UseElevator = BooleanValueWrapper.FALSE;
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.ShowTitle = BooleanValueWrapper.TRUE;
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.ContentStartsClosed = new BooleanValueWrapper(false);
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.OpenContentPosition = SummaryWidgetOpenContentPosition.Auto;
				// See-more target is the Index action of MessageBoxManagement in the Messages area
				// of the Marketplace release. The argument values are taken from the model now, so
				// the link carries the message box id, current URL and dossier identifier as they
				// are when the widget is built; later model changes do not reach it.
				MVCViewElementRedirectToActionTrigger trgRedirect_0 = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = "Messages",
					ControllerName = "MessageBoxManagement",
					ActionName = "Index",
					ReleaseName = "Marketplace",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument() {Name = "messageBoxId", Value = Model.PaidDocumentsMsgBoxId}, 
						new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
						new MVCViewArgument() {Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier}
					}),};
				// The trigger is attached to the widget's SeeMore element rather than to the
				// widget itself, so only that action redirects.
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.SeeMore.OnClick.Add(trgRedirect_0);
				// Passes the MessageBoxManagement.Index action key and the See-more element to the
				// base configuration helper, linking that element to this service action.
				GetServiceActionConfiguration(new[] {"MessageBoxManagement.Index"}, _divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.SeeMore);
				
				// The padding div is built after the widget field exists, so its ParentElement
				// points at the widget.
				InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetPaddingElement();
				
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.ChildElements.Add(_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding);
				
				//Advanced
			}

		}

		/// <summary/>
		public virtual void InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetPaddingElement()
		{
			if((object) _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding == null)
			{
				// Padding div with the OverflowHidden class; it receives the no-messages span
				// first and the table second, so the span comes before the table in the child
				// order.
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding = new MVCViewDiv()
				{
					Controller = this,
					Id = "divWidgetPaidDocumentsContainer_sumPaidDocumentsWidget_divPadding",
					CssClass = "OverflowHidden",
					ParentElement = _divWidgetPaidDocumentsContainerSumPaidDocumentsWidget
				};
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The span is built and added before the table, which fixes their order inside the
				// padding div.
				InitializeNoPaidDocumentsGenElement();
				
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding.ChildElements.Add(_spnNoPaidDocumentsGen);
				
				// Both children are always added; only the span carries a visibility condition
				// here, and the table has none.
				InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetPaddingPaidDocumentsTableElement();
				
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding.ChildElements.Add(_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable);

			}

		}

		/// <summary/>
		public virtual void InitializeNoPaidDocumentsGenElement()
		{
			if((object) _spnNoPaidDocumentsGen == null)
			{
				// One wrapper is used for help text, title and displayed text, so all three show
				// the same words.
				StringValueWrapper mvwHelpText_0 = new StringValueWrapper("You don\'t have any messages");
				// Visible when the node has no value or its child count equals 0. Equals compares
				// the boxed numbers, so a count of 0 gives true and a count of 2 gives false, the
				// exact opposite of the container's condition.
				_spnNoPaidDocumentsGen = new MVCViewSpan("BusinessLine.Tendering.WidgetPaidDocuments.spnNoPaidDocumentsGen")
				{
					Controller = this,
					Id = "spnNoPaidDocumentsGen",
					CssClass = "PaddingTable SummaryWidgetNoElementsMessage",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.PaidDocuments.HasValue || Equals(Model.PaidDocuments.Value.ChildNodesCount, 0)),
					ParentElement = _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding,
					HelpText = mvwHelpText_0,
					Title = mvwHelpText_0,
					Text = mvwHelpText_0
				};
				// Runs only when the text wrapper is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty outputWrapperReference and the value, or an
				// empty string when that value has none, and the list is serialized into the
				// data-sentencevalues HTML attribute.
				if(_spnNoPaidDocumentsGen.Text is StringFormatValueWrapper)
				{ //Advanced
					List<object> items_0 = new List<object>(); //Advanced
					foreach(IValueWrapper<string> literal_0 in (_spnNoPaidDocumentsGen.Text as StringFormatValueWrapper).Values) //Advanced
					{ //Advanced
						items_0.Add(new
						{ //Advanced
							outputWrapperReference = string.Empty, //Advanced
							value = literal_0.HasValue ? literal_0.Value : String.Empty //Advanced
						}); //Advanced
					} //Advanced
					_spnNoPaidDocumentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items_0); //Advanced
				} //Advanced

			}

		}

		/// <summary/>
		public virtual void InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetPaddingPaidDocumentsTableElement()
		{
			// Built once, after the padding div, which it takes as ParentElement.
			if((object) _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable == null)
			{
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable = new MVCViewTable()
				{
					Controller = this,
					Id = "divWidgetPaidDocumentsContainer_sumPaidDocumentsWidget_divPadding_tblPaidDocumentsTable",
					CssClass = "PaddingTable OverflowHidden",
					Width = new Unit("100%"),
					ParentElement = _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding
				};
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The repeater is built before it is added, and the table is already assigned, so
				// the repeater can point at it as parent.
				InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetPaddingPaidDocumentsTablePaidDocumentsRepeaterElement();
				
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable.ChildElements.Add(_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTableRptPaidDocumentsRepeater);

			}

		}

		/// <summary/>
		public virtual void InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetPaddingPaidDocumentsTablePaidDocumentsRepeaterElement()
		{
			if((object) _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTableRptPaidDocumentsRepeater == null)
			{
				// ValueNode is a delegate, so the repeater reads Model.PaidDocuments when it uses
				// the node, while the element creator below receives the node object that is
				// current at build time.
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTableRptPaidDocumentsRepeater = new MVCViewRepeater()
				{
					Controller = this,
					Id = "divWidgetPaidDocumentsContainer_sumPaidDocumentsWidget_divPadding_tblPaidDocumentsTable_rptPaidDocumentsRepeater",
					ValueNode = () => Model.PaidDocuments, //Advanced
					ParentElement = _divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable
				};
				// Row builder for index n and a paid-document item: it creates a repeater element
				// with exactly one item and adds, in this order, the icon and subject row, the
				// date row and the separator row. Every id ends in the index, so row 2 gives ids
				// like rptePaidDocumentsConditionalElements_trFromRow_2 and no two rows share an
				// id.
				MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode> rptePaidDocumentsConditionalElements = new MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode>((rowIdxPaidDocumentsRepeater, item) =>
				{
					MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTableRptPaidDocumentsRepeater, rowIdxPaidDocumentsRepeater)
					{
						Controller = this
					};
					MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement)
					{
						ParentElement = repeaterElement,
					};
					// The item is added to the repeater element before its rows are built, and
					// each row builder gets the item as parent.
					repeaterElement.Items.Add(repeaterElementItem);
					MVCViewTableRow rowCondition_0 = InitializePaidDocumentsConditionalElementsFromRowElement(repeaterElementItem, item, rowIdxPaidDocumentsRepeater);
					repeaterElementItem.Elements.Add(rowCondition_0);
					MVCViewTableRow rowCondition_1 = InitializePaidDocumentsConditionalElementsPaidDocumentDateRowElement(repeaterElementItem, item, rowIdxPaidDocumentsRepeater);
					repeaterElementItem.Elements.Add(rowCondition_1);
					MVCViewTableRow rowCondition_2 = InitializePaidDocumentsConditionalElementsPaidDocumentPendingActivitiesRowSeparatorElement(repeaterElementItem, item, rowIdxPaidDocumentsRepeater);
					repeaterElementItem.Elements.Add(rowCondition_2);
					// The repeater element, not the individual rows, is what the creator returns.
					return repeaterElement;
				}
				);
				// Pairs the paid documents node with the row builder; rows are produced from this
				// creator, not here.
				_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTableRptPaidDocumentsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel>(Model.PaidDocuments, rptePaidDocumentsConditionalElements);
				// A node identifier is attached only when the node exists and is enabled, and it
				// is named with the same string as the repeater id.
				if(Model.PaidDocuments != null && Model.PaidDocuments.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId_0 = new MVCViewElementNodeIdentifier(Model.PaidDocuments);
					nodeId_0.Name = "divWidgetPaidDocumentsContainer_sumPaidDocumentsWidget_divPadding_tblPaidDocumentsTable_rptPaidDocumentsRepeater";
					Model.PaidDocuments.NodeId = nodeId_0; //Advanced
				}
				//Advanced
			}

		}

		/// <summary/>
		public virtual MVCViewTableRow InitializePaidDocumentsConditionalElementsFromRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// The row holds the icon cell first and then the subject cell; its id embeds the row
			// index.
			MVCViewTableRow rowCondition = new MVCViewTableRow()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trFromRow_{0}", rowIdxPaidDocumentsRepeater),
				ParentElement = parent
			};
			rowCondition.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell cell1RptePaidDocumentsConditionalElements = InitializePaidDocumentsConditionalElementsFromRowCell1Element(rowCondition, item, rowIdxPaidDocumentsRepeater);
			rowCondition.Cells.Add(cell1RptePaidDocumentsConditionalElements);
			MVCViewTableCell paidDocumentSubjectCellRptePaidDocumentsConditionalElements = InitializePaidDocumentsConditionalElementsFromRowPaidDocumentSubjectCellElement(rowCondition, item, rowIdxPaidDocumentsRepeater);
			rowCondition.Cells.Add(paidDocumentSubjectCellRptePaidDocumentsConditionalElements);
			return rowCondition;

		}

		/// <summary/>
		public virtual MVCViewTableCell InitializePaidDocumentsConditionalElementsFromRowCell1Element(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Narrow 1% cell spanning four rows; it stacks six state icons, and their visibility
			// conditions choose which one shows.
			MVCViewTableCell cell1RptePaidDocumentsConditionalElements = new MVCViewTableCell()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trFromRow_{0}_tdCell1", rowIdxPaidDocumentsRepeater),
				Width = new Unit("1%"),
				ParentElement = parent,
				RowSpan = new IntValueWrapper(4)
			};
			cell1RptePaidDocumentsConditionalElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Icons are added in a fixed order: new, new reply, read, read reply, sent, draft.
			MVCViewImage imgNewMessageIconP2Gen = InitializeNewMessageIconP2GenElement(cell1RptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			cell1RptePaidDocumentsConditionalElements.ChildElements.Add(imgNewMessageIconP2Gen);
			
			MVCViewImage imgNewMessageReplyIconP2Gen = InitializeNewMessageReplyIconP2GenElement(cell1RptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			cell1RptePaidDocumentsConditionalElements.ChildElements.Add(imgNewMessageReplyIconP2Gen);
			
			MVCViewImage imgReadMessageIconP2Gen = InitializeReadMessageIconP2GenElement(cell1RptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			cell1RptePaidDocumentsConditionalElements.ChildElements.Add(imgReadMessageIconP2Gen);
			
			MVCViewImage imgReadMessageReplyIconP2Gen = InitializeReadMessageReplyIconP2GenElement(cell1RptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			cell1RptePaidDocumentsConditionalElements.ChildElements.Add(imgReadMessageReplyIconP2Gen);
			
			MVCViewImage imgSentMessageIconP2Gen = InitializeSentMessageIconP2GenElement(cell1RptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			cell1RptePaidDocumentsConditionalElements.ChildElements.Add(imgSentMessageIconP2Gen);
			
			MVCViewImage imgDraftMessageIconP2Gen = InitializeDraftMessageIconP2GenElement(cell1RptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			cell1RptePaidDocumentsConditionalElements.ChildElements.Add(imgDraftMessageIconP2Gen);
			
			// The row span of 4 is assigned again here after the icons are added, with the same
			// value as in the initializer.
			cell1RptePaidDocumentsConditionalElements.RowSpan = new IntValueWrapper(4);
			return cell1RptePaidDocumentsConditionalElements;

		}

		/// <summary/>
		public virtual MVCViewImage InitializeNewMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Visible for a message in the New state that is not a reply. Because &&
			// short-circuits, the reply flag is read only after the state matches, and then it
			// must hold a value, since .Value.Value reads it directly.
			StringValueWrapper mvwHelpText_0 = new StringValueWrapper("New");
			return 
			new MVCViewImage("BusinessLine.Tendering.WidgetPaidDocuments.imgNewMessageIconP2Gen@Alt")
			{
				Controller = this,
				Id = String.Format("imgNewMessageIconP2Gen_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "WidgetIcon",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.MessageState.Value, MessageStateDataContract.New_EntityState) && !item.Value.IsReply.Value.Value),
				Alt = new StringValueWrapper("New"), //Advanced
				ParentElement = parent,
				HelpText = mvwHelpText_0,
				Title = mvwHelpText_0,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\new.png")) //Advanced
			}; //Advanced
		}

		/// <summary/>
		public virtual MVCViewImage InitializeNewMessageReplyIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Visible for a New message whose reply flag is true; for a New message whose flag has
			// a value, exactly one of this icon and the plain New icon shows.
			StringValueWrapper mvwHelpText_0 = new StringValueWrapper("New Reply");
			return 
			new MVCViewImage("BusinessLine.Tendering.WidgetPaidDocuments.imgNewMessageReplyIconP2Gen@Alt")
			{
				Controller = this,
				Id = String.Format("imgNewMessageReplyIconP2Gen_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "WidgetIcon",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.MessageState.Value, MessageStateDataContract.New_EntityState) && item.Value.IsReply.Value.Value),
				Alt = new StringValueWrapper("New Reply"), //Advanced
				ParentElement = parent,
				HelpText = mvwHelpText_0,
				Title = mvwHelpText_0,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\newReply.png")) //Advanced
			}; //Advanced
		}

		/// <summary/>
		public virtual MVCViewImage InitializeReadMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Visible for a Read message that is not a reply; as with the New icon, the reply flag
			// is read only once the state matches.
			StringValueWrapper mvwHelpText_0 = new StringValueWrapper("Read");
			return 
			new MVCViewImage("BusinessLine.Tendering.WidgetPaidDocuments.imgReadMessageIconP2Gen@Alt")
			{
				Controller = this,
				Id = String.Format("imgReadMessageIconP2Gen_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "WidgetIcon",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.MessageState.Value, MessageStateDataContract.Read_EntityState) && !item.Value.IsReply.Value.Value),
				Alt = new StringValueWrapper("Read"), //Advanced
				ParentElement = parent,
				HelpText = mvwHelpText_0,
				Title = mvwHelpText_0,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\read.png")) //Advanced
			}; //Advanced
		}

		/// <summary/>
		public virtual MVCViewImage InitializeReadMessageReplyIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Visible for a Read message whose reply flag is true, the counterpart of the plain
			// Read icon.
			StringValueWrapper mvwHelpText_0 = new StringValueWrapper("Read Reply");
			return 
			new MVCViewImage("BusinessLine.Tendering.WidgetPaidDocuments.imgReadMessageReplyIconP2Gen@Alt")
			{
				Controller = this,
				Id = String.Format("imgReadMessageReplyIconP2Gen_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "WidgetIcon",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.MessageState.Value, MessageStateDataContract.Read_EntityState) && item.Value.IsReply.Value.Value),
				Alt = new StringValueWrapper("Read Reply"), //Advanced
				ParentElement = parent,
				HelpText = mvwHelpText_0,
				Title = mvwHelpText_0,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\readReply.png")) //Advanced
			}; //Advanced
		}

		/// <summary/>
		public virtual MVCViewImage InitializeSentMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Visible for any Sent message; the reply flag is not consulted, so a sent reply uses
			// the same icon.
			StringValueWrapper mvwHelpText_0 = new StringValueWrapper("Sent");
			return 
			new MVCViewImage("BusinessLine.Tendering.WidgetPaidDocuments.imgSentMessageIconP2Gen@Alt")
			{
				Controller = this,
				Id = String.Format("imgSentMessageIconP2Gen_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "WidgetIcon",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.MessageState.Value, MessageStateDataContract.Sent_EntityState)),
				Alt = new StringValueWrapper("Sent"), //Advanced
				ParentElement = parent,
				HelpText = mvwHelpText_0,
				Title = mvwHelpText_0,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\sent.png")) //Advanced
			}; //Advanced
		}

		/// <summary/>
		public virtual MVCViewImage InitializeDraftMessageIconP2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Visible for any Draft message; the Draft state also decides where the subject links
			// lead.
			StringValueWrapper mvwHelpText_0 = new StringValueWrapper("Draft");
			return 
			new MVCViewImage("BusinessLine.Tendering.WidgetPaidDocuments.imgDraftMessageIconP2Gen@Alt")
			{
				Controller = this,
				Id = String.Format("imgDraftMessageIconP2Gen_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "WidgetIcon",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.MessageState.Value, MessageStateDataContract.Draft_EntityState)),
				Alt = new StringValueWrapper("Draft"), //Advanced
				ParentElement = parent,
				HelpText = mvwHelpText_0,
				Title = mvwHelpText_0,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\draft.png")) //Advanced
			}; //Advanced
		}

		/// <summary/>
		public virtual MVCViewTableCell InitializePaidDocumentsConditionalElementsFromRowPaidDocumentSubjectCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// The subject cell holds two links with opposite conditions on Subject.HasValue, so
			// for each message one shows the subject and the other shows the fallback text.
			MVCViewTableCell paidDocumentSubjectCellRptePaidDocumentsConditionalElements = new MVCViewTableCell()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trFromRow_{0}_tdPaidDocumentSubjectCell", rowIdxPaidDocumentsRepeater),
				ParentElement = parent
			};
			paidDocumentSubjectCellRptePaidDocumentsConditionalElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			MVCViewLink lnkPaidDocumentDetailLink = InitializePaidDocumentsConditionalElementsFromRowPaidDocumentSubjectCellPaidDocumentDetailLinkElement(paidDocumentSubjectCellRptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			paidDocumentSubjectCellRptePaidDocumentsConditionalElements.ChildElements.Add(lnkPaidDocumentDetailLink);
			
			MVCViewLink lnkPaidDocumentDetailLinkNoSubject = InitializePaidDocumentDetailLinkNoSubjectP3GenElement(paidDocumentSubjectCellRptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			paidDocumentSubjectCellRptePaidDocumentsConditionalElements.ChildElements.Add(lnkPaidDocumentDetailLinkNoSubject);
			return paidDocumentSubjectCellRptePaidDocumentsConditionalElements;

		}

		/// <summary/>
		public virtual MVCViewLink InitializePaidDocumentsConditionalElementsFromRowPaidDocumentSubjectCellPaidDocumentDetailLinkElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// The link text is the message's own Subject wrapper, and the link is visible only
			// when that subject has a value; it never opens a new window.
			MVCViewLink lnkPaidDocumentDetailLink = 
			new MVCViewLink()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trFromRow_{0}_tdPaidDocumentSubjectCell_lnkPaidDocumentDetailLink", rowIdxPaidDocumentsRepeater),
				CssClass = "FenlalioBlueButton",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Subject.HasValue),
				ParentElement = parent,
				Text = item.Value.Subject, //Advanced
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			// Same data-sentencevalues export as for the span, applied to the subject wrapper when
			// it is a StringFormatValueWrapper.
			if(lnkPaidDocumentDetailLink.Text is StringFormatValueWrapper)
			{ //Advanced
				List<object> items_0 = new List<object>(); //Advanced
				foreach(IValueWrapper<string> literal_0 in (lnkPaidDocumentDetailLink.Text as StringFormatValueWrapper).Values) //Advanced
				{ //Advanced
					items_0.Add(new
					{ //Advanced
						outputWrapperReference = string.Empty, //Advanced
						value = literal_0.HasValue ? literal_0.Value : String.Empty //Advanced
					}); //Advanced
				} //Advanced
				lnkPaidDocumentDetailLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items_0); //Advanced
			} //Advanced
			// The target is chosen once, at build time, from the message state: a draft opens the
			// Edit action of ProcedureMessage and every other state opens the Index action of
			// ProcedureMessageDisplay. The dossier argument is called
			// opportunityDossierUniqueIdentifier for the edit target and opDossierUniqueIdentifier
			// for the display target, so keep each name with its own target.
			if(Equals(item.Value.MessageState.Value, MessageStateDataContract.Draft_EntityState))
			{
				lnkPaidDocumentDetailLink.OnClick.Add
				(
				new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessage",
					ActionName = "Edit",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument() {Name = "id", Value = item.Value.Id}, 
						new MVCViewArgument() {Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier}, 
						new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
						new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}
					}),}
				);
			} //Advanced
			else
			{
				lnkPaidDocumentDetailLink.OnClick
				.Add(
				new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessageDisplay",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument() {Name = "id", Value = item.Value.Id}, 
						new MVCViewArgument() {Name = "opDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier}, 
						new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
						new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}
					}),});
			}
			// Both action keys are passed because, depending on the message state, the link can
			// lead to either target.
			GetServiceActionConfiguration(new[] {"ProcedureMessage.Edit", "ProcedureMessageDisplay.Index"}, lnkPaidDocumentDetailLink);
			return lnkPaidDocumentDetailLink;

		}

		/// <summary/>
		public virtual MVCViewLink InitializePaidDocumentDetailLinkNoSubjectP3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Fallback text shared as help text, title and link text for messages without a
			// subject.
			StringValueWrapper mvwhlpData_0 = new StringValueWrapper("No subject");
			// Visible only when the subject has no value; otherwise it mirrors the subject link,
			// including the CSS class and window behaviour.
			MVCViewLink lnkPaidDocumentDetailLinkNoSubject = 
			new MVCViewLink("BusinessLine.Tendering.WidgetPaidDocuments.lnkPaidDocumentDetailLinkNoSubjectP3Gen@")
			{
				Controller = this,
				Id = String.Format("lnkPaidDocumentDetailLinkNoSubjectP3Gen_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "FenlalioBlueButton",
				IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.Subject.HasValue),
				ParentElement = parent,
				HelpText = mvwhlpData_0,
				Title = mvwhlpData_0,
				Text = mvwhlpData_0, //Advanced
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			if(lnkPaidDocumentDetailLinkNoSubject.Text is StringFormatValueWrapper)
			{ //Advanced
				List<object> items_0 = new List<object>(); //Advanced
				foreach(IValueWrapper<string> literal_0 in (lnkPaidDocumentDetailLinkNoSubject.Text as StringFormatValueWrapper).Values) //Advanced
				{ //Advanced
					items_0.Add(new
					{ //Advanced
						outputWrapperReference = string.Empty, //Advanced
						value = literal_0.HasValue ? literal_0.Value : String.Empty //Advanced
					}); //Advanced
				} //Advanced
				lnkPaidDocumentDetailLinkNoSubject.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items_0); //Advanced
			} //Advanced
			// Same routing rule as the subject link: drafts go to Edit and every other state goes
			// to the display Index, with the same differing dossier argument names.
			if(Equals(item.Value.MessageState.Value, MessageStateDataContract.Draft_EntityState))
			{
				lnkPaidDocumentDetailLinkNoSubject.OnClick.Add
				(
				new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessage",
					ActionName = "Edit",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument() {Name = "id", Value = item.Value.Id}, 
						new MVCViewArgument() {Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier}, 
						new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
						new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}
					}),}
				);
			} //Advanced
			else
			{
				lnkPaidDocumentDetailLinkNoSubject.OnClick
				.Add(
				new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessageDisplay",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument() {Name = "id", Value = item.Value.Id}, 
						new MVCViewArgument() {Name = "opDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier}, 
						new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
						new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}
					}),});
			}
			// Both action keys, for the same reason as on the subject link.
			GetServiceActionConfiguration(new[] {"ProcedureMessage.Edit", "ProcedureMessageDisplay.Index"}, lnkPaidDocumentDetailLinkNoSubject);
			return lnkPaidDocumentDetailLinkNoSubject;

		}

		/// <summary/>
		public virtual MVCViewTableRow InitializePaidDocumentsConditionalElementsPaidDocumentDateRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Date row with the WidgetLineHeight class and a single cell holding the message date.
			MVCViewTableRow trPaidDocumentDateRow = new MVCViewTableRow()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trPaidDocumentDateRow_{0}", rowIdxPaidDocumentsRepeater),
				CssClass = "WidgetLineHeight",
				ParentElement = parent
			};
			trPaidDocumentDateRow.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell paidDocumentdateCellRptePaidDocumentsConditionalElements = InitializePaidDocumentsConditionalElementsPaidDocumentDateRowPaidDocumentdateCellElement(trPaidDocumentDateRow, item, rowIdxPaidDocumentsRepeater);
			trPaidDocumentDateRow.Cells.Add(paidDocumentdateCellRptePaidDocumentsConditionalElements);
			return trPaidDocumentDateRow;

		}

		/// <summary/>
		public virtual MVCViewTableCell InitializePaidDocumentsConditionalElementsPaidDocumentDateRowPaidDocumentdateCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			MVCViewTableCell paidDocumentdateCellRptePaidDocumentsConditionalElements = new MVCViewTableCell()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trPaidDocumentDateRow_{0}_tdPaidDocumentdateCell", rowIdxPaidDocumentsRepeater),
				ParentElement = parent
			};
			paidDocumentdateCellRptePaidDocumentsConditionalElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			MVCViewDateTimeBox dtmbPaidDocumentDateGen = InitializePaidDocumentDateGenElement(paidDocumentdateCellRptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			paidDocumentdateCellRptePaidDocumentsConditionalElements.ChildElements.Add(dtmbPaidDocumentDateGen);
			return paidDocumentdateCellRptePaidDocumentsConditionalElements;

		}

		/// <summary/>
		public virtual MVCViewDateTimeBox InitializePaidDocumentDateGenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			StringValueWrapper mvwHelpText_0 = new StringValueWrapper("");
			// Read-only date-time box bound to the message date through both ValueNode and Value,
			// showing date and time. Id and Name share the indexed string, so each row gets
			// distinct ones.
			MVCViewDateTimeBox dtmbPaidDocumentDateGen = 
			new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetPaidDocuments.dtmbPaidDocumentDateGen@")
			{
				Controller = this,
				Id = String.Format("dtmbPaidDocumentDateGen_{0}", rowIdxPaidDocumentsRepeater),
				Name = String.Format("dtmbPaidDocumentDateGen_{0}", rowIdxPaidDocumentsRepeater),
				ValueNode = () => item.Value.MessageDate,
				CssClass = "ws_rc_date NoWrapText",
				IsEnabled = false,
				ParentElement = parent,
				HelpText = mvwHelpText_0,
				Title = mvwHelpText_0, //Advanced
				Value = item.Value.MessageDate,
				Pattern = MVCViewDateBox.DatePattern.DateTime
			};
			// The base ValidateWorkingHours method is asked once, under the key item_MessageDate,
			// and its answer is stored as a fixed boolean wrapper.
			dtmbPaidDocumentDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbPaidDocumentDateGen, "item_MessageDate"));
			// The node identifier is set only when the item has a value and its MessageDate node
			// exists and is enabled; its name, dtmbPaidDocumentDateGen_txt_n, differs from the box
			// id by the _txt part. The initializer above already reads item.Value, so the item
			// needs a value before this check is reached.
			if(item.HasValue && item.Value.MessageDate != null && item.Value.MessageDate.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeId_0 = new MVCViewElementNodeIdentifier(item.Value.MessageDate);
				nodeId_0.Name = String.Format("dtmbPaidDocumentDateGen_txt_{0}", rowIdxPaidDocumentsRepeater);
				item.Value.MessageDate.NodeId = nodeId_0; //Advanced
			}
			return dtmbPaidDocumentDateGen;

		}

		/// <summary/>
		public virtual MVCViewTableRow InitializePaidDocumentsConditionalElementsPaidDocumentPendingActivitiesRowSeparatorElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Separator row, 4px high, with one cell holding an empty literal, closing the group
			// of three rows for each document.
			MVCViewTableRow trPaidDocumentPendingActivitiesRowSeparator = new MVCViewTableRow()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trPaidDocumentPendingActivitiesRowSeparator_{0}", rowIdxPaidDocumentsRepeater),
				Height = new Unit("4px"),
				ParentElement = parent
			};
			trPaidDocumentPendingActivitiesRowSeparator.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell paidDocumentSeparatorCellRptePaidDocumentsConditionalElements = InitializePaidDocumentsConditionalElementsPaidDocumentPendingActivitiesRowSeparatorPaidDocumentSeparatorCellElement(trPaidDocumentPendingActivitiesRowSeparator, item, rowIdxPaidDocumentsRepeater);
			trPaidDocumentPendingActivitiesRowSeparator.Cells.Add(paidDocumentSeparatorCellRptePaidDocumentsConditionalElements);
			return trPaidDocumentPendingActivitiesRowSeparator;

		}

		/// <summary/>
		public virtual MVCViewTableCell InitializePaidDocumentsConditionalElementsPaidDocumentPendingActivitiesRowSeparatorPaidDocumentSeparatorCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			MVCViewTableCell paidDocumentSeparatorCellRptePaidDocumentsConditionalElements = new MVCViewTableCell()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trPaidDocumentPendingActivitiesRowSeparator_{0}_tdPaidDocumentSeparatorCell", rowIdxPaidDocumentsRepeater),
				ParentElement = parent
			};
			paidDocumentSeparatorCellRptePaidDocumentsConditionalElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			MVCViewLiteral litEmpty = InitializePaidDocumentsConditionalElementsPaidDocumentPendingActivitiesRowSeparatorPaidDocumentSeparatorCellEmptyElement(paidDocumentSeparatorCellRptePaidDocumentsConditionalElements, item, rowIdxPaidDocumentsRepeater);
			paidDocumentSeparatorCellRptePaidDocumentsConditionalElements.ChildElements.Add(litEmpty);
			return paidDocumentSeparatorCellRptePaidDocumentsConditionalElements;

		}

		/// <summary/>
		public virtual MVCViewLiteral InitializePaidDocumentsConditionalElementsPaidDocumentPendingActivitiesRowSeparatorPaidDocumentSeparatorCellEmptyElement(MVCViewElement parent, GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode item, int rowIdxPaidDocumentsRepeater)
		{
			// Literal with no text assigned; the export branch below runs only if its default Text
			// is a StringFormatValueWrapper.
			MVCViewLiteral litEmpty = 
			new MVCViewLiteral()
			{
				Controller = this,
				Id = String.Format("rptePaidDocumentsConditionalElements_trPaidDocumentPendingActivitiesRowSeparator_{0}_tdPaidDocumentSeparatorCell_litEmpty", rowIdxPaidDocumentsRepeater),
				ParentElement = parent
			};
			if(litEmpty.Text is StringFormatValueWrapper)
			{ //Advanced
				List<object> items_0 = new List<object>(); //Advanced
				foreach(IValueWrapper<string> literal_0 in (litEmpty.Text as StringFormatValueWrapper).Values) //Advanced
				{ //Advanced
					items_0.Add(new
					{ //Advanced
						outputWrapperReference = string.Empty, //Advanced
						value = literal_0.HasValue ? literal_0.Value : String.Empty //Advanced
					}); //Advanced
				} //Advanced
				litEmpty.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items_0); //Advanced
			} //Advanced
			return litEmpty;

		}

		
		/// <summary>
		/// Initializes the ViewElements for controller ControllerWidgetPaidDocuments.
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements first, then this controller's tree, then the after-initialize hook; a
			// subclass that overrides a single Initialize*Element method keeps this order.
			base.InitializeElements();
			InitializeWidgetPaidDocumentsContainerElement();
			OnAfterInitializeElements();
		}
		
		/// <summary/>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The switch has only a default branch, so this returns null for every perspective;
			// key and element are not read.
			IValueWrapper<string> placeholderText = null;
			switch (Model.CurrentPerspective) //Advanced
			{
				default:
					break;
			}
			return placeholderText;
		}

		/// <summary/>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Same shape as the placeholder value method: null help text for every perspective.
			IValueWrapper<string> toolTip = null;
			switch (Model.CurrentPerspective) //Advanced
			{
				default:
					break;
			}
			return toolTip;
		}

		/// <summary/>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Same shape again: null tooltip for every perspective.
			IValueWrapper<string> tText = null;
			switch (Model.CurrentPerspective) //Advanced
			{
				default:
					break;
			}
			return tText;
		}
		
		/// <summary>
		/// Cleans all the ViewElements for the controller, so that they can be initialized again.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Clears all six cached elements, so the next
			// InitializeWidgetPaidDocumentsContainerElement call rebuilds the whole tree; ViewData
			// and the registered instance keep the old container until that rebuild stores the new
			// one.
			_divWidgetPaidDocumentsContainer = null;
			_divWidgetPaidDocumentsContainerSumPaidDocumentsWidget = null;
			_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPadding = null;
			_spnNoPaidDocumentsGen = null;
			_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTable = null;
			_divWidgetPaidDocumentsContainerSumPaidDocumentsWidgetDivPaddingTblPaidDocumentsTableRptPaidDocumentsRepeater = null;
		}

		/// <summary>
		/// Sets the default values on the model, to be used during initialization.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Initializes the model's TreeModel attributes with the information from the UI XML files.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		
		/// <summary>
		/// Creates the model of the controller with the initial values, before initializing the ViewElements.
		/// </summary>
		protected override WidgetPaidDocumentsModel CreateModel()
		{
			// Model for the Index init action, with the perspective field passed as a nullable
			// value.
			return new WidgetPaidDocumentsModel(WidgetPaidDocumentsInitActionEnum.Index, _currentPerspective);
		}
				
		/// <summary/>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(String dossierUniqueIdentifier, String pPIUniqueIdentifier, String requestUniqueIdentifier)
		{
			// Arguments are stored first because ProcessIndexBoundArguments and
			// FillInitModelRequestMessage read them from these fields, not from parameters.
			_indexDossierUniqueIdentifier = dossierUniqueIdentifier;
			_indexPPIUniqueIdentifier = pPIUniqueIdentifier;
			_indexRequestUniqueIdentifier = requestUniqueIdentifier;
			// With model storage enabled, a new model is built and prepared in a fixed order:
			// attributes, then bound arguments, then defaults, then the context URL. Defaults run
			// after the arguments, so a subclass that fills SetModelDefaultValues could overwrite
			// the identifiers.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null perspective is replaced by the enum's default value.
				Model = new WidgetPaidDocumentsModel(WidgetPaidDocumentsInitActionEnum.Index, _currentPerspective ?? default(WidgetPaidDocumentsPerspectiveEnum));
				AfterModelInstanciation();
				
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			// Stays an EmptyResult when the check fails on an AJAX request.
			ActionResult result = new EmptyResult();
			// The after-action meta step runs only when the before-action check succeeded and
			// IndexInternal has returned.
			if(ExecuteBeforeActionMetaAction("Index"))
			{
				result = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
			}
			else
			{
				// On failure a message is added; for a normal request the elements are built and
				// the view is rendered without running IndexInternal, so the service is not called
				// on this path.
				AddExecuteBeforeActionFailedMessage("Index");
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary/>
		protected virtual ActionResult IndexInternal()
		{
			// The model is loaded before the elements because building them reads PaidDocuments,
			// CurrentDossier, CurrentUrl and CurrentPageName from it.
			InitModel();
			// When a redirect is already under way, no view is produced.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// With the flag set, the view is still rendered, but without this controller's
			// elements or view actions.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary/>
		protected virtual void ProcessIndexBoundArguments()
		{
			// Copies the raw arguments, nulls included, into the model; FillModel later replaces
			// each one only when the service returns a non-null value.
			Model.DossierUniqueIdentifier.Value = _indexDossierUniqueIdentifier;
			Model.PPIUniqueIdentifier.Value = _indexPPIUniqueIdentifier;
			Model.RequestUniqueIdentifier.Value = _indexRequestUniqueIdentifier;
		}

		/// <summary/>
		protected virtual string GetIndexHyperLink()
		{
			// Builds a relative link; with perspective P, dossier D, request R and no PPI, and if
			// the wrappers format as their values, it gives
			// Tendering/WidgetPaidDocuments/Index?Perspective=P&DossierUniqueIdentifier=D&RequestUniqueIdentifier=R.
			StringBuilder hlReferenceUrl = new StringBuilder();
			hlReferenceUrl.Append("Tendering/WidgetPaidDocuments/Index");
			hlReferenceUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag starts false and is never set true, so every identifier is joined with an
			// ampersand, which fits because the perspective parameter has already opened the query
			// string with a question mark.
			bool noParamAppended = false;
			if(Model.DossierUniqueIdentifier.HasValue)
			{
				hlReferenceUrl.Append(noParamAppended? '?':'&');
				// The wrapper object itself is formatted, so the text comes from its ToString.
				hlReferenceUrl.AppendFormat("DossierUniqueIdentifier={0}", Model.DossierUniqueIdentifier);
				noParamAppended = false;
			}
			if(Model.PPIUniqueIdentifier.HasValue)
			{
				hlReferenceUrl.Append(noParamAppended? '?':'&');
				hlReferenceUrl.AppendFormat("PPIUniqueIdentifier={0}", Model.PPIUniqueIdentifier);
				noParamAppended = false;
			}
			if(Model.RequestUniqueIdentifier.HasValue)
			{
				hlReferenceUrl.Append(noParamAppended? '?':'&');
				hlReferenceUrl.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
				noParamAppended = false;
			}
			return hlReferenceUrl.ToString();
		}

		/// <summary>
		/// Gets the hyperlink for the action that initialized the model.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			// Only a model initialized by Index yields a link; a missing model or another init
			// action gives null.
			if(Model != null && Model.InitAction == WidgetPaidDocumentsInitActionEnum.Index)
			{
				hyperLink = GetIndexHyperLink();
			}
			return hyperLink;
		}

		/// <summary>
		/// Gets the page id for this controller.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if(Model != null)
			{
				// Only the default perspective maps to the fixed page id; any other value leaves
				// null, while a missing model still gets the same fixed id.
				switch(Model.CurrentPerspective)
				{
					case default(WidgetPaidDocumentsPerspectiveEnum):
						pageId = "10005226";
						break;
				}
			}
			else
			{
				pageId = "10005226";
			}
			return pageId;
		}

		/// <summary>
		/// Gets the package id for this controller.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if(Model != null)
			{
				// Unlike the page id, a missing model yields null here, and only the default
				// perspective gets the package id.
				switch(Model.CurrentPerspective)
				{
					case default(WidgetPaidDocumentsPerspectiveEnum):
						packageId = "tendering.10005226";
						break;
				}
			}
			return packageId;
		}

		/// <summary>
		/// Initializes the model of the controller by calling a service.
		/// </summary>
		protected override void InitModelInternal()
		{
			// With the flag set, both the service call and the page name step are skipped.
			if(!AvoidCallingInitTransaction)
			{
				InitWidgetPaidDocumentsModelResponseMessage resp = null;
				// The using block disposes the client after the call, also when the call throws;
				// an exception then propagates and FillModel is not reached.
				using(TenderingServiceClient client = new TenderingServiceClient())
				{
					// The request starts from the current user context, and
					// FillInitModelRequestMessage adds the identifiers.
					InitWidgetPaidDocumentsModelRequestMessage req = new InitWidgetPaidDocumentsModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = client.InitWidgetPaidDocumentsModel(req);
				}
				// The response is used directly, so FillModel needs a non-null response, as it
				// reads its fields without a null check.
				FillModel(resp);
				
				// Page name from the screen label for ScreenCode, with Paid Documents Widget
				// passed as the default text; the detail links send this name as prevCtxLbl.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Paid Documents Widget"));
			}
		}
		
		/// <summary>
		/// Copies the information from the initial sevice response to the model.
		/// </summary>
		protected virtual void FillModel(InitWidgetPaidDocumentsModelResponseMessage resp)
		{
			// Each field is copied only when the response holds it, and OriginalValue is then set
			// to the same value, so current and original values match right after loading.
			if(resp.DossierUniqueIdentifier != null)
			{
				Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
				Model.DossierUniqueIdentifier.OriginalValue = Model.DossierUniqueIdentifier.Value;
			}
			if(resp.RequestUniqueIdentifier != null)
			{
				Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
				Model.RequestUniqueIdentifier.OriginalValue = Model.RequestUniqueIdentifier.Value;
			}
			if(resp.PPIUniqueIdentifier != null)
			{
				Model.PPIUniqueIdentifier.Value = resp.PPIUniqueIdentifier;
				Model.PPIUniqueIdentifier.OriginalValue = Model.PPIUniqueIdentifier.Value;
			}
			if((object) resp.CurrentDossier != null)
			{
				// The adapter receives the model's current dossier value together with the
				// response data and returns the value to store.
				Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
				Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
			}
			// An empty list is treated like a missing one: the model's node is left as it was, so
			// a response with zero documents changes nothing here.
			if((object) resp.PaidDocuments != null && resp.PaidDocuments.Count > 0)
			{
				Model.PaidDocuments.Value = MessagesModelsAdapter.Transform(Model.PaidDocuments.Value, resp.PaidDocuments);
				Model.PaidDocuments.OriginalValue = Model.PaidDocuments.Value;
			}
			if(resp.PaidDocumentsMsgBoxId.HasValue)
			{
				// Copied only when the nullable id has a value; this is the box id that the
				// See-more redirect sends.
				Model.PaidDocumentsMsgBoxId.Value = resp.PaidDocumentsMsgBoxId;
				Model.PaidDocumentsMsgBoxId.OriginalValue = Model.PaidDocumentsMsgBoxId.Value;
			}
			// The hook runs after every field has been copied.
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Initializes the requets message for the service used to initialize the model of the controller.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitWidgetPaidDocumentsModelRequestMessage req)
		{
			// Identifiers are added only for the Index init action, so a model with any other init
			// action sends a request carrying just the user context.
			if(Model.InitAction == WidgetPaidDocumentsInitActionEnum.Index)
			{
				req.DossierUniqueIdentifier = _indexDossierUniqueIdentifier;
				req.PPIUniqueIdentifier = _indexPPIUniqueIdentifier;
				req.RequestUniqueIdentifier = _indexRequestUniqueIdentifier;
				// The action name is the enum member's name, so the request carries the text
				// Index.
				req.ControllerInitActionName = WidgetPaidDocumentsInitActionEnum.Index.ToString();
			}
		}
		
		
	}
}
