/*
 * Lazily builds the Go button for the credit pack bulk action view and stores it in ViewData. The
 * button shares one text wrapper for its help text, title and label. It gets two click triggers: a
 * JavaScript setVisibility call with "searchResultFriendlyText" and true, then an Ajax POST to
 * QuickSearch carrying the search text box value. The null check on the cached field means later
 * calls reuse the first button unchanged.
 */
using Newtonsoft.Json;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
/* Required namespaces for code */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using AlneDex.Services.Community.Contracts.DataContracts;

using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	/// <summary>
	///
	/// CreditPackBulkAction Controller
	///
	/// </summary>
	public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
	{
		
		
					
		
		#region Element's properties


		#endregion
		
		#region Elements initialization
		/*
		 * 
		 * To register custom elements use:
		 * ViewData["key"] = element - as per indexed exemple
		 *  
		 */
		
		
		/// <summary>
		/// Initializes the Go button element
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			#region Generated Recreation Code
			
  
			// Without this guard, a second call would append both click triggers again and
			// duplicate the search request.
			if (_btnGoButton== null)
			{
				StringValueWrapper generation_StringValueWrapper;
				// One wrapper instance feeds HelpText, Title and Text, so all three show "Go".
				generation_StringValueWrapper = new StringValueWrapper("Go");
				
				_btnGoButton= new MVCViewButton("Community.Credits.CreditPackBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-sm btn-main",
					HelpText = generation_StringValueWrapper,
					Title = generation_StringValueWrapper,
					Text = generation_StringValueWrapper,
				};
				
					// Applies only when the label is a format wrapper; its values are then
					// exported for the client side.
					if (_btnGoButton.Text is StringFormatValueWrapper)
					{
						var generation_valuesWrapper = new List<object>();
						var generation_paramIsStringFormat = _btnGoButton.Text as StringFormatValueWrapper;
						foreach (var generation_valueToExport in generation_paramIsStringFormat.Values)
						{
							// Each value becomes an object with an empty id, and absent values
							// become an empty string, so the list keeps one entry per value.
							generation_valuesWrapper.Add(new { id = "", replaceString = generation_valueToExport.HasValue ? generation_valueToExport.Value : string.Empty });
						}
						_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(generation_valuesWrapper);
					}
				
					// Added before the QuickSearch trigger, so it sits first in the OnClick list.
					_btnGoButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "setVisibility"
						,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument()
							{
								Value = new MVCViewLiteralArgumentValue() { Value = "searchResultFriendlyText"}
								 }
							,new MVCViewArgument()
							{
								Value = new MVCViewLiteralArgumentValue() { Value = true}
								 }
							)
						
					});

					// Posts through Ajax with the form blocked, sending the text box value
					// URI-encoded as allWords2Search.
					_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "CreditPackBulkAction",
						ActionName = "QuickSearch",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						
						
						Arguments = new MVCViewArgumentCollection(
								
								new MVCViewArgument()
								{
									Name = "allWords2Search",
									Value = new MVCViewFormElementArgumentValue()
									{
										Element = () => _txtAllWords2Search,
										AddEncodeUri = true
									}
								}
							
							)
					});
				
				
				
				
				// The key matches the button Id, so the view finds the element under the same
				// name.
				ViewData["btnGoButton"] = _btnGoButton;
				
				
				
				/* Generation of variables */
				GetServiceActionConfiguration(new string[]{"CreditPackBulkAction.QuickSearch"}, _btnGoButton);
				
			}
			#endregion
		}
		#endregion
		
		
		#region Aux methods		
		#endregion
		
	}
}
