/*
 * Builds, on first request, the view elements for the location-code lookup button, the friendly-id
 * span used in location autocomplete rows, and the business-operation lookup together with its
 * hidden field and text box. Each Initialize method that fills a backing field creates the element
 * only while that field is null, so later calls reuse the existing instance. The lookup
 * initializer calls the hidden, text and button initializers in that order, attaches each result
 * to the lookup, and then sets up an AJAX autocomplete call and a row creator. It finally stores
 * the lookup in ViewData. Elements read their values from model nodes through ValueNode delegates
 * and are tied back to those nodes through node identifiers.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Criteria;
using Fenlalio.CommonLibrary.Common.Helpers.DataSource;
using Fenlalio.CommonLibrary.Common.Helpers.Serializer;
using Fenlalio.CommonLibrary.Common.MetaModel.Models;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Serializer;
using Fenlalio.CommonLibrary.Common.Serializer.Models;
using Fenlalio.CommonLibrary.Common.Source;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers.Collections;
using Fenlalio.CommonLibrary.Helpers.DynamicHelpers;
using Fenlalio.CommonLibrary.Helpers.IO;
using Fenlalio.CommonLibrary.Helpers.Streams;
using Fenlalio.CommonLibrary.Helpers.String;
using Fenlalio.CommonLibrary.Helpers.Xml;
using Fenlalio.CommonLibrary.Helpers.Security;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModel.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers.EmailSender;
using Fenlalio.CommonLibrary.MvcLib.Helpers.String;
using Fenlalio.CommonLibrary.MvcLib.Helpers.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MetaModels;
using Fenlalio.CommonLibrary.Services.Common.Validators;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.App.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItemLibrary.MVC.App.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.App.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.BLTemplate.Mvc.App.Controllers.Helpers;


#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region Public Methods

        /// <summary>
        /// Initialize the button element: btnLocationCodeButton
        /// </summary>
        public virtual void InitializeLocationCodeButtonElement()
        {
            // The button is created only once, so it only ever carries the single click trigger
            // added below; a repeated call leaves the existing button unchanged.
            if (_btnLocationCodeButton == null)
            {
                // ParentElement takes whatever _lkpLocationCode holds at this moment, so the
                // location lookup must be built before this call for the button to get a parent.
                _btnLocationCodeButton = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnLocationCodeButton",
                    ParentElement = _lkpLocationCode
                };
                #region OnClickTriggers
                // Only a StringFormatValueWrapper text carries format values. Each value becomes
                // an {Id, Value} pair with an empty Id, and a value without content becomes an
                // empty string. For example, the values "A" and an empty wrapper give two pairs,
                // "A" and "". The pairs are serialized into the data-sentencevalues attribute.
                if (_btnLocationCodeButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_btnLocationCodeButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> iValueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Id = string.Empty, Value = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }
                    _btnLocationCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click opens the Index action of LocationTreeView in the Referencedata area, in
                // a popup window named RegionsSelection that is 747 wide, scrollable and
                // resizable. The callback URL targets this controller's CountrySingleSelected
                // action and carries the model key, so the selection returns to this same model
                // instance.
                _btnLocationCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = "Referencedata",
                    ControllerName = "LocationTreeView",
                    ActionName = "Index",
                    PopupWindowName = "RegionsSelection",
                    PopupWidth = 747,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                                // The code list and selected codes start empty, and
                                // multi-selection and child auto-selection are both off, so the
                                // popup allows a single pick. The tree starts from the model's
                                // CountryRootCode.
                                Name = "locationsRefDataCodeList",
                                Value = new StringValueWrapper("")
                        },
                        new MVCViewArgument
                        {
                                Name = "hasMultiSelection",
                                Value = new BooleanValueWrapper(false)
                        },
                        new MVCViewArgument
                        {
                                Name = "childrenAutoSelection",
                                Value = new BooleanValueWrapper(false)
                        },
                        new MVCViewArgument
                        {
                                Name = "selectedCodes",
                                Value = new StringValueWrapper("")
                        },
                        new MVCViewArgument
                        {
                                Name = "rootCode",
                                Value = Model.CountryRootCode
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanManagementBulkAction", "CountrySingleSelected")
                }
                );
                #endregion
                // Runs after the trigger is added. It passes the button, together with the action
                // key of the popup it opens, to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string>() { "LocationTreeView.Index" }, _btnLocationCodeButton);
            }
        }


        /// <summary>
        /// Initialize the SpanFriendlyId element: spnLocationCodeSpanFriendlyId
        /// </summary>
        /// <param name="item"></param>
        /// <param name="rowIdxLocationCodeAutoComplete"></param>
        public virtual MVCViewSpan InitializeLocationCodeSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxLocationCodeAutoComplete)
        {
            // Unlike the cached elements, a new span is built on every call. The row index in the
            // Id keeps rows distinct: row 3 gives spnLocationCodeSpanFriendlyId_3.
            MVCViewSpan spnLocationCodeSpanFriendlyIdElement = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("spnLocationCodeSpanFriendlyId_{0}", rowIdxLocationCodeAutoComplete),
                ParentElement = parent
            };
            // The span shows the pair's Value only when both the node and its inner value wrapper
            // have a value. Otherwise Text is null, the type check below fails, and no data
            // attribute is added.
            spnLocationCodeSpanFriendlyIdElement.Text = (item.HasValue && item.Value.Value.HasValue) ? (item.Value.Value) : (null);
            if (spnLocationCodeSpanFriendlyIdElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = (spnLocationCodeSpanFriendlyIdElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> iValueWrapper in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, Value = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                }
                spnLocationCodeSpanFriendlyIdElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned without being attached, so the caller must add it to its row.
            return spnLocationCodeSpanFriendlyIdElement;
        }


        /// <summary>
        /// Initialize the element: BusinessOperationIdText
        /// </summary>
        public virtual void InitializeBusinessOperationIdElement()
        {
            // The guard keeps a single lookup instance, so the ViewData entry and the wiring below
            // happen only on the first call.
            if (_lkpBusinessOperationId == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title.
                StringValueWrapper help = new StringValueWrapper("");
                // Value binds the display text node, while HiddenValue binds the search criteria's
                // BusinessOperationId, so the lookup holds the shown text and the stored key
                // separately.
                _lkpBusinessOperationId = new MVCViewLookup
                {
                    Controller = this,
                    Id = "lkpBusinessOperationId",
                    ValueNode = () => { return Model.BusinessOperationIdText; },
                    HelpText = help,
                    Title = help,
                    Value = Model.BusinessOperationIdText,
                    HiddenValue = Model.SearchCriteria.Value.BusinessOperationId,
                    RemoveInputText = true
                };
                // The lookup field is assigned before this call, so the hidden field and text box
                // built next read it as their ParentElement instead of null.
                InitializeBusinessOperationIdHiddenElement();
                // Each sub-element is attached right after its initializer runs. The field is read
                // only then, so this order must stay as it is.
                _lkpBusinessOperationId.HiddenField = _hdnBusinessOperationIdHidden;
                _lkpBusinessOperationId.HiddenField.Controller = this;
                InitializeBusinessOperationIdTextElement();
                _lkpBusinessOperationId.TextField = _txtBusinessOperationIdText;
                _lkpBusinessOperationId.TextField.Controller = this;
                InitializeBusinessOperationIdButtonElement();
                _lkpBusinessOperationId.OpenViewButton = _btnBusinessOperationIdButton;
                _lkpBusinessOperationId.OpenViewButton.Controller = this;
                _lkpBusinessOperationId.AutoComplete.Controller = this;
                // The autocomplete call is a blocking AJAX GET to
                // BusinessOperationIdAutoCompleteAction. Its inputString argument is the text box
                // content, URI-encoded. The element comes through a lambda, so it is resolved when
                // the trigger runs rather than now.
                _lkpBusinessOperationId.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagementBulkAction",
                    ActionName = "BusinessOperationIdAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                                Name = "inputString",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                        Element = () => { return _txtBusinessOperationIdText; },
                                        AddEncodeUri = true
                                }
                        }
                    })
                };
                _lkpBusinessOperationId.DisplayButton = true;
                // For each datasource item, this builds a row at the given index holding one
                // column. The column's data keys store the item's Key as HiddenValue and its Value
                // as TextValue. For example, Key 42 and Value "Tender" give HiddenValue 42 and
                // TextValue "Tender". The operation-name span is then added to the column.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> businessOperationIdAutoCompleteRowAutoCreatorDelegate =
                   (rowIdxAutoComplete1, item) =>
                   {
                       MVCViewAutoCompleteRow viewAutoCompleteRow = new MVCViewAutoCompleteRow(_lkpBusinessOperationId.AutoComplete, rowIdxAutoComplete1);
                       MVCViewAutoCompleteColumn viewAutoCompleteColumn = new MVCViewAutoCompleteColumn(viewAutoCompleteRow);
                       viewAutoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                       viewAutoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value);
                       viewAutoCompleteRow.Columns.Add(viewAutoCompleteColumn);
                       MVCViewSpan operationName1 = InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(viewAutoCompleteRow, item, rowIdxAutoComplete1);
                       viewAutoCompleteColumn.Elements.Add(operationName1);
                       return viewAutoCompleteRow;
                   };
                // Rows are produced from Model.BusinessOperationIdAutoCompleteDatasource, passing
                // each item through the delegate above.
                _lkpBusinessOperationId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.BusinessOperationIdAutoCompleteDatasource, businessOperationIdAutoCompleteRowAutoCreatorDelegate);
                MVCViewElementNodeIdentifier nodeId = null;
                // The display-text node gets an identifier named after the lookup's Id. Its label,
                // "Business Operation", is the same wrapper used as the label element's Text.
                nodeId = new MVCViewElementNodeIdentifier(Model.BusinessOperationIdText);
                nodeId.Name = "lkpBusinessOperationId";
                Model.BusinessOperationIdText.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Business Operation")
                ;
                // The string passed to the constructor is the label's resource key, and its Text
                // reuses the node label.
                MVCViewLabel bdaAssociatedLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lkpBusinessOperationId")
                {
                    Id = "BusinessOperationIdLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                _lkpBusinessOperationId.AssociatedLabel = bdaAssociatedLabel;
                // The lookup is stored in ViewData under its own Id, and only when it is first
                // created.
                ViewData["lkpBusinessOperationId"] = _lkpBusinessOperationId;
            }
        }


        /// <summary>
        /// Initialize the element: BusinessOperationIdHiddenValue
        /// </summary>
        public virtual void InitializeBusinessOperationIdHiddenElement()
        {
            // The guard creates the hidden field once; InitializeBusinessOperationIdElement calls
            // it as part of building the lookup.
            if (_hdnBusinessOperationIdHidden == null)
            {
                _hdnBusinessOperationIdHidden = new MVCViewHidden
                {
                    Controller = this,
                    Id = "hdnBusinessOperationIdHidden",
                    Name = "hdnBusinessOperationIdHidden",
                    ValueNode = () => { return Model.SearchCriteria.Value.BusinessOperationId; },
                    ParentElement = _lkpBusinessOperationId
                };
                // The value is set directly as well as through ValueNode, so the field holds the
                // criteria node as soon as it is built.
                _hdnBusinessOperationIdHidden.Value = Model.SearchCriteria.Value.BusinessOperationId;
                // A node identifier is attached only when the search criteria has a value and its
                // BusinessOperationId exists and is enabled. Otherwise the node keeps whatever
                // NodeId it already had.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BusinessOperationId != null && Model.SearchCriteria.Value.BusinessOperationId.IsEnabled)
                {
                    MVCViewElementNodeIdentifier

                    nodeId1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BusinessOperationId);
                    nodeId1.Name = "txtBusinessOperationIdText";
                    this.Model.SearchCriteria.Value.BusinessOperationId.NodeId = nodeId1;
                }

            }
        }


        /// <summary>
        /// Initialize the element: BusinessOperationIdText
        /// </summary>
        public virtual void InitializeBusinessOperationIdTextElement()
        {
            // The guard creates the text box once. The constructor string is its resource key, in
            // the same form as the lookup label's key.
            if (_txtBusinessOperationIdText == null)
            {
                StringValueWrapper help = new StringValueWrapper("");
                _txtBusinessOperationIdText = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtBusinessOperationIdText")
                {
                    Controller = this,
                    Id = "txtBusinessOperationIdText",
                    Name = "txtBusinessOperationIdText",
                    ValueNode = () => { return Model.BusinessOperationIdText; },
                    ParentElement = _lkpBusinessOperationId,
                    HelpText = help,
                    Title = help,
                    Value = Model.BusinessOperationIdText
                };
                // As with the hidden field, the display-text node gets an identifier only when it
                // exists and is enabled. That identifier replaces the one named
                // lkpBusinessOperationId, which the lookup initializer assigns later in its own
                // run.
                if (Model.BusinessOperationIdText != null && Model.BusinessOperationIdText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier

                    nodeId1 = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationIdText);
                    nodeId1.Name = "txtBusinessOperationIdText";
                    this.Model.BusinessOperationIdText.NodeId = nodeId1;
                }

            }
        }

        #endregion
    }

}
