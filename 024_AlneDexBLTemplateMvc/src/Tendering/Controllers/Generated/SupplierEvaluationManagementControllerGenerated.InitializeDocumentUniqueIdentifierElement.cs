/*
 * Lazily builds the supplier evaluation search controls: a text box for the document identifier,
 * "from" and "to" date-time boxes for the creation date, and a Search button. Each method does its
 * work only while its backing field is still null. It binds the element to a field of
 * Model.SearchCriteria.Value and stores it in ViewData under its Id. Three of the methods also
 * give the bound model field a node identifier and attach a label. The button starts an AJAX GET
 * to QuickSearchAjax, so the search text box it reads must be assigned before the click arguments
 * are evaluated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {
        public virtual void InitializeDocumentUniqueIdentifierElement()
        {
            // The null check makes repeated calls no-ops, so the element, its ViewData entry and
            // its captured Value all come from the first call. The ValueNode lambda, by contrast,
            // reads the model again each time it is invoked.
            if (_txtDocumentUniqueIdentifier == null)
            {
                // An empty wrapper is shared by HelpText and Title, so this box shows no tooltip,
                // unlike the date boxes, which reuse their label text.
                StringValueWrapper valueSupport = new StringValueWrapper("");
                
                this._txtDocumentUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagement.txtDocumentUniqueIdentifier")
				{
					Controller = this, Id = "txtDocumentUniqueIdentifier", Name = "txtDocumentUniqueIdentifier", ValueNode = () => this.Model.SearchCriteria.Value.DocumentUniqueIdentifier, HelpText = valueSupport, Title = valueSupport, Value = this.Model.SearchCriteria.Value.DocumentUniqueIdentifier, MaxLength=100
				};
                
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocumentUniqueIdentifier);
                nodeId.Name = "txtDocumentUniqueIdentifier";
                // The model field keeps a reference to the node identifier built from it, so the
                // field and its identifier point at each other.
                Model.SearchCriteria.Value.DocumentUniqueIdentifier.NodeId = nodeId;
                // Label must be set before the label element is created, because the initializer
                // below copies nodeId.Label by value at construction time. Setting it later would
                // leave the label's Text at the earlier value.
                nodeId.Label = new StringValueWrapper("Document Identifier");
                
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtDocumentUniqueIdentifier")
                        	{
                                 Id = "DocumentUniqueIdentifierLabel", Controller = this, Text = nodeId.Label
                            };
                // The label is attached before the element is published, so the ViewData entry
                // already holds it.
                this._txtDocumentUniqueIdentifier.AssociatedLabel = associatedLabel;
                ViewData["txtDocumentUniqueIdentifier"]=this._txtDocumentUniqueIdentifier;
            }
        }

        public virtual void InitializeCreateDateFromElement()
        {
            if (_dtmbCreateDateFrom == null)
            {
                StringValueWrapper valueSupport = new StringValueWrapper("Create Date from");
                
                this._dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationManagement.dtmbCreateDateFrom")
				{
					Controller = this, Id = "dtmbCreateDateFrom", Name = "dtmbCreateDateFrom", ValueNode = () => this.Model.SearchCriteria.Value.CreateDateFrom, HelpText = valueSupport, Title = valueSupport, Value = this.Model.SearchCriteria.Value.CreateDateFrom
				};
                // The working-hours check is evaluated once, when the element is created, and is
                // then wrapped as a fixed boolean. The string key follows the model path
                // Model.SearchCriteria.CreateDateFrom, with underscores in place of dots.
                _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
                nodeId.Name = "dtmbCreateDateFrom";
                Model.SearchCriteria.Value.CreateDateFrom.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Create Date from");
                
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.dtmbCreateDateFrom")
                        	{
                                 Id = "CreateDateFromLabel", Controller = this, Text = nodeId.Label
                            };
                this._dtmbCreateDateFrom.AssociatedLabel = associatedLabel;
                ViewData["dtmbCreateDateFrom"]=this._dtmbCreateDateFrom;
            }
        }

        public virtual void InitializeCreateDateToElement()
        {
            if (_dtmbCreateDateTo == null)
            {
                StringValueWrapper valueSupport = new StringValueWrapper("Create Date to");
                
                this._dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationManagement.dtmbCreateDateTo")
				{
					Controller = this, Id = "dtmbCreateDateTo", Name = "dtmbCreateDateTo", ValueNode = () => this.Model.SearchCriteria.Value.CreateDateTo, HelpText = valueSupport, Title = valueSupport, Value = this.Model.SearchCriteria.Value.CreateDateTo
				};
                // Same once-only working-hours evaluation as for the "from" box, keyed to the
                // CreateDateTo path.
                _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
                nodeId.Name = "dtmbCreateDateTo";
                Model.SearchCriteria.Value.CreateDateTo.NodeId = nodeId;
                // Set before the label is built, for the same copy-at-construction reason as the
                // identifier's label.
                nodeId.Label = new StringValueWrapper("Create Date to");
                
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.dtmbCreateDateTo")
                        	{
                                 Id = "CreateDateToLabel", Controller = this, Text = nodeId.Label
                            };
                this._dtmbCreateDateTo.AssociatedLabel = associatedLabel;
                ViewData["dtmbCreateDateTo"]=this._dtmbCreateDateTo;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                StringValueWrapper valueSupport = new StringValueWrapper("Search");
                
                this._btnGoButton = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationManagement.btnGoButton")
				{
					Controller = this, Id = "btnGoButton", CssClass="btn btn-main btn-sm", HelpText = valueSupport, Title = valueSupport, Text = valueSupport
				};
                // This branch runs only when the button text is a format wrapper. It then
                // serializes one entry per format value into the data-sentencevalues attribute.
                if(this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<Object> values = new List<Object>();
                    StringFormatValueWrapper format = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> value in format.Values)
                    {
                        // Every entry gets an empty Element, and any value without a value becomes
                        // an empty string rather than null. For example, two values, "a" and one
                        // without a value, serialize as
                        // [{Element:"",Value:"a"},{Element:"",Value:""}].
                        values.Add(new {Element="", Value=(value.HasValue ? value.Value : String.Empty)});
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // Perspective and InitAction are turned into fixed strings now, so later changes
                // to the model do not reach the request. The search words are read from the text
                // box when the click fires, because the Element lambda reads _txtAllWords2Search
                // at that moment, and they are URI-encoded. displayAdvancedParams is always sent
                // as "false". BlockForm and UseAjax make this a blocking asynchronous GET.
                this._btnGoButton.OnClick.Add( 
                new MVCViewElementCallActionTrigger
                { AreaName = AREA_NAME, ControllerName = "SupplierEvaluationManagement", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method= System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {     new MVCViewArgument {Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},     new MVCViewArgument {Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},     new MVCViewArgument {Name="allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = ()=> this._txtAllWords2Search, AddEncodeUri = true }},     new MVCViewArgument {Name="displayAdvancedParams", Value = new StringValueWrapper("false")}})
                });
                ViewData["btnGoButton"]=this._btnGoButton;
                
                // The action name passed here is the same controller action that the click trigger
                // calls, paired with this button.
                GetServiceActionConfiguration(new List<String>(){ "SupplierEvaluationManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
    }
}
