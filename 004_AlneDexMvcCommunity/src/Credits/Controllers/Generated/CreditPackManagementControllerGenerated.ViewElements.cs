/*
 * Builds six toolbar buttons for the credit pack management view: a top and a bottom Back,
 * Print/Pdf and Create New button. Each Initialize method creates its button only when its backing
 * field is still null, so repeated calls on one controller instance reuse the first button. Each
 * method then stores the button in ViewData under its own Id for the view to render. Print and
 * Create buttons are also passed to GetServiceActionConfiguration with the action key their click
 * trigger targets. The top and bottom version of each button are configured the same way,
 * differing only in Id, resource key and ViewData key.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
	{
		#region ViewElements

		/// <summary>
		/// Create <see cref="MVCViewButton"/> element with Id<c>btnTopBack</c>
		/// </summary>
		public virtual void InitializeTopBackElement()
		{
			// current
			if (_btnTopBack == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// "Back" string.
				IValueWrapper<string> btnTopBackTextWrapper = new StringValueWrapper("Back");
				// The constructor argument is a dotted key made of area, controller and button Id,
				// separate from the plain Id set below.
				_btnTopBack = new MVCViewButton("Community.Credits.CreditPackManagement.btnTopBack")
				{
					Controller = this,
					Id = "btnTopBack",
					HelpText = btnTopBackTextWrapper,
					Title = btnTopBackTextWrapper,
					Text = btnTopBackTextWrapper,
				};
				// This branch runs only when Text is a format wrapper; a plain string label leaves
				// the data-sentencevalues attribute unset.
				if (_btnTopBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnTopBack.Text as StringFormatValueWrapper;
					// Each format value becomes one entry, in the same order as
					// stringFormat.Values.
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						// ConstantText is always empty here, and SpanClass falls back to an empty
						// string when a value is unset. For example, values "a" and an unset one
						// give [{ConstantText:"",SpanClass:"a"},{ConstantText:"",SpanClass:""}].
						sentenceValues.Add(new
						{
							ConstantText = string.Empty,
							SpanClass = item.HasValue ? item.Value : string.Empty
						});
					}
					// The list is serialized with the HTML-attribute helper so the JSON can sit
					// inside a data- attribute.
					_btnTopBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Back is handled in the browser by calling the script function historyGoBack,
				// with no server action.
				_btnTopBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "historyGoBack"
				});
				// The ViewData key equals the Id, which is how the view finds this button.
				ViewData["btnTopBack"] = _btnTopBack;
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewButton"/> element with Id<c>btnTopPrint</c>
		/// </summary>
		public virtual void InitializeTopPrintElement()
		{
			// current
			if (_btnTopPrint == null)
			{
				// The label "Print/Pdf" is shared by HelpText, Title and Text.
				IValueWrapper<string> btnTopPrintTextWrapper = new StringValueWrapper("Print/Pdf");
				_btnTopPrint = new MVCViewButton("Community.Credits.CreditPackManagement.btnTopPrint")
				{
					Controller = this,
					Id = "btnTopPrint",
					HelpText = btnTopPrintTextWrapper,
					Title = btnTopPrintTextWrapper,
					Text = btnTopPrintTextWrapper,
				};
				// This is the same optional sentence-values step as for the Back button.
				if (_btnTopPrint.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnTopPrint.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							ConstantText = string.Empty,
							SpanClass = item.HasValue ? item.Value : string.Empty
						});
					}
					_btnTopPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking issues a plain GET (no Ajax) to this controller's PrintPDF action
				// through the unnamed form, with BlockForm set to true.
				_btnTopPrint.OnClick.Add(new MVCViewElementCallActionTrigger(MVCViewElementCallActionTrigger.UnnamedFormName)
				{
					AreaName = AREA_NAME,
					ControllerName = this.ControllerName,
					ActionName = "PrintPDF",
					UseAjax = false,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// The button is placed in ViewData before the service action configuration call
				// below.
				ViewData["btnTopPrint"] = _btnTopPrint;
				// The key "CreditPackManagement.PrintPDF" names the same controller and action
				// that the click trigger calls.
				this.GetServiceActionConfiguration(new string[] {"CreditPackManagement.PrintPDF" }, _btnTopPrint);
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewButton"/> element with Id<c>btnTopCreteNewButton</c>
		/// </summary>
		public virtual void InitializeTopCreteNewButtonElement()
		{
			// current
			if (_btnTopCreteNewButton == null)
			{
				// Only the Create New buttons set a CssClass ("btn btn-sm btn-main"); the Back and
				// Print buttons leave it unset.
				IValueWrapper<string> btnTopCreteNewButtonTextWrapper = new StringValueWrapper("Create New");
				_btnTopCreteNewButton = new MVCViewButton("Community.Credits.CreditPackManagement.btnTopCreteNewButton")
				{
					Controller = this,
					Id = "btnTopCreteNewButton",
					CssClass = "btn btn-sm btn-main",
					HelpText = btnTopCreteNewButtonTextWrapper,
					Title = btnTopCreteNewButtonTextWrapper,
					Text = btnTopCreteNewButtonTextWrapper,
				};
				if (_btnTopCreteNewButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnTopCreteNewButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							ConstantText = string.Empty,
							SpanClass = item.HasValue ? item.Value : string.Empty
						});
					}
					_btnTopCreteNewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Unlike the print trigger, this redirects to a different controller,
				// CreditPackEdit, and its Create action in the same area.
				_btnTopCreteNewButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "CreditPackEdit",
					ActionName = "Create"
				});
				ViewData["btnTopCreteNewButton"] = _btnTopCreteNewButton;
				// The key "CreditPackEdit.Create" matches the redirect target, not this management
				// controller.
				this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.Create" }, _btnTopCreteNewButton);
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewButton"/> element with Id<c>btnBack</c>
		/// </summary>
		public virtual void InitializeBackElement()
		{
			// current
			if (_btnBack == null)
			{
				// The bottom Back button repeats the top one's setup under the Id btnBack.
				IValueWrapper<string> btnBackTextWrapper = new StringValueWrapper("Back");
				_btnBack = new MVCViewButton("Community.Credits.CreditPackManagement.btnBack")
				{
					Controller = this,
					Id = "btnBack",
					HelpText = btnBackTextWrapper,
					Title = btnBackTextWrapper,
					Text = btnBackTextWrapper,
				};
				if (_btnBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							ConstantText = string.Empty,
							SpanClass = item.HasValue ? item.Value : string.Empty
						});
					}
					_btnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// As with btnTopBack, navigation is left to the historyGoBack script function.
				_btnBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "historyGoBack"
				});
				// No GetServiceActionConfiguration call follows for either Back button.
				ViewData["btnBack"] = _btnBack;
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewButton"/> element with Id<c>btnPrint</c>
		/// </summary>
		public virtual void InitializePrintElement()
		{
			// current
			if (_btnPrint == null)
			{
				// The bottom print button shares the top one's label, trigger and action key.
				IValueWrapper<string> btnPrintTextWrapper = new StringValueWrapper("Print/Pdf");
				_btnPrint = new MVCViewButton("Community.Credits.CreditPackManagement.btnPrint")
				{
					Controller = this,
					Id = "btnPrint",
					HelpText = btnPrintTextWrapper,
					Title = btnPrintTextWrapper,
					Text = btnPrintTextWrapper,
				};
				if (_btnPrint.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnPrint.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							ConstantText = string.Empty,
							SpanClass = item.HasValue ? item.Value : string.Empty
						});
					}
					_btnPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger targets this.ControllerName at run time, so it follows whatever
				// controller name the instance reports.
				_btnPrint.OnClick.Add(new MVCViewElementCallActionTrigger(MVCViewElementCallActionTrigger.UnnamedFormName)
				{
					AreaName = AREA_NAME,
					ControllerName = this.ControllerName,
					ActionName = "PrintPDF",
					UseAjax = false,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				ViewData["btnPrint"] = _btnPrint;
				// Both print buttons pass the identical key array, each with its own button.
				this.GetServiceActionConfiguration(new string[] {"CreditPackManagement.PrintPDF" }, _btnPrint);
			}
		}

		/// <summary>
		/// Create <see cref="MVCViewButton"/> element with Id<c>btnCreteNewButton</c>
		/// </summary>
		public virtual void InitializeCreteNewButtonElement()
		{
			// current
			if (_btnCreteNewButton == null)
			{
				// The bottom Create New button mirrors btnTopCreteNewButton, including its
				// CssClass.
				IValueWrapper<string> btnCreteNewButtonTextWrapper = new StringValueWrapper("Create New");
				_btnCreteNewButton = new MVCViewButton("Community.Credits.CreditPackManagement.btnCreteNewButton")
				{
					Controller = this,
					Id = "btnCreteNewButton",
					CssClass = "btn btn-sm btn-main",
					HelpText = btnCreteNewButtonTextWrapper,
					Title = btnCreteNewButtonTextWrapper,
					Text = btnCreteNewButtonTextWrapper,
				};
				if (_btnCreteNewButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnCreteNewButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							ConstantText = string.Empty,
							SpanClass = item.HasValue ? item.Value : string.Empty
						});
					}
					_btnCreteNewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// This redirects to CreditPackEdit/Create in AREA_NAME, the same as the top
				// button.
				_btnCreteNewButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "CreditPackEdit",
					ActionName = "Create"
				});
				ViewData["btnCreteNewButton"] = _btnCreteNewButton;
				// This is configured against "CreditPackEdit.Create", the same key as the top
				// Create New button.
				this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.Create" }, _btnCreteNewButton);
			}
		}
		#endregion
	}
}
