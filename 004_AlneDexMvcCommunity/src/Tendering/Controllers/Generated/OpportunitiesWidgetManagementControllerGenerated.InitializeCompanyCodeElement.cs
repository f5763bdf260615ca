/*
 * Builds the company lookup view element of the opportunities widget management screen. The
 * element combines a hidden field for the selected code, a text box for the company text, a button
 * that opens a company search popup, an autocomplete list and a label.
 * InitializeCompanyCodeElement creates the lookup first and then calls the hidden, text and button
 * initializers. Those initializers read the lookup field as their ParentElement, so it must
 * already be set when they run. Each initializer builds its element only while its backing field
 * is null, so repeat calls reuse the existing elements. Autocomplete rows come from the model's
 * datasource through a row creator that calls the span initializer for each item, and the finished
 * lookup is stored in ViewData.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller generated from MVC Controller editor with predefined actions
    /// </summary>
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
	{
		
		#region Fields

        #endregion

        
        /// <summary>
        /// Entry point for the lookup, and the only method here that attaches the child elements,
        /// trigger, autocomplete rows and label to it.
        /// </summary>
        public virtual void InitializeCompanyCodeElement()
        {
            //Check does element not yet initialized
            if (this._lkpCompanyCode == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var nullStringValue = new StringValueWrapper("");
                // ValueNode is a lambda that reads base.Model.CompanyCodeText again each time it
                // is invoked, whereas Value holds the node read at this moment; HiddenValue
                // carries the search criteria's code.
                this._lkpCompanyCode = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpCompanyCode",
                    ValueNode = () => base.Model.CompanyCodeText,
                    HelpText = nullStringValue,
                    Title = nullStringValue,
                    Value = base.Model.CompanyCodeText,
                    HiddenValue = base.Model.SearchCriteria.Value.CompanyCode,
                    RemoveInputText = true
				};

                // The lookup is assigned before this call, so the hidden field's ParentElement
                // points to it; calling the child initializers first would give them a null
                // parent.
                InitializeCompanyCodeHiddenElement();
                this._lkpCompanyCode.HiddenField = this._hdnCompanyCodeHidden;
                // Controller is set again on each attached child, which also covers a child that
                // was created earlier and is reused here.
                this._lkpCompanyCode.HiddenField.Controller = this;
                InitializeCompanyCodeTextElement();
                this._lkpCompanyCode.TextField = this._txtCompanyCodeText;
                this._lkpCompanyCode.TextField.Controller = this;
                InitializeCompanyCodeButtonElement();
                this._lkpCompanyCode.OpenViewButton = this._btnCompanyCodeButton;
                this._lkpCompanyCode.OpenViewButton.Controller = this;
				// AutoComplete is taken from the lookup itself rather than created here, and only
				// its Controller is set.
				this._lkpCompanyCode.AutoComplete.Controller = this;
				// The bind trigger posts the text box's current value, URI-encoded, as
				// "inputString" to CompanyCodeAutoCompleteAction over Ajax, with BlockForm set;
				// the Element lambda resolves _txtCompanyCodeText only when it is evaluated.
				_lkpCompanyCode.BindTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunitiesWidgetManagement",
					ActionName = "CompanyCodeAutoCompleteAction",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument { Name = "inputString", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCompanyCodeText, AddEncodeUri = true } }})
				};
                _lkpCompanyCode.DisplayButton = true;

                //initialize AutoComplete element
                var rowCreator = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((rowIdxCompanyCodeAutoComplete, item) =>
                                {
                                    // Each row holds a single column whose data keys come from the
                                    // item. For example, an item with key "17" and value "North"
                                    // at row index 3 gives HiddenValue=17, TextValue=North and a
                                    // span with Id "spnspnOpportunitiesWidgetCompanyLookup_3".
                                    var row = new MVCViewAutoCompleteRow(_lkpCompanyCode.AutoComplete, rowIdxCompanyCodeAutoComplete);
                                    var column = new MVCViewAutoCompleteColumn(row);
                                    column.DataKeyValues.Add("HiddenValue", item.Value.Key);
                                    column.DataKeyValues.Add("TextValue", item.Value.Value);
                                    row.Columns.Add(column);
				    // The span is parented to the row, and the row index keeps its Id unique
				    // within the list.
				    var spnOpportunitiesWidgetCompanyLookup = InitializespnOpportunitiesWidgetCompanyLookupElement(row, item, rowIdxCompanyCodeAutoComplete);
                    column.Elements.Add(spnOpportunitiesWidgetCompanyLookup);
                                    return row;
                                });
                // Wraps the per-item creator so rows are produced from
                // base.Model.CompanyCodeAutoCompleteDatasource.
                this._lkpCompanyCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(base.Model.CompanyCodeAutoCompleteDatasource, rowCreator);


                //Initialize Label  
                MVCViewElementNodeIdentifier companyCodeLabelNodeIdentifier = null;
                // This runs after InitializeCompanyCodeTextElement, so this NodeId named
                // "lkpCompanyCode" replaces any "txtCompanyCodeText" NodeId that method set on the
                // same node.
                companyCodeLabelNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CompanyCodeText) { Name = "lkpCompanyCode" };
				base.Model.CompanyCodeText.NodeId = companyCodeLabelNodeIdentifier;
                companyCodeLabelNodeIdentifier.Label = new StringValueWrapper("Company");
                // The label's Text is the same wrapper instance as the node identifier's Label, so
                // both show "Company".
                MVCViewLabel companyCodeLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.lkpCompanyCode")
                {
                    Id = "CompanyCodeLabel",
                    Controller = this,
                    Text = companyCodeLabelNodeIdentifier.Label
                };

                this._lkpCompanyCode.AssociatedLabel = companyCodeLabel;

                // The lookup is exposed to the view under its Id, "lkpCompanyCode".
                base.ViewData[this._lkpCompanyCode.Id] = this._lkpCompanyCode;
            }
        }

        /// <summary>
        /// ParentElement reads _lkpCompanyCode at call time, so calling this method on its own
        /// before the lookup exists leaves the parent null.
        /// </summary>
        public virtual void InitializeCompanyCodeHiddenElement()
        {
            //Check does element not yet initialized
            if (this._hdnCompanyCodeHidden == null)
            {
                this._hdnCompanyCodeHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnCompanyCodeHidden",
                    Name = "hdnCompanyCodeHidden",
                    ParentElement = this._lkpCompanyCode,
                    ValueNode = () => base.Model.SearchCriteria.Value.CompanyCode,
                    Value = base.Model.SearchCriteria.Value.CompanyCode
				};
				
                // The NodeId is set only when search criteria are present and the code node is
                // non-null and enabled; otherwise the node keeps whatever NodeId it had.
                if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.CompanyCode != null && base.Model.SearchCriteria.Value.CompanyCode.IsEnabled)
                {
                    //Creating Named elements names
            	    var txtCompanyCodeTextNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.CompanyCode) { Name = "txtCompanyCodeText" };

            	    //Seting element name for elements to connect html element with model
                    base.Model.SearchCriteria.Value.CompanyCode.NodeId = txtCompanyCodeTextNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Binds the same CompanyCodeText node as the lookup's Value, so the text box and the
        /// lookup display one value.
        /// </summary>
        public virtual void InitializeCompanyCodeTextElement()
        {
            //Check does element not yet initialized
            if (this._txtCompanyCodeText == null)
            {
                var nullStringValue = new StringValueWrapper("");
                this._txtCompanyCodeText = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagement.txtCompanyCodeText")
                {
                    Controller = this,
                    Id = "txtCompanyCodeText",
                    Name = "txtCompanyCodeText",
                    ParentElement = this._lkpCompanyCode,
                    ValueNode = () => base.Model.CompanyCodeText,
                    HelpText = nullStringValue,
                    Title = nullStringValue,
					Value = base.Model.CompanyCodeText
				};

                // Gives the text node its "txtCompanyCodeText" NodeId only when the node is
                // non-null and enabled.
                if (!(base.Model.CompanyCodeText == null) && base.Model.CompanyCodeText.IsEnabled)
                {
            	    //Creating Named elements names
            	    var txtCompanyCodeTextNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CompanyCodeText) { Name = "txtCompanyCodeText" };

            	    //Seting element name for elements to connect html element with model
                    base.Model.CompanyCodeText.NodeId = txtCompanyCodeTextNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the button that opens the "CompanySearchView.Single" popup, whose callback URL
        /// targets this controller's CompanyCodeSingleSelected action for the current model key.
        /// </summary>
        public virtual void InitializeCompanyCodeButtonElement()
        {
            //Check does element not yet initialized
            if (this._btnCompanyCodeButton == null)
            {
                this._btnCompanyCodeButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnCompanyCodeButton",
                    ParentElement = this._lkpCompanyCode
				};
				//<-- BEGIN_USER_CODE:OpportunitiesWidgetManagement.lkpCompanyCode.btnCompanyCodeButton:Init -->
				if (this._btnCompanyCodeButton.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an entry with empty options, and a missing value
					// becomes an empty string. For example, values "a" and a missing value
					// serialize to [{options:"",value:"a"},{options:"",value:""}].
					List<object> __btnCompanyCodeButtonSentenceValues = new List<object>();
					var __btnCompanyCodeButtonStringFormatValueWrapper = this._btnCompanyCodeButton.Text as StringFormatValueWrapper;
					foreach (var formatValue in __btnCompanyCodeButtonStringFormatValueWrapper.Values)
					{
						__btnCompanyCodeButtonSentenceValues.Add(new
						{
							options = string.Empty,
							value = formatValue.HasValue ? formatValue.Value : string.Empty
						});
					}
					// The list is serialized into the data-sentencevalues attribute only when Text
					// is a StringFormatValueWrapper.
					this._btnCompanyCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__btnCompanyCodeButtonSentenceValues);
				}
				//<-- END_USER_CODE:OpportunitiesWidgetManagement.lkpCompanyCode.btnCompanyCodeButton:Init -->
				this._btnCompanyCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
				{
					AreaName = "Companies",
					ControllerName = "CompanySearchView",
					ActionName = "Single",
					ShowScrollBars = true,
					PopupResizable = true,
					//<-- BEGIN_USER_CODE:OpportunitiesWidgetManagement.lkpCompanyCode.btnCompanyCodeButton :BindCodeExtension -->
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, ControllerName, "CompanyCodeSingleSelected")
					//<-- END_USER_CODE:OpportunitiesWidgetManagement.lkpCompanyCode.btnCompanyCodeButton :BindCodeExtension -->
				});
				//Configure service action consents and component consents
				base.GetServiceActionConfiguration(new List<string>() { "CompanySearchView.Single" }, this._btnCompanyCodeButton);
            }
        }

		/// <summary>
		/// Builds the text span for one autocomplete row. Text is the item's value wrapper when
		/// both the item and its value are present, and null otherwise.
		/// </summary>
		public virtual MVCViewSpan InitializespnOpportunitiesWidgetCompanyLookupElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxCompanyCodeAutoComplete)
		{
		    var result = new MVCViewSpan
		    {
		        Controller = this,
		        Id = $"spnspnOpportunitiesWidgetCompanyLookup_{rowIdxCompanyCodeAutoComplete}",
		        ParentElement = parent
            };
			//<-- BEGIN_USER_CODE:OpportunitiesWidgetManagement.lkpCompanyCode.spnOpportunitiesWidgetCompanyLookup:BindingExtension -->
            result.Text = item.HasValue && item.Value.Value.HasValue ? (IValueWrapper<string>)item.Value.Value : null;
            // A null Text fails this type test, so rows without a value get no data-sentencevalues
            // attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (var formatValue in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        options = string.Empty,
                        value = formatValue.HasValue ? formatValue.Value : string.Empty
                    });
                }
                // Same serialization as the button's sentence values, here applied per row using
                // the row's own format values.
                result.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(sentenceValues));
            }
			//<-- END_USER_CODE:OpportunitiesWidgetManagement.lkpCompanyCode.spnOpportunitiesWidgetCompanyLookup:BindingExtension -->
            return result;
		}
	}
}
