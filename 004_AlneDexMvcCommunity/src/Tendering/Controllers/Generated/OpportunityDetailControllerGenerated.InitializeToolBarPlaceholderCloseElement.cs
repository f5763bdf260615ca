/*
 * Builds the opportunity detail toolbar's Close, Print and Access Opportunity buttons, and
 * resolves the page's title, help text and tooltip for the current perspective. Each button is
 * created once, on the first call while its field is null, and is attached to
 * _tbToolBarPlaceholder as its parent. Close and Print get click triggers that call
 * OpportunityDetail controller actions, and those action keys are passed to
 * GetServiceActionConfiguration. InitializeElements runs the base setup, then the main form, then
 * a post-initialization hook. The three perspective lookups are keyed by a string and return null
 * for any perspective or key they do not handle.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.I18N;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementActions;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<OpportunityDetailModel>
	{
		public virtual void InitializeToolBarPlaceholderCloseElement()
		{
            // The null check makes repeat calls do nothing, so the OnClick trigger is not added a
            // second time to an existing button.
            if (this._tbToolBarPlaceholderBtnClose == null)
            {
			    StringValueWrapper helpText = "Close";
			    StringValueWrapper text = "Close";
				// ParentElement takes _tbToolBarPlaceholder as it is now, so the placeholder
				// should exist before this runs. The IsVisible lambda shows the button only when
				// Model.IsModal holds true; null or false hide it.
				_tbToolBarPlaceholderBtnClose = new MVCViewButton("Community.Tendering.OpportunityDetail.tbToolBar_btnClose") { 
					Controller = this,
					Id = "tbToolBarPlaceholder_btnClose",
					
					
					
					
					
					
					
					
					
					IsVisible = new DelegateValueWrapper<Boolean?>(() => ((bool)(base.Model.IsModal.HasValue && Object.Equals(base.Model.IsModal.Value, true)))),
					ParentElement = _tbToolBarPlaceholder,
					HelpText = helpText,
					
					
					
					
					
					Text = text,
					
					
					
					
					
				};
				
				// This runs only when Text holds a StringFormatValueWrapper. Each format value
				// becomes a pair with an empty first item, and null or valueless items become "".
				// For example, values "A" and null give [("", "A"), ("", "")].
				if (_tbToolBarPlaceholderBtnClose.Text is StringFormatValueWrapper)
				{
		            List<object> values = new List<object>();
					StringFormatValueWrapper sfvw = _tbToolBarPlaceholderBtnClose.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> item in sfvw.Values)
						values.Add(new Tuple<string, string>("", item != null && item.HasValue ? item.Value : ""));

					_tbToolBarPlaceholderBtnClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				#region click event

				// Clicking Close sends an Ajax GET to CloseWindow and blocks the form while the
				// request runs.
				_tbToolBarPlaceholderBtnClose.OnClick.Add(new MVCViewElementCallActionTrigger() { 
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDetail",
					ActionName = "CloseWindow",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					
				});
			
				// This runs after the trigger is added and passes the key of the action the button
				// calls.
				GetServiceActionConfiguration(new[] { "OpportunityDetail.CloseWindow" }, _tbToolBarPlaceholderBtnClose);
				
				#endregion
			}
		}
		public virtual void InitializeToolBarPlaceholderTbPrintElement()
		{
            // This uses the same run-once guard as the Close button.
            if (this._tbToolBarPlaceholderBtnTbPrint == null)
            {
			    StringValueWrapper helpText = "Print";
			    StringValueWrapper text = "Print";
				// Unlike Close, this button gets an explicit CSS class and always-visible
				// defaults, with no IsVisible condition.
				_tbToolBarPlaceholderBtnTbPrint = new MVCViewButton("Community.Tendering.OpportunityDetail.btnTbPrint") { 
					Controller = this,
					Id = "tbToolBarPlaceholder_btnTbPrint",
					CssClass = "btn btn-secondary btn-sm",
					
					
					
					
					
					
					
					
					
					
					ParentElement = _tbToolBarPlaceholder,
					HelpText = helpText,
					
					
					
					
					
					Text = text,
					
					
					
					
					
				};
				
				if (_tbToolBarPlaceholderBtnTbPrint.Text is StringFormatValueWrapper)
				{
		            List<object> values = new List<object>();
					StringFormatValueWrapper sfvw = _tbToolBarPlaceholderBtnTbPrint.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> item in sfvw.Values)
						values.Add(new Tuple<string, string>("", item != null && item.HasValue ? item.Value : ""));

					_tbToolBarPlaceholderBtnTbPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				#region click event

				// UseAjax is false, so PrintPDF is requested as a normal GET rather than through
				// Ajax.
				_tbToolBarPlaceholderBtnTbPrint.OnClick.Add(new MVCViewElementCallActionTrigger() { 
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDetail",
					ActionName = "PrintPDF",
					UseAjax = false,
					BlockForm = true,
					Method = HttpVerbs.Get,
					
				});
			
				GetServiceActionConfiguration(new[] { "OpportunityDetail.PrintPDF" }, _tbToolBarPlaceholderBtnTbPrint);
				
				#endregion
			}
		}
		public virtual void InitializeToolBarPlaceholderAccessOpportunityElement()
		{
            // This button gets no click trigger and no service action configuration here, only its
            // text, parent and CSS class.
            if (this._tbToolBarPlaceholderBtnAccessOpportunity == null)
            {
			    StringValueWrapper helpText = "Access Opportunity";
			    StringValueWrapper text = "Access Opportunity";
				_tbToolBarPlaceholderBtnAccessOpportunity = new MVCViewButton("Community.Tendering.OpportunityDetail.btnAccessOpportunity") { 
					Controller = this,
					Id = "tbToolBarPlaceholder_btnAccessOpportunity",
					CssClass = "btn btn-secondary btn-sm",
					
					
					
					
					
					
					
					
					
					
					ParentElement = _tbToolBarPlaceholder,
					HelpText = helpText,
					
					
					
					
					
					Text = text,
					
					
					
					
					
				};
				
				if (_tbToolBarPlaceholderBtnAccessOpportunity.Text is StringFormatValueWrapper)
				{
		            List<object> values = new List<object>();
					StringFormatValueWrapper sfvw = _tbToolBarPlaceholderBtnAccessOpportunity.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> item in sfvw.Values)
						values.Add(new Tuple<string, string>("", item != null && item.HasValue ? item.Value : ""));

					_tbToolBarPlaceholderBtnAccessOpportunity.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		#region Elements initialization
		
		/// <summary>
		/// The order is the base elements first, then the main form, and then the hook, so the hook
		/// can rely on both.
		/// </summary>
		public override void InitializeElements()
        {
            base.InitializeElements();
            
			InitializeMainFormElement();
			OnAfterInitializeElements();
        }



		/// <summary>
		/// This is an empty virtual hook that a subclass can override to adjust the award detail
		/// flat tree once it exists.
		/// </summary>
		protected virtual void OnAfterAwardDetailFTElementHasInitialized(MVCViewFlatTree element) { }

		#endregion

		#region Page title initialization

		/// <summary>
		/// This returns a value only for the Default perspective with the "Title" key, and null
		/// otherwise. In that case it also sets the element's sentence code, and the
		/// null-conditional call allows a null element.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
			IValueWrapper<string> _value = null;

        	switch (Model.CurrentPerspective)
			{
				case OpportunityDetailPerspectiveEnum.Default:
				{
					if (key == "Title") {
						_value = new StringValueWrapper("Contract Notice Detail");
						element?.SetSentenceCode("Community.Tendering.OpportunityDetail.Default_Title");
					}

					break;
				}
				default:
					break;
			}

			return _value;
        }

        /// <summary>
        /// For Default and "Title" this returns an empty string rather than null, so a caller can
        /// tell an empty entry from a missing one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			IValueWrapper<string> _helpText = null;

			switch (Model.CurrentPerspective)
			{
				case OpportunityDetailPerspectiveEnum.Default:
				{
					if (key == "Title")
						_helpText = new StringValueWrapper("");

					break;
				}
				default:
					break;
			}

			return _helpText;
        }

        /// <summary>
        /// This mirrors the help-text lookup: an empty tooltip for Default and "Title", and null
        /// for every other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			IValueWrapper<string> _toolTip = null;

			switch (Model.CurrentPerspective)
			{
				case OpportunityDetailPerspectiveEnum.Default:
				{
					if (key == "Title")
						_toolTip = new StringValueWrapper("");

					break;
				}
				default:
					break;
			}

			return _toolTip;
        }
#endregion

	}
}
