/*
 * Builds part of the rule-edit page's view tree: two per-row label factories bind a label to one
 * field of a rule-parameter node, and a chain of initializers builds the button line at the bottom
 * of the main table. The chain runs row, then cell, then toolbar, then the back, save and close
 * buttons, and each parent adds a child to its collection right after initializing it. Each chain
 * method first checks its backing field for null, so repeated calls reuse the existing element.
 * The toolbar copies its selection state from the top toolbar, so that field must already be set
 * before the chain reaches it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Area;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Model;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MultilanguageText;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Node.Node;
using Fenlalio.CommonLibrary.MvcBase.UserContext;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using Fenlalio.CommonLibrary.MvcLib.ConvertersUITypeToFormat;
using Fenlalio.CommonLibrary.MvcLib.ConvertUITypeToFormat;
using Fenlalio.CommonLibrary.MvcLib.CssHandling;
using Fenlalio.CommonLibrary.MvcLib.ElementsPersistence;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factory;
using Fenlalio.CommonLibrary.MvcLib.GridHelper;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.PersisterConfig;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.SkinHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.WSHandling;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Classifiers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.WsHandling;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARuleEditControllerGenerated : 
		CommunityControllerBase<TSARuleEditModel>
	{
		#region Overridables

		/// <summary>
		/// <para> Inner element of type MVCViewLabel. </para>
		/// <para> Represents an instance of auto generated MVCViewLabel with unique id={EventsP2Gen_lblEventsLabel_{RowIdxTSARuleParameters}} and of type MVCViewRow&lt;;EventsP2Gen_rowTSARuleParameters_{RowIdx}&gt;. </para>
		/// <para> Parent UI element : <see cref="eventsColumn"/> </para>
		/// </summary>
        /// <param name="eventsColumn"></param>
		/// <param name="item"></param>
		/// <param name="rowIdxRuleParameters"></param>
		public virtual MVCViewLabel InitializeEventsP2GenEventsLabelElement(MVCViewElement eventsColumn,TSARuleParameterModelValueNode item,int rowIdxRuleParameters)
		{
			// The Id and the node identifier name share one format with the row index (row 2 gives
			// "tdEventsP2Gen_lblEventsLabel_2"), so each row's label is distinct. Text is null
			// when the item has no value or the description has no value, and ValueNode is a
			// lambda that reads the description only when it is invoked.
			var _tdEventsP2Gen_lblEventsLabel = new MVCViewLabel()
			{
				Controller = this,
				Id = string.Format("tdEventsP2Gen_lblEventsLabel_{0}", rowIdxRuleParameters),
				ValueNode = () => item.Value.EventDescription,
				ParentElement = eventsColumn,
				Text = item.HasValue && item.Value.EventDescription.HasValue ? item.Value.EventDescription : null
			};

			// When the text is a format wrapper, each of its values is serialized into a
			// data-sentencevalues attribute, with missing values sent as empty strings; for
			// example, values "A" and one with no value give two entries with Text "A" and "".
			if (_tdEventsP2Gen_lblEventsLabel.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var _wrapper = _tdEventsP2Gen_lblEventsLabel.Text as StringFormatValueWrapper;
				foreach (var value in _wrapper.Values)
				{
					sentenceValues.Add(new{SentenceType="",Text=value.HasValue?value.Value:String.Empty});
				}
				_tdEventsP2Gen_lblEventsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Only a present item whose description is non-null and enabled gets a node
			// identifier. The identifier links that model node back to this label by name.
			if (item.HasValue && 
				item.Value.EventDescription != null && 
				item.Value.EventDescription.IsEnabled)
			{
				var _tdEventsP2Gen_lblEventsLabel_identifier = new MVCViewElementNodeIdentifier(item.Value.EventDescription);
				_tdEventsP2Gen_lblEventsLabel_identifier.Name = string.Format("tdEventsP2Gen_lblEventsLabel_{0}", rowIdxRuleParameters);
				item.Value.EventDescription.NodeId = _tdEventsP2Gen_lblEventsLabel_identifier;
			}



			// The label is returned to the caller, which adds it under eventsColumn; ParentElement
			// alone does not place it in a collection here.
			return _tdEventsP2Gen_lblEventsLabel;
		}

		/// <summary>
		/// <para> Inner element of type MVCViewLabel. </para>
		/// <para> Represents an instance of auto generated MVCViewLabel with unique id={ProviderP2Gen_lblProviderLabel_{RowIdxTSARuleParameters}} and of type MVCViewRow&lt;;ProviderP2Gen_rowTSARuleParameters_{RowIdx}&gt;. </para>
		/// <para> Parent UI element : <see cref="providerColumn"/> </para>
		/// </summary>
        /// <param name="providerColumn"></param>
		/// <param name="item"></param>
		/// <param name="rowIdxRuleParameters"></param>
		public virtual MVCViewLabel InitializeProviderP2GenProviderLabelElement(MVCViewElement providerColumn,TSARuleParameterModelValueNode item,int rowIdxRuleParameters)
		{
			// Same steps as the events label, bound to the provider name instead; row 0 gives the
			// Id "tdProviderP2Gen_lblProviderLabel_0".
			var _tdProviderP2Gen_lblProviderLabel = new MVCViewLabel()
			{
				Controller = this,
				Id = string.Format("tdProviderP2Gen_lblProviderLabel_{0}", rowIdxRuleParameters),
				ValueNode = () => item.Value.TSAProviderName,
				ParentElement = providerColumn,
				Text = item.HasValue && item.Value.TSAProviderName.HasValue ? item.Value.TSAProviderName : null
			};

			// Format-wrapper text is exposed to the client in the same data-sentencevalues form as
			// in the events label.
			if (_tdProviderP2Gen_lblProviderLabel.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var _wrapper = _tdProviderP2Gen_lblProviderLabel.Text as StringFormatValueWrapper;
				foreach (var value in _wrapper.Values)
				{
					sentenceValues.Add(new{SentenceType="",Text=value.HasValue?value.Value:String.Empty});
				}
				_tdProviderP2Gen_lblProviderLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The node identifier is set only for a present item with a non-null, enabled provider
			// name.
			if (item.HasValue && 
				item.Value.TSAProviderName != null && 
				item.Value.TSAProviderName.IsEnabled)
			{
				var _tdProviderP2Gen_lblProviderLabel_identifier = new MVCViewElementNodeIdentifier(item.Value.TSAProviderName);
				_tdProviderP2Gen_lblProviderLabel_identifier.Name = string.Format("tdProviderP2Gen_lblProviderLabel_{0}", rowIdxRuleParameters);
				item.Value.TSAProviderName.NodeId = _tdProviderP2Gen_lblProviderLabel_identifier;
			}



			return _tdProviderP2Gen_lblProviderLabel;
		}

		/// <summary>
		/// <para> Represents API method for auto generated UI element: <see cref="_frmMainFormTblMainTableTrPTButtonLine"/> </para>
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLineElement()
		{
            // The null check lets this be called more than once without rebuilding the row or
            // adding its cell twice.
            if(_frmMainFormTblMainTableTrPTButtonLine == null)
			{
				_frmMainFormTblMainTableTrPTButtonLine = new MVCViewTableRow()
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trPTButtonLine",
						ParentElement = _frmMainFormTblMainTable,


						 
						Cells = new MVCViewTableCellCollection()
					};
				// The cell initializer reads _frmMainFormTblMainTableTrPTButtonLine as its parent,
				// so the row must be assigned before this call, and the cell field is only set
				// after it, so the Add must follow it.
				InitializeMainFormMainTablePTButtonLinePTBLElement();
				_frmMainFormTblMainTableTrPTButtonLine.Cells.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBL);
             
			}
		}

		/// <summary>
		/// <para> Represents API method for auto generated UI element: <see cref="_frmMainFormTblMainTableTrPTButtonLineTdPTBL"/> </para>
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLElement()
		{
            if(_frmMainFormTblMainTableTrPTButtonLineTdPTBL == null)
			{
				// The cell spans three columns. ColumnSpan is assigned again with the same value
				// after the toolbar is added.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL = new MVCViewTableCell()
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL",
						CssClass = "FenlalioButtonLine",
						ParentElement = _frmMainFormTblMainTableTrPTButtonLine,
						ColumnSpan = new IntValueWrapper(3),


					
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);
             
			}
		}

		/// <summary>
		/// <para> Represents API method for auto generated UI element: <see cref="_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder"/> </para>
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement()
		{
            if(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder == null)
			{
				// DefaultSelected and Selected are read from the top toolbar when this runs, so
				// that toolbar field must be non-null at this point. TranslatedTextFunction
				// ignores the folder name and wraps the label text unchanged.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolbarEnum>("")
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder",
						CssClass = "ToolBarPlaceHolder",
						ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBL,
						DefaultSelected = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected,
						Selected = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected,
						ReleaseName = "Community",
						TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),


						LeftElements = new MVCViewElementCollection(),
						RightElements = new MVCViewElementCollection()
					};
				// Back is placed in the left collection and save then close in the right
				// collection, in that order. Each button's field is set by its initializer just
				// before it is added.
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
                // This hook runs after all three buttons are added, so an override sees the
                // complete toolbar.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
            }
		}

		/// <summary>
		/// <para> Represents API method for auto generated UI element: <see cref="_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave"/> </para>
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement()
		{
            if(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave == null)
			{
				// Help text and tooltip come from perspective placeholder lookups keyed
				// "SaveButton".
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = new MVCViewButton()
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnSave",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
                        HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                        Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
				
					};
                // The button text comes from the same placeholder key. The call on the next line
                // repeats the lookup, and its return value is not used.
                _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
				InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
				// A click posts back to the Save action of this area and controller by Ajax and
				// blocks the form while the request runs. Both bypass flags are false, so the form
				// submit and the dirty-state handling are not skipped.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
					BypassDirty = false
				});
				// Service action settings keyed "TSARuleEdit.Save" are applied to the save button.
				GetServiceActionConfiguration(new[]{
					"TSARuleEdit.Save"}, _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
             
			}
		}

		/// <summary>
		/// <para> Represents API method for auto generated UI element: <see cref="_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp"/> </para>
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement()
		{
            if(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
			{
				// One wrapper instance serves as both help text and visible text.
				var _closeText = new StringValueWrapper("Close");
				// IsVisible is a delegate, evaluated each time visibility is read. It is true when
				// the model's DisplayViewAsPopup is true or IsSupportController is true, and it
				// requires DisplayViewAsPopup to hold a value at that moment.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSARuleEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp",
						IsVisible = new DelegateValueWrapper<bool?>(()=>{return (Model.DisplayViewAsPopup.Value.Value || IsSupportController);}),
						ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
						HelpText = _closeText,
						Text = _closeText
					};
				// This applies the same format-wrapper check used for the labels to the close
				// text.
				if(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var _wrapper = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in _wrapper.Values)
					{
						sentenceValues.Add(new{SentenceType="",Text=value.HasValue?value.Value:String.Empty});
					}
					_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click calls the client-side CloseModalSupportView function and does not post
				// back to the server.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}

		#endregion Overridables
	}
}
