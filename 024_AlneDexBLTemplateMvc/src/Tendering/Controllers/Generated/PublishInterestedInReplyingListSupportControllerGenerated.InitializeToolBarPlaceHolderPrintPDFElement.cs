/*
 * Builds the toolbar placeholder buttons (Print PDF, Publish and Close) for this
 * publish-interested-list support view, supplies the title, help text and tooltip that depend on
 * the current perspective, and can reset every cached view element. Each button initializer
 * creates its button only while the backing field is null. Repeated calls therefore reuse one
 * instance until CleanElements sets the fields back to null. InitializeElements runs the base
 * setup, then the main form, then the after-initialization hook, in that order.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
	{
		#region InitializeToolToolBarPlaceHolderPrintPDFElement
		/// <summary>
		/// Lazily creates the Print PDF button. ParentElement takes whatever _tbToolBarPlaceHolder
		/// holds at this moment, null included, so the placeholder has to exist first for the
		/// button to be attached to it.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderPrintPDFElement()
		{
			if (this._tbToolBarPlaceHolderBtnPrintPDF == null)
			{
				this._tbToolBarPlaceHolderBtnPrintPDF = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.btnPrintPDF") { Controller = this, Id = "tbToolBarPlaceHolder_btnPrintPDF", CssClass = "btn btn-secondary btn-sm", ParentElement = this._tbToolBarPlaceHolder, HelpText = new StringValueWrapper("Print PDF"), Text = new StringValueWrapper("Print PDF") };
				// Runs only when Text is a StringFormatValueWrapper. Each of its values becomes
				// one entry with an empty Key, in the same order. A value whose HasValue is false
				// is stored as an empty string, so the entry count always matches the value count.
				if (this._tbToolBarPlaceHolderBtnPrintPDF.Text is StringFormatValueWrapper)
				{
					var l_lstSentencesValues = new List<object>();

					var l_SentenceValuesStringInfo = this._tbToolBarPlaceHolderBtnPrintPDF.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> l_Value in l_SentenceValuesStringInfo.Values)
						l_lstSentencesValues.Add(new { Key = string.Empty, Value = l_Value.HasValue ? l_Value.Value : string.Empty});
					// The collected list is written to the data-sentencevalues attribute as JSON
					// prepared for use inside an HTML attribute.
					this._tbToolBarPlaceHolderBtnPrintPDF.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l_lstSentencesValues);
				}
				// A click posts back to the PrintPDF action of this controller's own area and
				// controller through Ajax. Because BypassFormSubmit is false, the form is
				// submitted with the request, and BlockForm is set for the duration.
				this._tbToolBarPlaceHolderBtnPrintPDF.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"PrintPDF", UseAjax = true, BlockForm = true});
				// Passes the service action key and the button itself to
				// GetServiceActionConfiguration. The key is built from the support controller name
				// plus the action name, matching the postback target.
				this.GetServiceActionConfiguration(new string[] { @"PublishInterestedInReplyingListSupport.PrintPDF" }, this._tbToolBarPlaceHolderBtnPrintPDF);
			}
		}

		#endregion
		#region InitializeToolToolBarPlaceHolderPublishElement
		/// <summary>
		/// Follows the same lazy pattern as the Print PDF button. The difference is a visibility
		/// rule tied to the model's perspective.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderPublishElement()
		{
			if (this._tbToolBarPlaceHolderBtnPublish == null)
			{
				// IsVisible is a delegate, so the model is read each time visibility is queried
				// rather than once at creation. The button is hidden only in the View perspective.
				// For example, in Update it shows, and any other perspective value also shows it.
				this._tbToolBarPlaceHolderBtnPublish = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.btnPublish") { Controller = this, Id = "tbToolBarPlaceHolder_btnPublish", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(((BuyerWorkAreaModel)this.Model).CurrentPerspective_PublishInterestedInReplyingList, BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)), ParentElement = this._tbToolBarPlaceHolder, HelpText = new StringValueWrapper("Publish"), Text = new StringValueWrapper("Publish") };
				if (this._tbToolBarPlaceHolderBtnPublish.Text is StringFormatValueWrapper)
				{
					var l_lstSentencesValues = new List<object>();

					var l_SentenceValuesStringInfo = this._tbToolBarPlaceHolderBtnPublish.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> l_Value in l_SentenceValuesStringInfo.Values)
						l_lstSentencesValues.Add(new { Key = string.Empty, Value = l_Value.HasValue ? l_Value.Value : string.Empty});
					this._tbToolBarPlaceHolderBtnPublish.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l_lstSentencesValues);
				}
				this._tbToolBarPlaceHolderBtnPublish.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"Publish", UseAjax = true, BlockForm = true});
				this.GetServiceActionConfiguration(new string[] { @"PublishInterestedInReplyingListSupport.Publish" }, this._tbToolBarPlaceHolderBtnPublish);
			}
		}

		#endregion
		#region InitializeToolToolBarPlaceHolderClosePopUpElement
		/// <summary>
		/// Creates the Close button. It carries no CssClass, and its click stays on the client with
		/// no postback or service action configuration.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			if (this._tbToolBarPlaceHolderBtnClosePopUp == null)
			{
				// Visible when the model's popup flag is true or this is a support controller. The
				// flag is unwrapped first, so at evaluation time DisplayViewAsPopup must be a
				// ValueWrapper<bool?> that holds a value, even when IsSupportController would be
				// true.
				this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.tbToolBar_btnClosePopUp") { Controller = this, Id = "tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => ((ValueWrapper<bool?>)(((BuyerWorkAreaModel)this.Model).DisplayViewAsPopup)).Value.Value || this.IsSupportController), ParentElement = this._tbToolBarPlaceHolder, HelpText = new StringValueWrapper("Close"), Text = new StringValueWrapper("Close") };
				if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var l_lstSentencesValues = new List<object>();

					var l_SentenceValuesStringInfo = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> l_Value in l_SentenceValuesStringInfo.Values)
						l_lstSentencesValues.Add(new { Key = string.Empty, Value = l_Value.HasValue ? l_Value.Value : string.Empty});
					this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l_lstSentencesValues);
				}
				// A click invokes the client-side CloseModalSupportView function by name.
				this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"CloseModalSupportView" });
			}
		}

		#endregion
		#region OverridedMethods
		/// <summary>
		/// The base elements are built before the main form, and OnAfterInitializeElements runs
		/// last, so the hook sees both already in place.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		#endregion
		#region InitializePerspectivePlaceholderValue
		/// <summary>
		/// Returns the title text for the current perspective, and only the key "Title" yields a
		/// value. Any other key, or a perspective other than Update or View, returns null and
		/// leaves the element untouched. For example, View with "Title" returns "View published
		/// interested list" and, when an element is given, sets its sentence code to the View_Title
		/// code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			switch (((BuyerWorkAreaModel)this.Model).CurrentPerspective_PublishInterestedInReplyingList)
			{
				case BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.Update:
					if (key == "Title")
					{
					value = new StringValueWrapper("Publish interested list");
 						// The element is optional. With null, only the text is returned and no
 						// sentence code is set.
 						if (element != null)
 						{
 							element.SetSentenceCode("BusinessLine.Tendering.PublishInterestedInReplyingList.Update_Title");
 						}
 					}

					break;

				case BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View:
					if (key == "Title")
					{
					value = new StringValueWrapper("View published interested list");

 							if (element != null)
 						{
 							element.SetSentenceCode("BusinessLine.Tendering.PublishInterestedInReplyingList.View_Title");
 						}

					}


					break;
				default: break;
			}
			return value;
		}
		#endregion
		#region InitializePerspectivePlaceholderHelpText
		/// <summary>
		/// For "Title" in Update or View this returns a wrapper around an empty string, not null.
		/// Callers can therefore tell "no help text" apart from "key not handled", which returns
		/// null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> value = null;
			switch (((BuyerWorkAreaModel)this.Model).CurrentPerspective_PublishInterestedInReplyingList)
			{
				case BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.Update:
					if (key == "Title")
					{
					value = new StringValueWrapper("");
					}
					break;
				case BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View:
					if (key == "Title")
					{
					value = new StringValueWrapper("");
					}
					break;
				default: break;
			}
			return value;
		}
		#endregion
		#region InitializePerspectivePlaceholderToolTip
		/// <summary>
		/// Mirrors the help text lookup. "Title" in Update or View gives an empty-string wrapper,
		/// and everything else gives null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> value = null;
			switch (((BuyerWorkAreaModel)this.Model).CurrentPerspective_PublishInterestedInReplyingList)
			{
				case BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.Update:
					if (key == "Title")
					{
					value = new StringValueWrapper("");
					}
					break;
				case BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View:
					if (key == "Title")
					{
					value = new StringValueWrapper("");
					}
					break;
				default: break;
			}
			return value;
		}
		#endregion
		#region CleanElements
		/// <summary>
		/// Sets every cached element field to null so that the next Initialize calls build fresh
		/// elements instead of returning the old ones. Both the _tbToolBar buttons and the
		/// _tbToolBarPlaceHolder buttons are cleared, along with the form, table rows, cells,
		/// labels and value spans.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null; 
			this._frmMainFormTblContainerTable = null; 
			this._frmMainFormTblContainerTableTrTopRow = null; 
			this._frmMainFormTblContainerTableTrTopRowTdCell1 = null; 
			this._tbToolBar = null; 
			this._btnSave = null; 
			this._btnPrintPDF = null; 
			this._btnPublish = null; 
			this._tbToolBarBtnClosePopUp = null; 
			this._frmMainFormTblContainerTableTrTitleRow = null; 
			this._frmMainFormTblContainerTableTrTitleRowTdCell1 = null; 
			this._spnPageTitle = null; 
			this._frmMainFormTblContainerTableTrRowListView = null; 
			this._frmMainFormTblContainerTableTrRowListViewTdCell1View = null; 
			this._frmMainFormTblContainerTableTrRowForm = null; 
			this._frmMainFormTblContainerTableTrRowFormTdCell1 = null; 
			this._fdsListEdit = null; 
			this._tblContentTable = null; 
			this._tblContentTableTrRowListVersion = null; 
			this._tblContentTableTrRowListVersionTdCell1 = null; 
			this._lblListVersionLabel = null; 
			this._tblContentTableTrRowListVersionTdCell2 = null; 
			this._spnListVersion = null; 
			this._tblContentTableTrRowListVersionTdCell3 = null; 
			this._tblContentTableTrRowState = null; 
			this._tblContentTableTrRowStateTdCell1 = null; 
			this._lblStateLabel = null; 
			this._tblContentTableTrRowStateTdCell2 = null; 
			this._spnState = null; 
			this._tblContentTableTrRowStateTdCell3 = null; 
			this._tblContentTableTrRowRealizedLottery = null; 
			this._tblContentTableTrRowRealizedLotteryTdCell1 = null; 
			this._lblRealizedLotteryLabel = null; 
			this._tblContentTableTrRowRealizedLotteryTdCell2 = null; 
			this._rdbgRealizedLottery = null; 
			this._tblContentTableTrRowRealizedLotteryTdCell3 = null; 
			this._tblContentTableTrRowList = null; 
			this._tblContentTableTrRowListTdCell1 = null; 
			this._frmMainFormTblContainerTableTrBottomRow = null; 
			this._frmMainFormTblContainerTableTrBottomRowTdCell1 = null; 
			// Clearing the placeholder as well as its buttons matters. A rebuilt button would
			// otherwise take the old placeholder as its ParentElement.
			this._tbToolBarPlaceHolder = null; 
			this._tbToolBarPlaceHolderBtnSave = null; 
			this._tbToolBarPlaceHolderBtnPrintPDF = null; 
			this._tbToolBarPlaceHolderBtnPublish = null; 
			this._tbToolBarPlaceHolderBtnClosePopUp = null; 
		}
		#endregion
	}
}
