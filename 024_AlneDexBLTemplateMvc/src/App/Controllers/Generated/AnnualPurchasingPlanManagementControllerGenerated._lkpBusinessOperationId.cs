/*
 * Builds, on demand, the view elements for the business operation lookup of the annual purchasing
 * plan management screen and for the minimum total budget search field. Each single-element
 * initializer creates its element only while the backing field is null, so repeated calls reuse
 * the first instance; the per-row autocomplete span is instead built fresh on every call. The
 * hidden field, text box and button take whatever _lkpBusinessOperationId holds at that moment as
 * their parent, so the lookup must be assigned first for that link to exist. Elements read the
 * model through ValueNode lambdas and also get a snapshot in Value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Results;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>Class <see cref="AnnualPurchasingPlanManagementControllerGenerated" /> is the ASP.Net MVC controller component related to <see cref="AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel" />. </summary>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        #region Elements

        /// <summary>The underlying implementation field of the element related to the associated model property <see cref="AnnualPurchasingPlanManagementModel.BusinessOperationId" /></summary>
        protected MVCViewLookup _lkpBusinessOperationId;

        /// <summary>The <see cref="MVCViewHidden" /> view element component.</summary>
        protected MVCViewHidden _hdnBusinessOperationIdHidden;

        /// <summary>The <see cref="MVCViewTextBox" /> view element component.</summary>
        protected MVCViewTextBox _txtBusinessOperationIdText;

        /// <summary>The <see cref="MVCViewButton" /> view element component.</summary>
        protected MVCViewButton _btnBusinessOperationIdButton;

        /// <summary>The underlying implementation field of the element related to the associated model property <see cref="AnnualPurchasingPlanSearchQueryParametersModel.BudgetGlobalValueFrom" /></summary>
        protected MvcViewNumericBox _nbxBudgetGlobalValueFrom;

        #endregion


        #region View elements initializers

        /// <summary>Initializes the view element <see cref="AnnualPurchasingPlanManagementModel.BusinessOperationId" />, declared as input of type <see cref="MVCViewHidden" />.</summary>
        public virtual void InitializeBusinessOperationIdHiddenElement()
        {
            // The null check makes this lazy and idempotent, so a second call keeps the element
            // and node identifier from the first.
            if (_hdnBusinessOperationIdHidden == null)
            {
                var controller      = this;
                // ValueNode re-reads the search criteria on each evaluation, while Value is the
                // value captured at this moment.
                _hdnBusinessOperationIdHidden = new MVCViewHidden
                {
                    Controller  = controller,
                    Id = "hdnBusinessOperationIdHidden",
                    Name = "hdnBusinessOperationIdHidden",
                    ValueNode = () => this.Model.SearchCriteria.Value.BusinessOperationId,
                    ParentElement = _lkpBusinessOperationId,
                    Value = this.Model.SearchCriteria.Value.BusinessOperationId
                };
                // A node identifier is attached only when search criteria exist and the business
                // operation node is present and enabled; otherwise the node keeps whatever
                // identifier it already had.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.BusinessOperationId != null && this.Model.SearchCriteria.Value.BusinessOperationId.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BusinessOperationId);
                    nodeId.Name = "txtBusinessOperationIdText";
                    this.Model.SearchCriteria.Value.BusinessOperationId.NodeId = nodeId;
                }
            }
        }

        /// <summary>Initializes the view element <see cref="AnnualPurchasingPlanManagementModel.BusinessOperationId" />, declared as input of type <see cref="MVCViewTextBox" />.</summary>
        public virtual void InitializeBusinessOperationIdTextElement()
        {
            // Same lazy pattern as the hidden field: only the first call builds the text box.
            if (_txtBusinessOperationIdText == null)
            {
                // One empty wrapper instance serves as both help text and title, so both start out
                // empty.
                var expressionHelp = new StringValueWrapper("");
                var controller      = this;
                _txtBusinessOperationIdText = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagement.txtBusinessOperationIdText")
                {
                    Controller  = controller,
                    Id = "txtBusinessOperationIdText",
                    Name = "txtBusinessOperationIdText",
                    ValueNode = () => this.Model.BusinessOperationIdText,
                    ParentElement = _lkpBusinessOperationId,
                    HelpText = expressionHelp,
                    Title = expressionHelp,
                    Value = this.Model.BusinessOperationIdText
                };
                // ReferenceEquals does a plain null check on the text node before IsEnabled is
                // read; a missing or disabled node gets no identifier.
                if (!ReferenceEquals(this.Model.BusinessOperationIdText, null) && this.Model.BusinessOperationIdText.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationIdText);
                    nodeId.Name = "txtBusinessOperationIdText";
                    this.Model.BusinessOperationIdText.NodeId = nodeId;
                }
            }
        }

        /// <summary>Initializes the view element <see cref="AnnualPurchasingPlanManagementModel.BusinessOperationId" />, declared as input of type <see cref="MVCViewButton" />.</summary>
        public virtual void InitializeBusinessOperationIdButtonElement()
        {
            // Built once; later calls leave the button and its click triggers unchanged, so the
            // popup trigger is never added twice.
            if (_btnBusinessOperationIdButton == null)
            {
                var controller      = this;
                _btnBusinessOperationIdButton = new MVCViewButton
                {
                    Controller  = controller,
                    Id = "btnBusinessOperationIdButton",
                    ParentElement = _lkpBusinessOperationId
                };
                
                // This block runs only when the button text is a format pattern whose placeholder
                // values the client fills in from the data-sentencevalues attribute.
                if(_btnBusinessOperationIdButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var txtPattern = _btnBusinessOperationIdButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> item in txtPattern.Values)
                    {
                        // Missing values become empty strings, e.g. values "A" and an unset one
                        // serialize as [{translateId:"", value:"A"}, {translateId:"", value:""}].
                        values.Add(new { translateId = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnBusinessOperationIdButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking opens the Index action of the SelectBusinessOperation controller in the
                // Tendering area as a resizable, scrollable popup; its callback URL points at this
                // controller's OnOperationSelected action, keyed by the current model key so the
                // result returns to the same model instance.
                _btnBusinessOperationIdButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = "Tendering", 
                    ControllerName = "SelectBusinessOperation",
                    ActionName = "Index",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanManagement", "OnOperationSelected", false)
                });
                // Passes the popup's controller.action name together with the button, tying the
                // button's configuration to the SelectBusinessOperation.Index service action.
                this.GetServiceActionConfiguration(new string[] {"SelectBusinessOperation.Index"}, _btnBusinessOperationIdButton);
            }
        }

        /// <summary>Initializes the view element of type <see cref="MVCViewSpan" /> to represent the AcplAutoComplete1 collection element's ItemOperationName element.</summary>
        /// <param name="parent">The MVC view element that is the parent of this element (the datasource element of type AutoComplete).</param>
        /// <param name="item">The key value pair item.</param>
        /// <param name="rowIdxAutoComplete1">The DOM data row index of the collection element.</param>
        public virtual MVCViewSpan InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxAutoComplete1)
        {
            // Unlike the other initializers, this one is not cached: each call returns a new span
            // whose id ends with the row index, e.g. row 3 gives
            // lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_3, keeping ids unique
            // per autocomplete row.
            var element = new MVCViewSpan
            {
                Controller = this,
                Id = $"lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{rowIdxAutoComplete1}", 
                ValueNode = () => item.Value.Value,
                ParentElement = parent,
            };

            // The span shows the item's display value only when both the pair and its value are
            // set; otherwise its text is null.
            element.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;

            // Same sentence-value serialization as on the button, applied to the item text when it
            // is a format pattern.
            if(element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var txtPattern = element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> item0_nestedIdx0 in txtPattern.Values)
                {
                    values.Add(new { translateId = string.Empty, value = item0_nestedIdx0.HasValue ? item0_nestedIdx0.Value : string.Empty });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            if(item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Value);
                // The node identifier uses the same row-indexed name as the span's Id, so the node
                // and the element match row by row.
                nodeId.Name = string.Format("lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
                item.Value.Value.NodeId = nodeId;
            }
            return element;
        }

        /// <summary>Initializes the view element <see cref="AnnualPurchasingPlanSearchQueryParametersModel.BudgetGlobalValueFrom" />, declared as input of type <see cref="MvcViewNumericBox" />.</summary>
        public virtual void InitializeBudgetGlobalValueFromElement()
        {
            // Lazily creates the minimum-budget numeric box once and publishes it through
            // ViewData.
            if (_nbxBudgetGlobalValueFrom == null)
            {
                var expressionHelp = new StringValueWrapper("");
                var controller      = this;
                _nbxBudgetGlobalValueFrom = new MvcViewNumericBox("BusinessLine.App.AnnualPurchasingPlanManagement.nbxBudgetGlobalValueFrom")
                {
                    Controller  = controller,
                    Id = "nbxBudgetGlobalValueFrom",
                    Name = "nbxBudgetGlobalValueFrom",
                    ValueNode = () => this.Model.SearchCriteria.Value.BudgetGlobalValueFrom,
                    HelpText = expressionHelp,
                    Title = expressionHelp
                };
                // The integer mask limits the box to whole numbers.
                _nbxBudgetGlobalValueFrom.MaskType = NumberDataMask.Integer;
                _nbxBudgetGlobalValueFrom.Value = this.Model.SearchCriteria.Value.BudgetGlobalValueFrom;
                // Bounds are copied only when the model node defines them; without them the box
                // keeps its own defaults.
                if (this.Model.SearchCriteria.Value.BudgetGlobalValueFrom != null && this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.MinValue != null && this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.MinValue.HasValue)
                {
                    _nbxBudgetGlobalValueFrom.MinValue = this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.MinValue;
                }

                if (this.Model.SearchCriteria.Value.BudgetGlobalValueFrom != null && this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.MaxValue != null && this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.MaxValue.HasValue)
                {
                    _nbxBudgetGlobalValueFrom.MaxValue = this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.MaxValue;
                }

                MVCViewElementNodeIdentifier nodeId = null;
                // Here the identifier is created without a null or enabled check, so
                // BudgetGlobalValueFrom must already be set on the search criteria when this runs.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BudgetGlobalValueFrom);
                nodeId.Name = "nbxBudgetGlobalValueFrom";
                this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.NodeId = nodeId;
                // The label text is stored on the node identifier and reused as the label
                // element's text, so both refer to the same wrapper.
                nodeId.Label = new StringValueWrapper("Minimum total budget");
                var lblLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagement.nbxBudgetGlobalValueFrom")
                {
                    Id = "BudgetGlobalValueFromLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                // Attaching the label lets the numeric box render with its caption.
                _nbxBudgetGlobalValueFrom.AssociatedLabel = lblLabel;

                // Storing the box under its own id lets the view fetch this exact instance by
                // name.
                this.ViewData["nbxBudgetGlobalValueFrom"] = _nbxBudgetGlobalValueFrom;
            }
        }
        #endregion
    }
}
