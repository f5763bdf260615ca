/*
 * Builds parts of a buyer dossier workspace view on demand: a script under the evaluations
 * container, and an eAuctions section made of a title span, a "no results" block and a grid, plus
 * its script. Each Initialize method creates its element only while the backing field is null, so
 * repeat calls reuse the first instance. Container methods set their field first and then
 * initialize and add children in display order. Child elements read that field as their
 * ParentElement.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UserControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
	{
		public virtual void InitializeScrollBarDetailEvaluationsElement()
		{
			// The null check makes initialization idempotent; later calls keep the existing
			// element and do not rebuild it.
			if (_scrScrollBarDetailEvaluations == null)
			{
				// ParentElement takes whatever _divEvaluationsContent holds at this moment, so the
				// evaluations container must already be initialized for the link to be set. The
				// script calls refreshScripts once the evaluations grid markup is ready.
				var currentElement = new MVCViewScript(null) { Controller = this, Id = "scrScrollBarDetailEvaluations", ParentElement = _divEvaluationsContent, Text = new StringValueWrapper(@"jQuery('.grdEvaluations').ready(function () { refreshScripts(); }); ") };
				_scrScrollBarDetailEvaluations = currentElement;
			}
		}

		public virtual void InitializeEAuctionsContentElement()
		{
			if (_divEAuctionsContent == null)
			{
				var currentElement = new MVCViewDiv(null);
				currentElement.Controller = this;
				currentElement.Id = "divEAuctions";
				// The field is assigned before any child is built because each child copies
				// _divEAuctionsContent into its ParentElement; with the order swapped, children
				// would get a null parent.
				_divEAuctionsContent = currentElement;
				currentElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is initialized before it is added, since Add receives the field that
				// the Initialize call fills; the calls set the render order: title, no-results
				// block, grid, script.
				InitializeTitleEAuctionsElement();
				currentElement.ChildElements.Add(_spnTitleEAuctions);
				InitializeEAuctionsNoResultsDivElement();
				currentElement.ChildElements.Add(_divEAuctionsNoResultsDiv);
				InitializeEAuctionsElement();
				currentElement.ChildElements.Add(_grdEAuctions);
				InitializeScrollBarDetailEAuctionsElement();
				currentElement.ChildElements.Add(_scrScrollBarDetailEAuctions);
				// Publishing the container under the key "divEAuctions" exposes the whole section,
				// with its children, to the view.
				this.ViewData["divEAuctions"] = _divEAuctionsContent;
			}
		}

		public virtual void InitializeTitleEAuctionsElement()
		{
			if (_spnTitleEAuctions == null)
			{
				// HelpText and Title share this wrapper, while Text gets its own wrapper with the
				// same format. For example, a total of 3 yields "EAuctions (3)".
				var spanInnerText = new StringFormatValueWrapper { FormatString = new StringValueWrapper("EAuctions ({0})"), Values = new CustomList<IValueWrapper<string>> { Model.EAuctionsTotal} };
				var currentElement = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnTitleEAuctions") { Controller = this, Id = "spnTitleEAuctions", CssClass = "Bold UpperCase", ParentElement = _divEAuctionsContent, HelpText = spanInnerText, Title = spanInnerText, Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("EAuctions ({0})"), Values = new CustomList<IValueWrapper<string>> { Model.EAuctionsTotal} }};
				_spnTitleEAuctions = currentElement;
				if (_spnTitleEAuctions.Text is StringFormatValueWrapper)
				{
					// The attribute holds one entry per format placeholder. A total of 3 gives
					// Value "3", and a total with no value gives an empty string.
					var serializedTranslations = new List<object> { new { Format = string.Empty, Value = Model.EAuctionsTotal.HasValue ? Model.EAuctionsTotal.Value.ToString() : string.Empty } };
					_spnTitleEAuctions.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedTranslations);
				}
			}
		}

		public virtual void InitializeEAuctionsNoResultsDivElement()
		{
			if (_divEAuctionsNoResultsDiv == null)
			{
				// The lambda reads Model.EAuctions each time it is invoked, not at construction,
				// so visibility follows the model's current state. The block shows only when
				// EAuctions has no value.
				var currentElement = new MVCViewDiv(null) { Controller = this, Id = "divEAuctionsNoResultsDiv", CssClass = "WorkspaceDetailGridNoResults", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.EAuctions.HasValue), ParentElement = _divEAuctionsContent };
				// The field is set before the child span is built, so that span's ParentElement
				// refers to this div.
				_divEAuctionsNoResultsDiv = currentElement;
				currentElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEAuctionsNoResultsElement();
				currentElement.ChildElements.Add(_spnEAuctionsNoResults);
			}
		}

		public virtual void InitializeEAuctionsNoResultsElement()
		{
			if (_spnEAuctionsNoResults == null)
			{
				var spanInnerText = new StringValueWrapper("No EAuctions");
				// Help text, title and text share a single wrapper instance, so all three show "No
				// EAuctions".
				var currentElement = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnEAuctionsNoResults") { Controller = this, Id = "spnEAuctionsNoResults", ParentElement = _divEAuctionsNoResultsDiv, HelpText = spanInnerText, Title = spanInnerText, Text = spanInnerText };
				_spnEAuctionsNoResults = currentElement;
				if (_spnEAuctionsNoResults.Text is StringFormatValueWrapper)
				{
					var serializedTranslations = new List<object>();
					var formatWrapper = _spnEAuctionsNoResults.Text as StringFormatValueWrapper;
					foreach (var valueWrapper in formatWrapper.Values)
					{
						serializedTranslations.Add(new { Format = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}

					_spnEAuctionsNoResults.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedTranslations);
				}
			}
		}
	}
}
