/*
 * Builds the ride display page's toolbar and one table row on first use. InitializeToolBarElement
 * creates the toolbar widget and stores it in its field. It then calls the initializer for each
 * child and adds the result: the back link on the left, and the previous-step, print, DorviFen and
 * close buttons on the right. Every initializer here returns at once when its field is already
 * set, so repeated calls reuse the same instances. Button clicks are wired to an ajax action call,
 * a post-back, a client-side script function or a redirect to the referring URL.
 */
#region Using Directives

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller which represents the RideDisplay component
	/// </summary>
	public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
	{
		#region Initialization Methods

		/// <summary>
		/// Initializes ToolBar element
		/// </summary>
		public virtual void InitializeToolBarElement()
		{
			// Because of this null check, the toolbar and its children are built once per
			// controller instance, and later calls change nothing.
			if (_tbToolBar == null)
			{
				var _localTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "tbToolBar",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.DorviFen,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// The field is assigned before any child initializer runs because each child reads
				// _tbToolBar as its ParentElement. Assigning it afterwards would give the children
				// a null parent.
				_tbToolBar = _localTbToolBar;

				#region LeftElements Initialization

				_tbToolBar.LeftElements = new MVCViewElementCollection();

				// The initializer must run before Add, since Add reads the field it fills. If the
				// link already existed, the initializer skips and the existing instance is added.
				InitializeToolBarBackElement();

				_tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
				// The inline script hides the back link on the client when the browser history
				// holds only one entry, so there is no previous page.
				_tbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = @"<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"

				});

				#endregion

				#region RightElements Initialization

				// The order of the Add calls below sets the on-screen order of the right side:
				// previous step, print, DorviFen, close.
				_tbToolBar.RightElements = new MVCViewElementCollection();

				InitializeToolBarPreviousStepElement();

				_tbToolBar.RightElements.Add(_tbToolBarBtnPreviousStep);

				InitializePrintElement();

				_tbToolBar.RightElements.Add(_btnPrint);

				InitializeToolBarDorviFenElement();

				_tbToolBar.RightElements.Add(_tbToolBarBtnDorviFen);

				InitializeToolBarClosePopUpElement();

				_tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);

				#endregion

				#region Security / Callback definition

				// The hook runs last, so it receives the toolbar with every left and right element
				// already attached.
				OnPageToolBarInitialize(_tbToolBar);

				#endregion
			}
		}

		/// <summary>
		/// Initializes tbToolBarBtnPreviousStep element
		/// </summary>
		public virtual void InitializeToolBarPreviousStepElement()
		{
			if (_tbToolBarBtnPreviousStep == null)
			{
				var tbToolBar = new MVCViewButton("BusinessLine.Tendering.RideDisplay.tbToolBar_btnPreviousStep")
				{
					Controller = this,
					Id = "tbToolBar_btnPreviousStep",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbToolBar,
					HelpText = new StringValueWrapper("<"),
					Title = new StringValueWrapper("<"),
					Text = new StringValueWrapper("<")
				};
				_tbToolBarBtnPreviousStep = tbToolBar;
				// For a format wrapper, each format value becomes a {Key, Value} pair with an
				// empty key, and missing values become empty strings. The list is serialized into
				// the data-sentencevalues attribute. With the plain "<" wrapper set above, no
				// attribute is written.
				if (_tbToolBarBtnPreviousStep.Text is StringFormatValueWrapper)
				{
					var _list = new List<Object>();
					var _stringFormatValueWrapper = _tbToolBarBtnPreviousStep.Text as StringFormatValueWrapper;
					foreach (var item in _stringFormatValueWrapper.Values)
					{
						_list.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tbToolBarBtnPreviousStep.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
				}

				#region Triggers Initialization

				// Clicking sends an ajax GET to StepManagerGoToPreviousStep on the RideDisplay
				// controller in AREA_NAME, and the form stays blocked while the call is pending.
				var tbToolBar_OnClick_CallActionTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "RideDisplay",
					ActionName = "StepManagerGoToPreviousStep",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				};
				_tbToolBarBtnPreviousStep.OnClick.Add(tbToolBar_OnClick_CallActionTrigger);

				// The key passed here names the same action that the trigger above calls, so the
				// button's service action configuration and its click target stay aligned.
				GetServiceActionConfiguration(new[] { "RideDisplay.StepManagerGoToPreviousStep" }, _tbToolBarBtnPreviousStep);

				#endregion
			}
		}

		/// <summary>
		/// Initializes btnPrint element
		/// </summary>
		public virtual void InitializePrintElement()
		{
			if (_btnPrint == null)
			{
				var btnPrint = new MVCViewButton("BusinessLine.Tendering.RideDisplay.btnPrint")
				{
					Controller = this,
					Id = "btnPrint",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbToolBar,
					HelpText = new StringValueWrapper("Print"),
					Title = new StringValueWrapper("Print"),
					Text = new StringValueWrapper("Print")
				};
				_btnPrint = btnPrint;
				if (_btnPrint.Text is StringFormatValueWrapper)
				{
					var _list = new List<Object>();
					var _stringFormatValueWrapper = _btnPrint.Text as StringFormatValueWrapper;
					foreach (var item in _stringFormatValueWrapper.Values)
					{
						_list.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_btnPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
				}

				#region Triggers Initialization

				// This trigger works like the previous-step trigger but targets the Print action.
				// It is also an ajax GET that blocks the form.
				var tbToolBar_OnClick_CallActionTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "RideDisplay",
					ActionName = "Print",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				};
				_btnPrint.OnClick.Add(tbToolBar_OnClick_CallActionTrigger);

				GetServiceActionConfiguration(new[] { "RideDisplay.Print" }, _btnPrint);

				#endregion
			}
		}

		/// <summary>
		/// Initializes tbToolBarBtnDorviFen element
		/// </summary>
		public virtual void InitializeToolBarDorviFenElement()
		{
			if (_tbToolBarBtnDorviFen == null)
			{
				var tbToolBar = new MVCViewButton("BusinessLine.Tendering.RideDisplay.tbToolBar_btnDorviFen")
				{
					Controller = this,
					Id = "tbToolBar_btnDorviFen",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbToolBar,
					HelpText = new StringValueWrapper(">"),
					Title = new StringValueWrapper(">"),
					Text = new StringValueWrapper(">")
				};
				_tbToolBarBtnDorviFen = tbToolBar;
				if (_tbToolBarBtnDorviFen.Text is StringFormatValueWrapper)
				{
					var _list = new List<Object>();
					var _stringFormatValueWrapper = _tbToolBarBtnDorviFen.Text as StringFormatValueWrapper;
					foreach (var item in _stringFormatValueWrapper.Values)
					{
						_list.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tbToolBarBtnDorviFen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
				}

				#region Triggers Initialization

				// Unlike the other buttons, this one uses a post-back trigger with
				// BypassFormSubmit false, and it takes the area and controller names from the
				// controller's own properties instead of literals.
				_tbToolBarBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToDorviFen",
					UseAjax = true,
					BlockForm = true
				});
				GetServiceActionConfiguration(new[] { "RideDisplay.StepManagerGoToDorviFen" }, _tbToolBarBtnDorviFen);

				#endregion
			}
		}

		/// <summary>
		/// Initializes tbToolBarBtnClosePopUp element
		/// </summary>
		public virtual void InitializeToolBarClosePopUpElement()
		{
			if (_tbToolBarBtnClosePopUp == null)
			{
				// IsVisible is a delegate, so the condition is evaluated against Model when it is
				// read, not when it is built. The button shows when the model's DisplayViewAsPopup
				// value is true or IsSupportController is true. Unlike its siblings, no CssClass
				// is set.
				var _localTbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.RideDisplay.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model as RideDisplayModel).DisplayViewAsPopup.Value.Value || IsSupportController; }),
					ParentElement = _tbToolBar,
					HelpText = new StringValueWrapper("Close"),
					Title = new StringValueWrapper("Close"),
					Text = new StringValueWrapper("Close")
				};
				_tbToolBarBtnClosePopUp = _localTbToolBarBtnClosePopUp;
				if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var _list = new List<Object>();
					var _stringFormatValueWrapper = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var item in _stringFormatValueWrapper.Values)
					{
						_list.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
				}

				#region Triggers Initialization

				// The click only calls the client-side function CloseModalSupportView. No server
				// action is requested.
				_tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView",
				});

				#endregion
			}
		}

		/// <summary>
		/// Initializes tbToolBarLnkBack element
		/// </summary>
		public virtual void InitializeToolBarBackElement()
		{
			if (_tbToolBarLnkBack == null)
			{
				// Text is a StringBuilderValueWrapper holding the single value "Back", so the
				// format-wrapper branch below does not apply. OpenInNewWindow always yields false,
				// so the link stays in the current window.
				var tbToolBar = new MVCViewLink("BusinessLine.Tendering.RideDisplay.nullBrowser")
				{
					Controller = this,
					Id = "tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tbToolBar,
					HelpText = new StringValueWrapper("Back"),
					Title = new StringValueWrapper("Back"),
					Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>() { new StringValueWrapper("Back") } },
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				_tbToolBarLnkBack = tbToolBar;
				if (_tbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					var _list = new List<Object>();
					var _stringFormatValueWrapper = _tbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in _stringFormatValueWrapper.Values)
					{
						_list.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_list);
				}

				#region Triggers Initialization

				// The referer is a delegate, so Model.PreviousContextUrl is read when the trigger
				// uses it. That means changes to the model after initialization are picked up.
				_tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
				});

				#endregion
			}
		}

		/// <summary>
		/// Initializes trRow2 element
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				// The row is parented to the main table and gets an empty cell collection, which
				// is then filled with its only cell.
				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblMainTable,
				};

				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

				// The same initialize-then-add order applies as for the toolbar: the cell field
				// must be filled before it is added to Cells.
				InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
			}
		}

		#endregion
	}
}
