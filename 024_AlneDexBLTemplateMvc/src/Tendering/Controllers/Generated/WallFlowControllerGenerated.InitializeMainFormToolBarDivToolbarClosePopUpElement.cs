/*
 * Lazily builds part of the WallFlow page's view-element tree: a close-popup button and a back
 * link in the main form toolbar, and the "Events" summary widget with its table, first row, first
 * cell, timezone container and timezone label. Each Initialize method creates its element only
 * while the backing field is null, then calls its children's Initialize methods and adds the
 * children to its own collections in a fixed order. ParentElement reads the parent field at
 * creation time, so a parent must be assigned before its children are built. Text wrapped as
 * StringFormatValueWrapper is also exported to a data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class WallFlowControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel> 
	{
		/// <summary>
		/// Creates the close-popup toolbar button under the toolbar element held in
		/// _frmMainFormDivToolBarDivTbToolbar.
		/// </summary>
		public virtual void InitializeMainFormToolBarDivToolbarClosePopUpElement()
		{
			// The null check makes repeated calls no-ops, keeping the single instance already
			// attached to the tree.
			if (_frmMainFormDivToolBarDivTbToolbarBtnClosePopUp == null)
			{
				// One wrapper serves as help text, title and caption. IsVisible is a delegate, so
				// the popup flag and IsSupportController are read each time visibility is
				// evaluated, not when the button is built. A click calls the client-side
				// JavaScript method CloseModalSupportView.
				StringValueWrapper helpTextClosePopUp = new StringValueWrapper("Close");
				(this._frmMainFormDivToolBarDivTbToolbarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.WallFlow.frmMainForm_divToolBarDiv_tbToolbar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_divToolBarDiv_tbToolbar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _frmMainFormDivToolBarDivTbToolbar,
					HelpText = helpTextClosePopUp,
					Title = helpTextClosePopUp,
					Text = helpTextClosePopUp
				}).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() 
				{
					MethodName = "CloseModalSupportView"
				});
				// This branch runs only when Text is a StringFormatValueWrapper; each of its
				// values becomes an entry with an empty RuleKey, and a wrapper without a value
				// contributes an empty string.
				if (_frmMainFormDivToolBarDivTbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = _frmMainFormDivToolBarDivTbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in sentence.Values)
						sentenceValues.Add(new { RuleKey = "", KeyValue = wrapper.HasValue ? wrapper.Value : string.Empty });
					// The entries are serialized as JSON into an HTML attribute so the page's
					// script can read them.
					_frmMainFormDivToolBarDivTbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Creates the back link in the same toolbar. Its caption is a StringBuilderValueWrapper
		/// with a single "Back" value, and it never opens in a new window.
		/// </summary>
		public virtual void InitializeMainFormToolBarDivToolbarBackElement()
		{
			if (_frmMainFormDivToolBarDivTbToolbarLnkBack == null)
			{
				// Clicking redirects to Model.PreviousContextUrl; the trigger holds a lambda, so
				// the URL is read when the click is handled.
				StringValueWrapper helpTextBack = new StringValueWrapper("Back");
				(this._frmMainFormDivToolBarDivTbToolbarLnkBack = new MVCViewLink("BusinessLine.Tendering.WallFlow.nullBrowser")
				{
					Controller = this,
					Id = "frmMainForm_divToolBarDiv_tbToolbar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _frmMainFormDivToolBarDivTbToolbar,
					HelpText = helpTextBack,
					Title = helpTextBack,
					Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })
					},
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				}).OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl
				});
				// Same export as the close button; it runs only if Text is a
				// StringFormatValueWrapper.
				if (_frmMainFormDivToolBarDivTbToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = _frmMainFormDivToolBarDivTbToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in sentence.Values)
						sentenceValues.Add(new { RuleKey = "", KeyValue = wrapper.HasValue ? wrapper.Value : string.Empty });
					_frmMainFormDivToolBarDivTbToolbarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the collapsible "Events" summary widget under _frmMainForm, with switch and print
		/// links in its header and the events table in its body.
		/// </summary>
		public virtual void InitializeMainFormContentEventsElement()
		{
			if (_frmMainFormSumContentEvents == null)
			{
				StringValueWrapper helpTextEvents = new StringValueWrapper("Events");
				this._frmMainFormSumContentEvents = new MVCViewSummaryWidget("BusinessLine.Tendering.WallFlow.frmMainForm_sumContentEvents")
				{
					Controller = this,
					Id = "frmMainForm_sumContentEvents",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					HelpText = helpTextEvents,
					Title = helpTextEvents
				};
				// Both collections must exist before the child Add calls further down, or those
				// calls would run against null.
				_frmMainFormSumContentEvents.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
				_frmMainFormSumContentEvents.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_frmMainFormSumContentEvents.WidgetTitle = new StringValueWrapper("Events");
				_frmMainFormSumContentEvents.UseElevator = BooleanValueWrapper.FALSE;
				_frmMainFormSumContentEvents.ShowTitle = BooleanValueWrapper.TRUE;
				// The content starts open, and the open content is placed on the left.
				_frmMainFormSumContentEvents.ContentStartsClosed = new BooleanValueWrapper(false);
				_frmMainFormSumContentEvents.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
				// Header order is grid-view link, wall-view link, then print link. The widget
				// field is already set, so children that take it as parent receive it.
				InitializeSwitchToGridViewP3GenElement();
				_frmMainFormSumContentEvents.HeaderChildElements.Add(_lnkSwitchToGridViewP3Gen);
				InitializeSwitchToWallViewP3GenElement();
				_frmMainFormSumContentEvents.HeaderChildElements.Add(_lnkSwitchToWallViewP3Gen);
				InitializePrintWallP3GenElement();
				_frmMainFormSumContentEvents.HeaderChildElements.Add(_lnkPrintWallP3Gen);
				InitializeEventsElement();
				_frmMainFormSumContentEvents.ChildElements.Add(_tblEvents);
			}
		}
		/// <summary>
		/// Builds the events table inside the summary widget from three numbered rows and a
		/// print-elements row, added in that order.
		/// </summary>
		public virtual void InitializeEventsElement()
		{
			if (_tblEvents == null)
			{
				// The table field is assigned before the rows are initialized, because each row
				// takes _tblEvents as its ParentElement.
				this._tblEvents = new MVCViewTable()
				{
					Controller = this,
					Id = "tblEvents",
					CssClass = "Form",
					ParentElement = _frmMainFormSumContentEvents
				};
				_tblEvents.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEventsRow0Element();
				_tblEvents.ChildElements.Add(_tblEventsTrRow0);
				InitializeEventsRow1Element();
				_tblEvents.ChildElements.Add(_tblEventsTrRow1);
				InitializeEventsRow2Element();
				_tblEvents.ChildElements.Add(_tblEventsTrRow2);
				InitializeEventsRowPrintElementsElement();
				_tblEvents.ChildElements.Add(_tblEventsTrRowPrintElements);
			}
		}
		/// <summary>
		/// Builds the first table row with three cells. Its field is assigned before the cell
		/// methods run, so the cells see it as their parent.
		/// </summary>
		public virtual void InitializeEventsRow0Element()
		{
			if (_tblEventsTrRow0 == null)
			{
				this._tblEventsTrRow0 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblEvents_trRow0",
					ParentElement = _tblEvents
				};
				_tblEventsTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeEventsRow0Cell1Element();
				_tblEventsTrRow0.Cells.Add(_tblEventsTrRow0TdCell1);
				InitializeEventsRow0Cell2Element();
				_tblEventsTrRow0.Cells.Add(_tblEventsTrRow0TdCell2);
				InitializeEventsRow0Cell3Element();
				_tblEventsTrRow0.Cells.Add(_tblEventsTrRow0TdCell3);
			}
		}
		/// <summary>
		/// Creates the first cell, which holds only the timezone container.
		/// </summary>
		public virtual void InitializeEventsRow0Cell1Element()
		{
			if (_tblEventsTrRow0TdCell1 == null)
			{
				this._tblEventsTrRow0TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblEvents_trRow0_tdCell1",
					CssClass = "TimezoneLabel",
					ParentElement = _tblEventsTrRow0
				};
				_tblEventsTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEventsRow0Cell1TimezoneDivContainerElement();
				_tblEventsTrRow0TdCell1.ChildElements.Add(_tblEventsTrRow0TdCell1DivTimezoneDivContainer);
			}
		}
		/// <summary>
		/// Creates the container that pairs the timezone label with the timezone description, label
		/// first.
		/// </summary>
		public virtual void InitializeEventsRow0Cell1TimezoneDivContainerElement()
		{
			if (_tblEventsTrRow0TdCell1DivTimezoneDivContainer == null)
			{
				this._tblEventsTrRow0TdCell1DivTimezoneDivContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "tblEvents_trRow0_tdCell1_divTimezoneDivContainer",
					CssClass = "WallTimezoneDivContainer",
					ParentElement = _tblEventsTrRow0TdCell1
				};
				_tblEventsTrRow0TdCell1DivTimezoneDivContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTimezoneLabelElement();
				_tblEventsTrRow0TdCell1DivTimezoneDivContainer.ChildElements.Add(_lblTimezoneLabel);
				InitializeTimezoneDescriptionElement();
				_tblEventsTrRow0TdCell1DivTimezoneDivContainer.ChildElements.Add(_txtTimezoneDescription);
			}
		}
		/// <summary>
		/// Creates the label reading "All information is displayed in"; the same wrapper is its
		/// text, title and help text.
		/// </summary>
		public virtual void InitializeTimezoneLabelElement()
		{
			if (_lblTimezoneLabel == null)
			{
				StringValueWrapper helpTextTimezoneLabel = new StringValueWrapper("All information is displayed in");
				this._lblTimezoneLabel = new MVCViewLabel("BusinessLine.Tendering.WallFlow.lblTimezoneLabel")
				{
					Controller = this,
					Id = "lblTimezoneLabel",
					CssClass = "WallTimezoneLabel",
					ParentElement = _tblEventsTrRow0TdCell1DivTimezoneDivContainer,
					HelpText = helpTextTimezoneLabel,
					Title = helpTextTimezoneLabel,
					Text = helpTextTimezoneLabel
				};
				// Exported to data-sentencevalues only if Text is a StringFormatValueWrapper, as
				// with the toolbar elements.
				if (_lblTimezoneLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = _lblTimezoneLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in sentence.Values)
						sentenceValues.Add(new { RuleKey = "", KeyValue = wrapper.HasValue ? wrapper.Value : string.Empty });
					_lblTimezoneLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
