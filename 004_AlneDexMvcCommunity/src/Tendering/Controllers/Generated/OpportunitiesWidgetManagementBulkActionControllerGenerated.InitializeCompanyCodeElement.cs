/*
 * Builds the company-code lookup control for the opportunities bulk-action screen. The lookup
 * combines a hidden field for the selected code, a text box for the typed company text, and a
 * button that opens a company search popup. InitializeCompanyCodeElement creates the lookup, then
 * calls the three child initializers, wires an Ajax autocomplete trigger fed by the text box, and
 * builds one autocomplete row per datasource item through the span initializer. Each initializer
 * returns at once when its element field is already set, so repeated calls reuse the same element
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.Receiver.Services.Contracts;

using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel>
	{
		#region Name properties
		#endregion
		#region Particular element route initialization methods
		#region Element field declarations
		#endregion

		#region Element lkpCompanyCode

		public virtual void InitializeCompanyCodeElement()
		{
			// Guard for a single creation: the ViewData registration at the end happens only on
			// the first call.
			if (_lkpCompanyCode is null)
			{
				#region element lkpCompanyCode definition
				// ValueNode is a lambda, so it reads the model node whenever it is invoked, while
				// Value and HiddenValue take whatever the model holds at this moment.
				_lkpCompanyCode = new MVCViewLookup((string)null) 
				{ 
					Controller = this, 
					Id = "lkpCompanyCode", 
					ValueNode = () => this.Model.CompanyCodeText,
					Value = this.Model.CompanyCodeText,
					HiddenValue = this.Model.SearchCriteria.Value.CompanyCode,
					RemoveInputText = true
				};

				#region child element hdnCompanyCodeHidden
				// This must run after _lkpCompanyCode is assigned, because the child initializer
				// copies that field into its ParentElement; calling it earlier would leave the
				// parent null.
				InitializeCompanyCodeHiddenElement();
				_lkpCompanyCode.HiddenField = _hdnCompanyCodeHidden;
        // Controller is reassigned on the attached child, so it points at this controller even if
        // an override of the virtual initializer built the child differently.
        _lkpCompanyCode.HiddenField.Controller = this;
				#endregion

				#region child element txtCompanyCodeText
				InitializeCompanyCodeTextElement();
				_lkpCompanyCode.TextField = _txtCompanyCodeText;
        _lkpCompanyCode.TextField.Controller = this;
				#endregion

				#region child element btnCompanyCodeButton
				InitializeCompanyCodeButtonElement();
				_lkpCompanyCode.OpenViewButton = _btnCompanyCodeButton;
        _lkpCompanyCode.OpenViewButton.Controller = this;
				#endregion
        // AutoComplete is not created here; it is expected to exist on the lookup already.
        _lkpCompanyCode.AutoComplete.Controller = this;
        
						// Autocomplete request: a blocking Ajax GET to
						// CompanyCodeAutoCompleteAction in this area, sending the text box content
						// as inputString.
						_lkpCompanyCode.BindTrigger = new MVCViewElementCallActionTrigger()
						{
							AreaName = AREA_NAME,
							ControllerName = "OpportunitiesWidgetManagementBulkAction",
							ActionName = "CompanyCodeAutoCompleteAction",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
                      new MVCViewArgument()
                      {
                          // The Element lambda reads _txtCompanyCodeText when the argument is
                          // evaluated, and AddEncodeUri URI-encodes the typed text.
                          Name = "inputString",
                          Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyCodeText, AddEncodeUri = true }
                      }
							})
						};

					_lkpCompanyCode.DisplayButton = true;

				#region Element lkpCompanyCodeAutoComplete
        // Called with each item of CompanyCodeAutoCompleteDatasource and its row index. Each call
        // yields one row with a single column.
        _lkpCompanyCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.CompanyCodeAutoCompleteDatasource, (rowIdxCompanyCodeAutoComplete, item) => 
        {
        	var row = new MVCViewAutoCompleteRow(_lkpCompanyCode.AutoComplete, rowIdxCompanyCodeAutoComplete);
        	var column = new MVCViewAutoCompleteColumn(row);
					// The column stores the pair's Key under HiddenValue and its Value under
					// TextValue, the same code/text split the lookup keeps in its hidden and text
					// parts.
					column.DataKeyValues.Add("HiddenValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel)item.Value).Key);
					column.DataKeyValues.Add("TextValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel)item.Value).Value);
        	row.Columns.Add(column);
					#region Element spnOpportunitiesWidgetCompanyLookup
					// The span's id is derived from the row index, e.g. index 3 gives
					// "spnspnOpportunitiesWidgetCompanyLookup_3", so ids stay distinct across
					// rows.
					var spnOpportunitiesWidgetCompanyLookup = InitializespnOpportunitiesWidgetCompanyLookupElement(row, item, rowIdxCompanyCodeAutoComplete);
					column.Elements.Add(spnOpportunitiesWidgetCompanyLookup);
					#endregion
        	return row;
        });
				#endregion
        
        MVCViewElementNodeIdentifier nodeId = null;
        // The text box initializer has already set CompanyCodeText.NodeId, with the name
        // "txtCompanyCodeText". This assignment replaces it, so the model node ends up identified
        // as the lookup.
        nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyCodeText);
                nodeId.Name = "lkpCompanyCode"; 
                Model.CompanyCodeText.NodeId = nodeId;
        // The same wrapper serves as the node's label and the visible label text.
        nodeId.Label = new StringValueWrapper("Company");
        MVCViewLabel label = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.lkpCompanyCode") { Id = "CompanyCodeLabel", Controller = this, Text = nodeId.Label };
        _lkpCompanyCode.AssociatedLabel = label;
        				// The lookup is published to the view under its own id.
        				ViewData["lkpCompanyCode"] = _lkpCompanyCode;
			}

		}
		#endregion

		#region Element hdnCompanyCodeHidden

		public virtual void InitializeCompanyCodeHiddenElement()
		{
			if (_hdnCompanyCodeHidden is null)
			{
				#region element hdnCompanyCodeHidden definition
				_hdnCompanyCodeHidden = new MVCViewHidden((string)null) 
				{ 
					Controller = this, 
					Id = "hdnCompanyCodeHidden", 
					ValueNode = () => this.Model.SearchCriteria.Value.CompanyCode,
					ParentElement = _lkpCompanyCode,
					Value = this.Model.SearchCriteria.Value.CompanyCode, 
					Name = "hdnCompanyCodeHidden"
				};

				MVCViewElementNodeIdentifier nodeId = null;
        // A node identifier is attached only when the search criteria are present and the company
        // code node exists and is enabled; otherwise NodeId stays untouched.
        if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CompanyCode != null && this.Model.SearchCriteria.Value.CompanyCode.IsEnabled)
        {
        	nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompanyCode);
                nodeId.Name = "txtCompanyCodeText"; 
                Model.SearchCriteria.Value.CompanyCode.NodeId = nodeId;
        }
				#endregion
			}

		}
		#endregion

		#region Element txtCompanyCodeText

		public virtual void InitializeCompanyCodeTextElement()
		{
			if (_txtCompanyCodeText is null)
			{
				// A single wrapper, initially empty, is shared by HelpText and Title.
				var _txtCompanyCodeTextTitleStringWrapper = new StringValueWrapper("");
				#region element txtCompanyCodeText definition
				_txtCompanyCodeText = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagementBulkAction.txtCompanyCodeText")
				{ 
					Controller = this, 
					Id = "txtCompanyCodeText", 
					ValueNode = () => this.Model.CompanyCodeText,
					ParentElement = _lkpCompanyCode,
					HelpText = _txtCompanyCodeTextTitleStringWrapper,
					Title = _txtCompanyCodeTextTitleStringWrapper,
					Value = this.Model.CompanyCodeText, 
					Name = "txtCompanyCodeText"
				};

				MVCViewElementNodeIdentifier nodeId = null;
        // The identifier is skipped when CompanyCodeText is null or disabled.
        if (Model.CompanyCodeText != null && Model.CompanyCodeText.IsEnabled)
        {
        	nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyCodeText);
                nodeId.Name = "txtCompanyCodeText"; 
                Model.CompanyCodeText.NodeId = nodeId;
        }
				#endregion
			}

		}
		#endregion

		#region Element btnCompanyCodeButton

		public virtual void InitializeCompanyCodeButtonElement()
		{
			if (_btnCompanyCodeButton is null)
			{
				#region element btnCompanyCodeButton definition
				 // The button is created without text, so the formatted-text branch below applies
				 // only if Text is set to a StringFormatValueWrapper.
				 _btnCompanyCodeButton = new MVCViewButton((string)null)
				{ 
					Controller = this, 
					Id = "btnCompanyCodeButton", 
					ParentElement = _lkpCompanyCode,
				};
				// Each format value is serialized as {Key: "", Value: ...}, with a missing value
				// becoming an empty string. For example, values "A" and none give
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				if (this._btnCompanyCodeButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper) 
        {
          var dataSentenceValues = new List<object>();
          foreach (var item in stringFormatWrapper.Values)
          {
            dataSentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
          }
          this._btnCompanyCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
        }
				#endregion
				#region children element btnCompanyCodeButton
				// Clicking opens the single-company search popup. Its callback URL targets
				// CompanyCodeSingleSelected on this controller, keyed by ModelKey, so the
				// selection returns to this model instance.
				this._btnCompanyCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
				{
					AreaName = "Companies",
					ControllerName = "CompanySearchView",
					ActionName = "Single",
					ShowScrollBars = true,
					PopupResizable = true,
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "OpportunitiesWidgetManagementBulkAction", "CompanyCodeSingleSelected", false)
				});
 				#endregion
				// The button is linked to the same "CompanySearchView.Single" action that its
				// popup trigger opens.
				this.GetServiceActionConfiguration(new string[]{ "CompanySearchView.Single" }, this._btnCompanyCodeButton);
				#endregion
			}

		}
		#endregion
		#endregion

		#region Repeater element route initialization

		/// <summary>
		/// Builds the display span for one autocomplete row; parent is that row, and the index
		/// makes the id unique.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializespnOpportunitiesWidgetCompanyLookupElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyCodeAutoComplete)
		{
							// Text is the pair's Value only when both the item and its Value are
							// present; otherwise it is null.
							var spnOpportunitiesWidgetCompanyLookup = new MVCViewSpan((string)null)
				{ 
					Controller = this, 
					Id = string.Format("spnspnOpportunitiesWidgetCompanyLookup_{0}", rowIdxCompanyCodeAutoComplete),
					ParentElement = parent,
					Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel)item.Value).Value.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel)item.Value).Value: null
				};
				// This applies the same data-sentencevalues serialization as the button, for the
				// case where Text is a format wrapper.
				if (spnOpportunitiesWidgetCompanyLookup.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper) 
        {
          var dataSentenceValues = new List<object>();
          foreach (var value in stringFormatWrapper.Values)
          {
            dataSentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
          }
          spnOpportunitiesWidgetCompanyLookup.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
        }
			return spnOpportunitiesWidgetCompanyLookup;

		}
		#endregion
	}
}
