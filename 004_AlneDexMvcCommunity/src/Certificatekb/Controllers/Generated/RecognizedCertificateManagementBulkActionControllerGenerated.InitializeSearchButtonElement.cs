/*
 * Builds the search button for the recognized-certificate bulk-action view once per controller
 * instance and stores it in a field. It wires a click trigger that sends an AJAX GET to
 * AdvancedSearchAjax, carrying paging and search state from the model plus the current values of
 * the filter form fields. It then publishes the button through ViewData and passes it to
 * GetServiceActionConfiguration. Model values are read and turned into strings when the button is
 * built, so the model must be filled in before this runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Search;



namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel>
	{
		
		
		
		

		/// <summary>
		/// Overridable. The null check means only the first call builds, registers and configures
		/// the button; later calls do nothing.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (_btnSearchButton == null)
			{
				_btnSearchButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = new StringValueWrapper("Go"), 
					Title = new StringValueWrapper("Go"), 
					Text = new StringValueWrapper("Go"), 
				};
				// Runs only when the button text is a format wrapper. Each of its format values
				// becomes one entry in a JSON list, with an empty name.
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					var lstSentenceValues = new List<Object>();
					var swText = this._btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatVal in swText.Values)
					{
						// A value with no content is sent as an empty string. For example, two
						// format values where only the first has "A" give
						// [{name:"",value:"A"},{name:"",value:""}].
						lstSentenceValues.Add(new
						{
							name = string.Empty,
							value = formatVal.HasValue ? formatVal.Value : string.Empty
						});
					}
					// The list is serialized so it can sit inside an HTML attribute and be read on
					// the client.
					this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
				}
				// Model-backed arguments such as perspective, paging indexes and orderParam are
				// fixed strings taken now. Form-backed arguments use delegates that return the
				// element fields, so those fields may still be assigned after this call, and their
				// values are URI-encoded. displayAdvancedParams is a raw client-side expression,
				// with encoding and comma handling turned off. It reports whether the
				// advanced-parameters row is visible when the button is clicked. BlockForm is set
				// on the trigger during the request.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "RecognizedCertificateManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, 
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) }, 
							new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) }, 
							new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _txtAllWords2SearchAdvanced; }, AddEncodeUri = true} }, 
							new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString()) }, 
							new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString()) }, 
							new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString()) }, 
							new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) }, 
							new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true}, 
							new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()) }, 
							new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()) }, new MVCViewArgument { Name = "reference", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _txtReference; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _txtName; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "certificateType", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selCertificateType; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "registerCompany", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selRegisterCompany; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "registerUser", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selRegisterUser; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "authenticateUser", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selAuthenticateUser; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "signDocuments", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selSignDocuments; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "signDocumentsWithRepresentation", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selSignDocumentsWithRepresentation; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "dataEncryption", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selDataEncryption; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "lastChangeDateFrom", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _dtmbLastChangeDateFrom; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "lastChangeDateTo", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _dtmbLastChangeDateTo; }, AddEncodeUri = true} }, 
						new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = delegate { return _selState; }, AddEncodeUri = true} })

				});
				// The view looks up the button under this key, so the key must match the one the
				// view template uses.
				ViewData["btnSearchButton"] = _btnSearchButton;

			// This sits inside the null check, so it runs only on the first build. The key names
			// the same controller and action that the click trigger calls.
			GetServiceActionConfiguration(new List<string> { "RecognizedCertificateManagementBulkAction.AdvancedSearchAjax" },  _btnSearchButton);
			}
		}
	}
}
