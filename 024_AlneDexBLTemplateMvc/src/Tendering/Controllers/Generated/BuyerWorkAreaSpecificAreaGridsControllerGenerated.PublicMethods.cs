/*
 * Lazily builds two elements of the buyer work area page and registers them with the controller: a
 * button that redirects to the ProcedureInboxEdit Update action, and a summary widget whose "see
 * more" link calls SeeMoreAwards. Each initializer does its work only while its backing field is
 * null, so later calls reuse the first instance. The button takes whatever
 * _divRequesRepliesActions holds at that moment as its parent. The awards widget calls the
 * header-actions and grid initializers first and then adds the fields they set as its children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Options;
	using Fenlalio.CommonLibrary.Services.Contracts.Attributes;

    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Attributes;

	/// <summary>
	/// Partial class <see cref="System.Web.Mvc.Controller"/> for an automatically generated "BuyerWorkAreaSpecificAreaGrids", 
	/// this controller implements the development of the CustomPage "BLTemplate.Mvc".
	/// </summary>
	/// <seealso cref="AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase{AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel}" />
	/// <remarks>
	/// Partial class to <see cref="BuyerWorkAreaSpecificAreaGridsController"/>.
	/// </remarks>
	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
	{
		#region Public methods

		/// <summary>
		/// Initializes the RepliesGoToPanel element.
		/// </summary>
		public virtual void InitializeRepliesGoToPanelElement()
		{
			// A null field means the button has not been built yet; once it is set, this method
			// does nothing.
			if (_btnRepliesGoToPanel == null)
			{
				// One wrapper instance serves as help text, title and caption, so the three always
				// show the same string.
				var helpAndTitleTxt = new StringValueWrapper("Open Panel");
				// IsEnabled is true only when Model.IsGridActionsAvailable.Value.Value equals
				// true; false or null leaves the button disabled.
				_btnRepliesGoToPanel = new MVCViewButton("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.btnRepliesGoToPanel")
				{
					Controller = this,
					Id = "btnRepliesGoToPanel",
					CssClass = "WidgetCreateButton pull-right",
					IsEnabled = Equals(Model.IsGridActionsAvailable.Value.Value, true),
					ParentElement = _divRequesRepliesActions,
					HelpText = helpAndTitleTxt,
					Title = helpAndTitleTxt,
					Text = helpAndTitleTxt,
				};
                
                // When the caption is a format wrapper, its values are serialized as JSON into a
                // data-sentencevalues HTML attribute.
                if (_btnRepliesGoToPanel.Text is StringFormatValueWrapper)
				{
					//we need to apply the serialization of the attribute values here.
                    var sentenceParams = new List<object>();
                    var formatValue = _btnRepliesGoToPanel.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
						// Each entry has an empty key. A value with no content becomes an empty
						// string, so the list keeps one entry per format value.
						sentenceParams.Add(new
						{
							Key = string.Empty,
							Value = val.HasValue ? val.Value : string.Empty
						});
                    }

					_btnRepliesGoToPanel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
				}
                
				// The redirect passes the inbox identifier plus the current URL and page name, so
				// the target page gets both the record to open and the page that sent it there.
				_btnRepliesGoToPanel.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureInboxEdit",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument(){ Name = "docUniqueIdentifier", Value = Model.InboxUniqueIdentifier }, 
						new MVCViewArgument(){ Name = "prevCtxUrl", Value = Model.CurrentUrl }, 
						new MVCViewArgument(){ Name = "prevCtxLbl", Value = Model.CurrentPageName }
					})
				});
				// Looks up configuration for the "ProcedureInboxEdit.Update" service action and
				// applies it to this button.
				GetServiceActionConfiguration(new[]{ "ProcedureInboxEdit.Update" }, _btnRepliesGoToPanel);
				AddViewElementInstance("RepliesGoToPanel", _btnRepliesGoToPanel);
			}
		}

		/// <summary>
		/// Initializes the Awards element.
		/// </summary>
		public virtual void InitializeAwardsElement()
		{
			// Same lazy guard as the button: the widget and its children are built only once.
			if (_sumAwards == null)
			{
				var helpAndTitleTxt = new StringValueWrapper("Awards");
				_sumAwards = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.sumAwards")
				{
					Controller = this,
					Id = "sumAwards",
					CssClass = "FormContainer",
					HelpText = helpAndTitleTxt,
					Title = helpAndTitleTxt
				};
				// Both child collections are created empty here, because the header-actions
				// element and the grid are added to them further down.
				_sumAwards.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumAwards.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumAwards.WidgetTitle = new StringValueWrapper("Awards");
				_sumAwards.UseElevator = BooleanValueWrapper.FALSE;
				_sumAwards.ShowTitle = BooleanValueWrapper.TRUE;
				// The widget's content starts open, and it opens at the top.
				_sumAwards.ContentStartsClosed = new BooleanValueWrapper(false);
				_sumAwards.OpenContentPosition = SummaryWidgetOpenContentPosition.Top;
		    
				// The "see more" link calls SeeMoreAwards as an Ajax GET and blocks the form while
				// the request runs.
				_sumAwards.SeeMore.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "SeeMoreAwards",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				GetServiceActionConfiguration(new[]{ "BuyerWorkAreaSpecificAreaGrids.SeeMoreAwards" }, _sumAwards.SeeMore);
		
				// Must run before the Add below so that _divAwardHeaderActions holds the built
				// element when it is added.
				InitializeAwardHeaderActionsElement();
				
				_sumAwards.HeaderChildElements.Add(_divAwardHeaderActions);
				
				// Likewise fills _grdAwardGrid before it is added as the widget's child.
				InitializeAwardGridElement();
		
				
				_sumAwards.ChildElements.Add(_grdAwardGrid);
				// The widget is put in ViewData under "sumAwards" and also registered under
				// "Awards", so it can be found by either key.
				ViewData["sumAwards"] = _sumAwards;
					AddViewElementInstance("Awards", _sumAwards);
			}
		}

		#endregion Public methods
	}
}
