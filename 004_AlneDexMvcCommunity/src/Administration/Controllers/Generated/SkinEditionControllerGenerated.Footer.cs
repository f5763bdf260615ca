/*
 * Builds the view elements for one row of the skin editor's footer definition grid: a move-down
 * link, name and URL spans, a state checkbox, an edit link and a spacer literal. Each method takes
 * the grid column that becomes the element's parent, the footer item node for the row, and the row
 * index, which is appended to the element id so ids differ per row (row 3 gives
 * "lnkFooterItemDown_3"). Whether the links show and the checkbox is enabled depends on the
 * current skin's StandardFooter flag being false and the perspective not being View. The link and
 * checkbox clicks post back over AJAX with the item's Position, except the edit link, which opens
 * a modal whose callback targets OnCreateFooterOption.
 */
#region Usings

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContainerElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts;

#endregion

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// Generated controller for SkinEdition that should host all UI definition
	/// </summary>
	public abstract partial class SkinEditionControllerGenerated
	{
		
		#region Methods (6) 

		// Public Methods (6) 

		public virtual MVCViewLink InitializeFooterItemDownElement(MVCViewElement footerDefinitionPositionColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
		{

			#region Main

			// One wrapper instance serves as help text, title and link text, so all three always
			// show the same string.
			StringValueWrapper _fixedHelpTextFooterItemDown = new StringValueWrapper(@"Move Down");
			// IsVisible wraps a delegate instead of a fixed value, so the condition is not
			// computed here but from Model when the wrapper is asked for its value.
			MVCViewLink _footerItemDown = new MVCViewLink("Community.Administration.SkinEdition.lnkFooterItemDown@")
			{
				Controller = this,
				Id = String.Format("lnkFooterItemDown_{0}", rowIdxFooterDefinitionGrid),
				IsVisible = new DelegateValueWrapper<bool?>(delegate
				{
					{
						var skin__StandardFooter__Value = Model.CurrentSkin.Value.StandardFooter.Value.Value;
						{
						}

						// The link is visible only when the standard footer is switched off and
						// the editor is not in the View perspective; with StandardFooter true, or
						// in View, the link is hidden.
						return (Model.CurrentSkin.Value.StandardFooter.Value.Value == false
						        && Model.CurrentPerspective != SkinEditionPerspectiveEnum.View);
					}
				}),
				ParentElement = footerDefinitionPositionColumn,
				HelpText = _fixedHelpTextFooterItemDown,
				Title = _fixedHelpTextFooterItemDown,
				Text = _fixedHelpTextFooterItemDown,
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
				{
					{
						return false;

					}
				})
			};
			// When the text is a format wrapper, each of its values becomes an entry with an empty
			// ID and the value's text, or an empty string when the value is missing, so the list
			// keeps one entry per format value in order; the list is then serialized into the
			// data-sentencevalues attribute.
			if (_footerItemDown.Text is StringFormatValueWrapper)
			{
				List<object> p1_sentenceValues__local = new List<object>();
				StringFormatValueWrapper __p1_sentenceValues__local = _footerItemDown.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _curValues in __p1_sentenceValues__local.Values)
				{
					p1_sentenceValues__local.Add(new { ID = string.Empty, Value = _curValues.HasValue ? _curValues.Value : string.Empty });
				}

				_footerItemDown.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(p1_sentenceValues__local);
			}

			// The click posts back over AJAX to FooterItemMoveDown and blocks the form while it
			// runs; the item is identified by its Position, not by the row index used in the
			// element id.
			_footerItemDown.OnClick.Add(new MVCViewElementPostBackTrigger
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false,
				ActionName = "FooterItemMoveDown",
				UseAjax = true,
				BlockForm = true,
				Arguments = new MVCViewArgumentCollection((new[]
				{
					new MVCViewArgument()
					{
						Name = @"footerItemPosition",
						Value = item.Value.Position,
					}
				}))
			});
			// The service action name is given together with the finished link, after its click
			// trigger has been attached.
			GetServiceActionConfiguration(new[] { "SkinEdition.FooterItemMoveDown" }, _footerItemDown);
			#endregion

			#region Return
			return _footerItemDown;
			#endregion
		}

		public virtual MVCViewSpan InitializeFooterDefinitionGridNameSpanElement(MVCViewElement footerDefinitionNameColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
		{

			#region Main

			MVCViewSpan _footerDefinitionGridNameSpan = new MVCViewSpan()
			{
				Controller = this,
				Id = String.Format("spnFooterDefinitionGridNameSpan_{0}", rowIdxFooterDefinitionGrid),
				ParentElement = footerDefinitionNameColumn,
			};
			// Text stays null when either the row node or its Name has no value; checking
			// item.HasValue first keeps item.Value from being read on an empty node.
			_footerDefinitionGridNameSpan.Text = (item.HasValue && item.Value.Name.HasValue) ? (item.Value.Name) : (null);
			// The same sentence-values step as on the move-down link, here applied to the item's
			// name text.
			if (_footerDefinitionGridNameSpan.Text is StringFormatValueWrapper)
			{
				List<object> p1_sentenceValues__local = new List<object>();
				StringFormatValueWrapper __p1_sentenceValues__local = _footerDefinitionGridNameSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _curValues in __p1_sentenceValues__local.Values)
				{
					p1_sentenceValues__local.Add(new { ID = string.Empty, Value = _curValues.HasValue ? _curValues.Value : string.Empty });
				}

				_footerDefinitionGridNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(p1_sentenceValues__local);
			}

			#endregion

			#region Return
			return _footerDefinitionGridNameSpan;
			#endregion
		}

		public virtual MVCViewSpan InitializeFooterDefinitionGridURLSpanElement(MVCViewElement footerDefinitionURLColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
		{

			#region Main

			MVCViewSpan _footerDefinitionGridURLSpan = new MVCViewSpan()
			{
				Controller = this,
				Id = String.Format("spnFooterDefinitionGridURLSpan_{0}", rowIdxFooterDefinitionGrid),
				ParentElement = footerDefinitionURLColumn,
			};
			// As with the name span, an empty node or a URL without a value leaves the span text
			// null.
			_footerDefinitionGridURLSpan.Text = (item.HasValue && item.Value.URL.HasValue) ? (item.Value.URL) : (null);
			if (_footerDefinitionGridURLSpan.Text is StringFormatValueWrapper)
			{
				List<object> p1_sentenceValues__local = new List<object>();
				StringFormatValueWrapper __p1_sentenceValues__local = _footerDefinitionGridURLSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _curValues in __p1_sentenceValues__local.Values)
				{
					p1_sentenceValues__local.Add(new { ID = string.Empty, Value = _curValues.HasValue ? _curValues.Value : string.Empty });
				}

				_footerDefinitionGridURLSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(p1_sentenceValues__local);
			}

			#endregion

			#region Return
			return _footerDefinitionGridURLSpan;
			#endregion
		}

		public virtual MVCViewCheckBox InitializeFooterDefinitionGridStateCheckBoxElement(MVCViewElement footerDefinitionStateColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
		{

			#region Main

			StringValueWrapper _fixedHelpTextFooterDefinitionGridStateCheckBox = new StringValueWrapper(@"");
			// Unlike the links' delegate-based visibility, IsEnabled is computed once while the
			// checkbox is built, from the same StandardFooter and perspective test; Name equals
			// Id, so each row posts its own form field.
			MVCViewCheckBox _footerDefinitionGridStateCheckBox = new MVCViewCheckBox("Community.Administration.SkinEdition.chkFooterDefinitionGridStateCheckBox@")
			{
				Controller = this,
				Id = String.Format("chkFooterDefinitionGridStateCheckBox_{0}", rowIdxFooterDefinitionGrid),
				Name = String.Format("chkFooterDefinitionGridStateCheckBox_{0}", rowIdxFooterDefinitionGrid),
				IsEnabled = (Model.CurrentSkin.Value.StandardFooter.Value.Value == false
				             && Model.CurrentPerspective != SkinEditionPerspectiveEnum.View),
				ParentElement = footerDefinitionStateColumn,
				HelpText = _fixedHelpTextFooterDefinitionGridStateCheckBox,
				Title = _fixedHelpTextFooterDefinitionGridStateCheckBox,
			};
			// Toggling the checkbox posts back over AJAX to
			// FooterDefinitionGridStateCheckBoxChange with the row item's Position; this method
			// reads item.Value without the HasValue check the spans make.
			_footerDefinitionGridStateCheckBox.OnClick.Add(new MVCViewElementPostBackTrigger
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false,
				ActionName = "FooterDefinitionGridStateCheckBoxChange",
				UseAjax = true,
				BlockForm = true,
				Arguments = new MVCViewArgumentCollection((new[]
				{
					new MVCViewArgument()
					{
						Name = @"footerItemPosition",
						Value = item.Value.Position,
					}
				}))
			});
			GetServiceActionConfiguration(new[] { "SkinEdition.FooterDefinitionGridStateCheckBoxChange" }, _footerDefinitionGridStateCheckBox);
			#endregion

			#region Return
			return _footerDefinitionGridStateCheckBox;
			#endregion
		}

		public virtual MVCViewLink InitializeFooterItemDetailElement(MVCViewElement footerDefinitionActionsColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
		{

			#region Main

			StringValueWrapper _fixedHelpTextFooterItemDetail = new StringValueWrapper(@"Edit");
			MVCViewLink _footerItemDetail = new MVCViewLink("Community.Administration.SkinEdition.lnkFooterItemDetail@")
			{
				Controller = this,
				Id = String.Format("lnkFooterItemDetail_{0}", rowIdxFooterDefinitionGrid),
				IsVisible = new DelegateValueWrapper<bool?>(delegate
				{
					{
						var skin__StandardFooter__Value = Model.CurrentSkin.Value.StandardFooter.Value.Value;
						{
						}

						// Besides the standard-footer and perspective test used by the move-down
						// link, the edit link also requires the item's FooterItemType to be null,
						// so typed items never get an Edit link.
						return (item.Value.FooterItemType.Value == null && Model.CurrentSkin.Value.StandardFooter.Value.Value == false && Model.CurrentPerspective != SkinEditionPerspectiveEnum.View);
					}
				}),
				ParentElement = footerDefinitionActionsColumn,
				HelpText = _fixedHelpTextFooterItemDetail,
				Title = _fixedHelpTextFooterItemDetail,
				Text = _fixedHelpTextFooterItemDetail,
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
				{
					{
						return false;

					}
				})
			};
			if (_footerItemDetail.Text is StringFormatValueWrapper)
			{
				List<object> p1_sentenceValues__local = new List<object>();
				StringFormatValueWrapper __p1_sentenceValues__local = _footerItemDetail.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _curValues in __p1_sentenceValues__local.Values)
				{
					p1_sentenceValues__local.Add(new { ID = string.Empty, Value = _curValues.HasValue ? _curValues.Value : string.Empty });
				}

				_footerItemDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(p1_sentenceValues__local);
			}

			// Clicking opens the CreateFooterOptionModal dialog at 600 by 400 with the Update
			// action of CreateFooterOptionModalSupport and the item's Position; Esc and
			// modal-close are disabled and the iframe may scroll. Area comes from AREA_NAME here,
			// where the postbacks use the AreaName property.
			_footerItemDetail.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
			{
				ModalDialogId = @"CreateFooterOptionModal",
				DialogHeight = 400,
				DialogWidth = 600,
				ScrollBar = false,
				EscClose = false,
				ModalClose = false,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = AREA_NAME,
				ControllerName = "CreateFooterOptionModalSupport",
				ActionName = "Update",
				Arguments = new MVCViewArgumentCollection((new[]
				{
					new MVCViewArgument()
					{
						Name = @"position",
						Value = item.Value.Position,
					}
				})),
				CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"SkinEdition", "OnCreateFooterOption"),
			});
			#endregion

			#region Return
			return _footerItemDetail;
			#endregion
		}

		public virtual MVCViewLiteral InitializeFooterDefinitionActionsFooterSpacer2Element(MVCViewElement footerDefinitionActionsColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
		{

			#region Main

			// The spacer text is two non-breaking-space entities, giving fixed horizontal space
			// between the action links in the column.
			MVCViewLiteral _footerDefinitionActions_footerSpacer2 = new MVCViewLiteral()
			{
				Controller = this,
				Id = String.Format("tdFooterDefinitionActions_litFooterSpacer2_{0}", rowIdxFooterDefinitionGrid),
				ParentElement = footerDefinitionActionsColumn,
				Text = new StringValueWrapper("&nbsp;&nbsp;"),
			};
			// The spacer's text is a plain StringValueWrapper, so this sentence-values step only
			// runs if that wrapper is also a StringFormatValueWrapper.
			if (_footerDefinitionActions_footerSpacer2.Text is StringFormatValueWrapper)
			{
				List<object> p1_sentenceValues__local = new List<object>();
				StringFormatValueWrapper __p1_sentenceValues__local = _footerDefinitionActions_footerSpacer2.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _curValues in __p1_sentenceValues__local.Values)
				{
					p1_sentenceValues__local.Add(new { ID = string.Empty, Value = _curValues.HasValue ? _curValues.Value : string.Empty });
				}

				_footerDefinitionActions_footerSpacer2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(p1_sentenceValues__local);
			}

			#endregion

			#region Return
			return _footerDefinitionActions_footerSpacer2;
			#endregion
		}

		#endregion

	}
}
