/*
 * Builds, once per controller instance, the header buttons and header span of the buyer dossier
 * workspace, plus the search wrapper and search div. Each Initialize method first checks its
 * backing field for null, so a repeated call reuses the element already built and changes nothing.
 * The buttons show only while the model's delete or copy flag holds, and on click they send an
 * AJAX POST to a BuyerDossierWorkspace action. The wrapper methods set their own field before they
 * initialize their children, so each child can read that field as its parent. The children are
 * then added in a fixed order, and the finished wrapper is stored in ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel>
    {
		/// <summary>
		/// Creates the delete button inside the header panel. Its parent is read from
		/// _divHeaderPanelDiv when this runs, so if the header panel is not yet built the parent
		/// stays null, and the null guard stops a later call from setting it.
		/// </summary>
		public virtual void InitializeDeleteBuyerDossierButtonElement()
		{
			// The guard makes the method idempotent, so a second call keeps the first button, its
			// trigger and its attributes, and adds no duplicate click trigger.
			if (_btnDeleteBuyerDossierButton == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same default string.
				var defaultValueGuid = new StringValueWrapper("Delete");

				// IsVisible holds a delegate, so the model flag is read each time visibility is
				// evaluated, not when the button is built.
				_btnDeleteBuyerDossierButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnDeleteBuyerDossierButton")
				{
					Controller = this,
					Id = @"btnDeleteBuyerDossierButton",
					CssClass = @"pull-right FenlalioButton",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowDeleteOptions.Value),
					ParentElement = _divHeaderPanelDiv,
					HelpText = defaultValueGuid,
					Title = defaultValueGuid,
					Text = defaultValueGuid,
				};
				
				// The sentence values are written only when Text is a format wrapper. Each part
				// becomes a pair with an empty Key, and its Value is the part's value or an empty
				// string when it has none. For example, parts "A" and one with no value give
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				if (_btnDeleteBuyerDossierButton.Text is StringFormatValueWrapper)
				{
					var nestedValuesOfFormatSentence = new List<Object>();
					foreach (IValueWrapper<String> sentencePart in (_btnDeleteBuyerDossierButton.Text as StringFormatValueWrapper).Values)
						nestedValuesOfFormatSentence.Add(new { Key = String.Empty, Value = sentencePart.HasValue ? sentencePart.Value : String.Empty });
					// The serialized list is placed in the data-sentencevalues HTML attribute,
					// where client code can read the format arguments.
					_btnDeleteBuyerDossierButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nestedValuesOfFormatSentence);
				}
				
	
				
				
				
				
				// The click calls DeleteBuyerDossier by AJAX POST, and BlockForm is set for the
				// duration of that call.
				_btnDeleteBuyerDossierButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspace",
					ActionName = "DeleteBuyerDossier",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					
				});
		
				
				// Passes the service action key "BuyerDossierWorkspace.DeleteBuyerDossier"
				// together with the button it applies to.
				GetServiceActionConfiguration(new String[] {
						"BuyerDossierWorkspace.DeleteBuyerDossier" }, _btnDeleteBuyerDossierButton);
			}
		}

		/// <summary>
		/// Same steps as the delete button, but it calls CancelBuyerDossierDeletion. It uses the
		/// same ShowDeleteOptions flag, so it appears and hides together with the delete button.
		/// </summary>
		public virtual void InitializeCancelBuyerDossierDeletionButtonElement()
		{
			if (_btnCancelBuyerDossierDeletionButton == null)
			{
				var defaultValueGuid = new StringValueWrapper("Cancel");

				_btnCancelBuyerDossierDeletionButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnCancelBuyerDossierDeletionButton")
				{
					Controller = this,
					Id = @"btnCancelBuyerDossierDeletionButton",
					CssClass = @"pull-right FenlalioButton",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowDeleteOptions.Value),
					ParentElement = _divHeaderPanelDiv,
					HelpText = defaultValueGuid,
					Title = defaultValueGuid,
					Text = defaultValueGuid,
				};
				
				if (_btnCancelBuyerDossierDeletionButton.Text is StringFormatValueWrapper)
				{
					var nestedValuesOfFormatSentence = new List<Object>();
					foreach (IValueWrapper<String> sentencePart in (_btnCancelBuyerDossierDeletionButton.Text as StringFormatValueWrapper).Values)
						nestedValuesOfFormatSentence.Add(new { Key = String.Empty, Value = sentencePart.HasValue ? sentencePart.Value : String.Empty });
					_btnCancelBuyerDossierDeletionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nestedValuesOfFormatSentence);
				}
				
	
				
				
				
				
				_btnCancelBuyerDossierDeletionButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspace",
					ActionName = "CancelBuyerDossierDeletion",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					
				});
		
				
				GetServiceActionConfiguration(new String[] {
						"BuyerDossierWorkspace.CancelBuyerDossierDeletion" }, _btnCancelBuyerDossierDeletionButton);
			}
		}

		/// <summary>
		/// Builds the copy button. Its visibility follows ShowCopyOptions instead of the delete
		/// flag, and its click posts to CopyBuyerDossier.
		/// </summary>
		public virtual void InitializeCopyBuyerDossierButtonElement()
		{
			if (_btnCopyBuyerDossierButton == null)
			{
				var defaultValueGuid = new StringValueWrapper("Copy Buyer Dossier");

				_btnCopyBuyerDossierButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnCopyBuyerDossierButton")
				{
					Controller = this,
					Id = @"btnCopyBuyerDossierButton",
					CssClass = @"pull-right FenlalioButton",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowCopyOptions.Value),
					ParentElement = _divHeaderPanelDiv,
					HelpText = defaultValueGuid,
					Title = defaultValueGuid,
					Text = defaultValueGuid,
				};
				
				if (_btnCopyBuyerDossierButton.Text is StringFormatValueWrapper)
				{
					var nestedValuesOfFormatSentence = new List<Object>();
					foreach (IValueWrapper<String> sentencePart in (_btnCopyBuyerDossierButton.Text as StringFormatValueWrapper).Values)
						nestedValuesOfFormatSentence.Add(new { Key = String.Empty, Value = sentencePart.HasValue ? sentencePart.Value : String.Empty });
					_btnCopyBuyerDossierButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nestedValuesOfFormatSentence);
				}
				
	
				
				
				
				
				_btnCopyBuyerDossierButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspace",
					ActionName = "CopyBuyerDossier",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					
				});
		
				
				GetServiceActionConfiguration(new String[] {
						"BuyerDossierWorkspace.CopyBuyerDossier" }, _btnCopyBuyerDossierButton);
			}
		}

		/// <summary>
		/// The cancel partner of the copy button. It shares the ShowCopyOptions flag, so the copy
		/// pair is shown or hidden as one.
		/// </summary>
		public virtual void InitializeCancelBuyerDossierCopyButtonElement()
		{
			if (_btnCancelBuyerDossierCopyButton == null)
			{
				var defaultValueGuid = new StringValueWrapper("Cancel");

				_btnCancelBuyerDossierCopyButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnCancelBuyerDossierCopyButton")
				{
					Controller = this,
					Id = @"btnCancelBuyerDossierCopyButton",
					CssClass = @"pull-right FenlalioButton",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowCopyOptions.Value),
					ParentElement = _divHeaderPanelDiv,
					HelpText = defaultValueGuid,
					Title = defaultValueGuid,
					Text = defaultValueGuid,
				};
				
				if (_btnCancelBuyerDossierCopyButton.Text is StringFormatValueWrapper)
				{
					var nestedValuesOfFormatSentence = new List<Object>();
					foreach (IValueWrapper<String> sentencePart in (_btnCancelBuyerDossierCopyButton.Text as StringFormatValueWrapper).Values)
						nestedValuesOfFormatSentence.Add(new { Key = String.Empty, Value = sentencePart.HasValue ? sentencePart.Value : String.Empty });
					_btnCancelBuyerDossierCopyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nestedValuesOfFormatSentence);
				}
				
	
				
				
				
				
				_btnCancelBuyerDossierCopyButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspace",
					ActionName = "CancelBuyerDossierCopy",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					
				});
		
				
				GetServiceActionConfiguration(new String[] {
						"BuyerDossierWorkspace.CancelBuyerDossierCopy" }, _btnCancelBuyerDossierCopyButton);
			}
		}

		/// <summary>
		/// Builds the header text span. Unlike the buttons, it gets no click trigger and no service
		/// action configuration.
		/// </summary>
		public virtual void InitializeHeaderSpanElement()
		{
			if (_spnHeaderSpan == null)
			{
				var defaultValueGuid = new StringValueWrapper("Procedures");

				_spnHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspace.spnHeaderSpan")
				{
					Controller = this,
					Id = @"spnHeaderSpan",
					CssClass = @"HeaderSpan LineHeight40",
					ParentElement = _divHeaderPanelDiv,
					HelpText = defaultValueGuid,
					Title = defaultValueGuid,
					Text = defaultValueGuid,
				};
				
				if (_spnHeaderSpan.Text is StringFormatValueWrapper)
				{
					var nestedValuesOfFormatSentence = new List<Object>();
					foreach (IValueWrapper<String> sentencePart in (_spnHeaderSpan.Text as StringFormatValueWrapper).Values)
						nestedValuesOfFormatSentence.Add(new { Key = String.Empty, Value = sentencePart.HasValue ? sentencePart.Value : String.Empty });
					_spnHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nestedValuesOfFormatSentence);
				}
				
	
			}
		}

		/// <summary>
		/// The wrapper field is assigned before the child initializers run, so
		/// InitializeSearchDivElement sees a non-null wrapper to use as its ParentElement.
		/// </summary>
		public virtual void InitializeSearchDivWrapperElement()
		{
			if (_divSearchDivWrapper == null)
			{
				_divSearchDivWrapper = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divSearchDivWrapper",
				};
				// The collection must exist before the Add calls below, which would otherwise fail
				// on a null collection.
				_divSearchDivWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchDivElement();
				
				// If the search div was built earlier by a separate call, the guard keeps that
				// instance, and its ParentElement may still be null.
				_divSearchDivWrapper.ChildElements.Add(_divSearchDiv);
				InitializeAdvancedSearchLinkDivElement();
				
				// Children render in insertion order: the search div first, then the advanced
				// search link div.
				_divSearchDivWrapper.ChildElements.Add(_divAdvancedSearchLinkDiv);
		
				// The wrapper is published under the key "divSearchDivWrapper", so a view can read
				// the whole tree from this one entry.
				ViewData["divSearchDivWrapper"] = _divSearchDivWrapper;
			}
		}

		/// <summary>
		/// Builds the centered search row that holds the simple search input and its go button.
		/// </summary>
		public virtual void InitializeSearchDivElement()
		{
			if (_divSearchDiv == null)
			{
				_divSearchDiv = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divSearchDiv",
					CssClass = @"TextAlignCenter TopDiv",
					ParentElement = _divSearchDivWrapper,
				};
				// The child list is created here so that the input and the go button can be
				// appended straight after their initializers run.
				_divSearchDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSimpleSearchInputElement();
				
				_divSearchDiv.ChildElements.Add(_txtSimpleSearchInput);
				// The go button is added after the input, which places it to the right of the text
				// box in the row.
				InitializeSimpleSearchGoElement();
				
				_divSearchDiv.ChildElements.Add(_btnSimpleSearchGo);
			}
		}
    }
}
