/*
 * Builds part of the request amendment view's element tree: a span for each repeater row that
 * describes one changed dossier field, and the main form's third table row, which holds a toolbar
 * with Back and Close controls. Each row, cell and toolbar initializer creates its element only
 * while the backing field is null. It then runs the initializers of its children and adds the
 * fields they fill, so calling InitializeMainFormMainTableRow3Element once builds that whole row.
 * The placeholder toolbar copies its selection state from the row 1 toolbar, which must already
 * exist. InitializeElements runs the base setup, then the main form, then the after-initialize
 * hook.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.Mvc.Community.Tendering.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.MvcBase.Settings;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;

using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;

using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Settings;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Unlike the lazy initializers, this builds a new span on every call, one per repeater
		/// row, and does not store it in a field. The sentence has three parts: the translated
		/// field name, the old value and the new value, in that order.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDossiersContractDurationTypeGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title below share this one wrapper instance, while Text gets a separate
			// wrapper with the same contents.
			StringFormatValueWrapper helpText = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'") ,
				Values = new CustomList<IValueWrapper<string>>(
				new IValueWrapper<string>[]
				{
					new TranslatorValueWrapper()
					{
						// The translation key is the field-type prefix plus the field name's
						// value, so a field name of X looks up
						// "Marketplace.Tendering.RequestAmendmentDetailFieldType.X". When no
						// translation exists, DefaultValue supplies the untranslated
						// TargetFieldName.
						ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." +  item.Value.TargetFieldName.Value.Value.ToString(),
						ScopeCode = SentenceTypeDataContract.EnumerationValue,
						DefaultValue = item.Value.TargetFieldName
					},
					item.Value.OldValue,
					item.Value.NewValue
				})
			};
			// The row index in the Id keeps ids unique across repeater rows; row 2 gets
			// "spnTheDossiersContractDurationTypeGen_2".
			MVCViewSpan span = new MVCViewSpan($"{this.ScreenCode}.spnTheDossiersContractDurationTypeGen@")
			{
				Controller = this,
				Id = $"spnTheDossiersContractDurationTypeGen_{rowIdxRepeaterChanges}",
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'") ,
					Values = new CustomList<IValueWrapper<string>>(
					new IValueWrapper<string>[]
					{
						new TranslatorValueWrapper()
						{
							ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." +  item.Value.TargetFieldName.Value.Value.ToString(),
							ScopeCode = SentenceTypeDataContract.EnumerationValue,
							DefaultValue = item.Value.TargetFieldName
						},
						item.Value.OldValue,
						item.Value.NewValue
					})
				}
			};
			// Text was just set to a StringFormatValueWrapper, so this branch always runs for this
			// span.
			if (span.Text is StringFormatValueWrapper)
			{
				// Serializes one {Url, Text} entry per sentence part, in placeholder order: field
				// name, old value, new value. A part without a value becomes an empty string. The
				// field-name entry builds a fresh translator wrapper both for the HasValue check
				// and for reading the value.
				span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(new List<object>()
				{
				   new { Url = string.Empty, Text =  new TranslatorValueWrapper()
				{
					ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." +  item.Value.TargetFieldName.Value.Value.ToString(),
					ScopeCode = SentenceTypeDataContract.EnumerationValue,
					DefaultValue = item.Value.TargetFieldName
				}.HasValue ? new TranslatorValueWrapper()
				{
					ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." +  item.Value.TargetFieldName.Value.Value.ToString(),
					ScopeCode = SentenceTypeDataContract.EnumerationValue,
					DefaultValue = item.Value.TargetFieldName
				}.Value.ToString() : string.Empty},
				   new { Url = string.Empty, Text = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty},
				   new { Url = string.Empty, Text = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
				});
			}
			return span;
		}
		/// <summary>
		/// Row 3 is built once and then reused on later calls, because the null check skips
		/// construction.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if(_frmMainFormTblMainTableTrRow3 == null)
			{
				_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// A null DisplayViewAsPopup counts as false, so the row is shown unless
						// the view is explicitly a popup.
						return (!(this.Model.DisplayViewAsPopup.Value ?? false));
					}),
					ParentElement = _frmMainFormTblMainTable
					
				};
				_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				// The cell initializer fills its field before the Add on the next line reads it,
				// so the order of these two calls matters.
				InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
				
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow3
				};
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The toolbar field is filled here and then added as the cell's only child.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
				
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder == null)
			{
				// DefaultSelected, Selected and ReleaseName are read from the row 1 toolbar field,
				// so that toolbar must be initialized before this method runs.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("Community.Common.ToolBarWidget")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
					DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected
					,ReleaseName = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName
					,TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
				};
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
				// The Back link goes in the left element collection and the Close button in the
				// right one.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement();
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
				
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
				
				// Runs after both sides are populated, so the hook sees the complete toolbar.
				this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement()
		{
			if(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
			{
				// The same wrapper serves as both the visible text and the help text.
				StringValueWrapper text = new StringValueWrapper("Close") ;
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton($"{this.ScreenCode}.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Shown when the view is displayed as a popup or the controller is a
						// support controller; a null popup flag counts as not a popup.
						return (this.Model.DisplayViewAsPopup.Value == true || this.IsSupportController);
					}),
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
					HelpText = text,
					Text = text 
				}
				;
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute((this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper).Values.Select(x => new { Url = string.Empty, Text = x.HasValue ? x.Value : string.Empty }).Cast<object>().ToList());
				}
				// Clicking calls the client-side JavaScript function CloseModalSupportView.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
				
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack == null)
			{
				// OpenInNewWindow always yields false, so the Back navigation happens in the
				// current window.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink($"{this.ScreenCode}.nullCancel")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
					Text = new StringValueWrapper("Back") 
					,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
				{
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute((this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper).Values.Select(x => new { Url = string.Empty, Text = x.HasValue ? x.Value : string.Empty}).Cast<object>().ToList());
				}
				// The Back link redirects to the referer returned by the delegate.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () =>
					{
						// The delegate reads the URL from the model when it is invoked, so the URL
						// need not be known when the link is built.
						return this.Model.PreviousContextUrl ;
					}
				});
			}
		}

		/// <summary>
		/// Base elements are set up first, then the main form tree, and the hook runs last, once
		/// every element exists.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		
		#region Placeholders
		
		/// <summary>
		/// Every listed perspective leaves the value null, and a perspective outside the switch
		/// does too, so this method always returns null. A subclass can override it to supply
		/// values.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			switch(this.Model.CurrentPerspective)
			{
				
				case RequestAmendmentViewPerspectiveEnum.Default:
				{
					
					break;
				}
				case RequestAmendmentViewPerspectiveEnum.View:
				{
					
					break;
				}
				case RequestAmendmentViewPerspectiveEnum.CommunityView:
				{
					
					break;
				}
			}
			
			return value;
		}
		/// <summary>
		/// Like the value method, this returns null for every perspective, so placeholders get no
		/// help text here.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> helpText = null;
			switch(this.Model.CurrentPerspective)
			{
				
				case RequestAmendmentViewPerspectiveEnum.Default:
				{
					
					break;
				}
				case RequestAmendmentViewPerspectiveEnum.View:
				{
					
					break;
				}
				case RequestAmendmentViewPerspectiveEnum.CommunityView:
				{
					
					break;
				}
			}
			
			return helpText;
		}
		#endregion
	}
} 
