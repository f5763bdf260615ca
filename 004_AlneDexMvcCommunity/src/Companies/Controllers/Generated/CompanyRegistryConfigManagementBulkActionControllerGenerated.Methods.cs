/*
 * Lazily builds the view elements for a bulk-action search screen: three date boxes bound to the
 * search criteria and a search button. Each initializer does its work only while its backing field
 * is null, so repeated calls are harmless and the first call fixes the element's settings. Each
 * date box is wired both ways: the element points at its model node, and the model node gets a
 * node identifier that names the element and carries its label. Every element ends up in ViewData
 * under its id, and the button's click fires an Ajax GET to QuickSearchAjax on this controller.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
     using System.Collections.Generic;
     using System.Web;
     using System.Web.Mvc;
     using Fenlalio.CommonLibrary.Helpers;
     using Fenlalio.CommonLibrary.MvcLib.ViewElements;
     using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
     using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
     using Fenlalio.CommonLibrary.MvcLib.Expressions;
     using Fenlalio.CommonLibrary.MvcLib.TreeModel;
     using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
     using AlneDex.Mvc.Community.Companies.Controllers;
     using AlneDex.Mvc.Community.Companies.Helpers;
     using AlneDex.Mvc.Community.Companies.Models;
/// <summary>
/// <p>Represents the Mvc controller of type 'CompanyRegistryConfigManagementBulkAction'. The data for this controller is provided through viewmodel of type 'CompanyRegistryConfigManagementBulkActionModel'.</p>
/// </summary>
public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel>
{
    #region  Methods

    #region CreateDateToElement
    /// <summary>
    /// <p>Initializes the view element with id 'dtmbCreateDateTo' of type 'MVCViewDateTimeBox' and it's dependencies.</p>
    /// </summary>
    public virtual void InitializeCreateDateToElement()
    {
        // The null check makes the method idempotent; Model.SearchCriteria.Value and its
        // CreateDateTo node must already exist, because the steps below read them and write
        // CreateDateTo.NodeId.
        if (this._dtmbCreateDateTo == null)
        {
    //Initialization section start 
            var stringValueWrapper = new StringValueWrapper("Creation Date To");
            //Initialize ViewElement of type 'MVCViewDateTimeBox' with id 'dtmbCreateDateTo'
            var _dtmbCreateDateTo = new MVCViewDateTimeBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbCreateDateTo")
            {
                Controller = this,
                Id = "dtmbCreateDateTo",
                Name = "dtmbCreateDateTo",
                ValueNode = () => this.Model.SearchCriteria.Value.CreateDateTo,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Value = Model.SearchCriteria.Value.CreateDateTo
            };
            // The field is set before the remaining steps run, so if any of them calls this
            // initializer again, the null check above makes that call return at once.
            this._dtmbCreateDateTo = _dtmbCreateDateTo;
            // The key passed here spells out the model path Model.SearchCriteria.CreateDateTo with
            // underscores, and the result is wrapped so the element holds it as a value wrapper
            // like its other settings.
            this._dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
            // The node identifier wraps the same model node the element is bound to; its Name
            // matches the element id, which links the model node back to this box.
            var createDateToNodeId = default(MVCViewElementNodeIdentifier);
            createDateToNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo);
            createDateToNodeId.Name = "dtmbCreateDateTo";
            // Writing NodeId onto the model node replaces any identifier it already held, so only
            // the last initializer to run for this node is linked.
            this.Model.SearchCriteria.Value.CreateDateTo.NodeId = createDateToNodeId;
            // This label wrapper is a second object with the same text as the title; the
            // associated label below reuses this exact instance through Text, so both show one
            // label.
            createDateToNodeId.Label = new StringValueWrapper("Creation Date To");
            //Create AssociatedLabel for ViewElement
            var associatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbCreateDateTo")
            {
                Id = "CreateDateToLabel",
                Controller = this,
                Text = createDateToNodeId.Label,
            };
            //Initialize dependency of type 'MVCViewLabel' for ViewElement with id 'dtmbCreateDateTo'
            this._dtmbCreateDateTo.AssociatedLabel = associatedLabel;
            // Only the first call stores the element, so ViewData always holds the instance that
            // the model node's NodeId points to.
            this.ViewData["dtmbCreateDateTo"] = this._dtmbCreateDateTo;
    //Initialization section end
        }
    }
    #endregion
    #region VersionDateFromElement
    /// <summary>
    /// <p>Initializes the view element with id 'dtmbVersionDateFrom' of type 'MVCViewDateTimeBox' and it's dependencies.</p>
    /// </summary>
    public virtual void InitializeVersionDateFromElement()
    {
        // Same lazy pattern as the CreateDateTo box, bound to SearchCriteria.VersionDateFrom,
        // which must be non-null before this runs.
        if (this._dtmbVersionDateFrom == null)
        {
    //Initialization section start 
            var stringValueWrapper = new StringValueWrapper("Modification Date From");
            //Initialize ViewElement of type 'MVCViewDateTimeBox' with id 'dtmbVersionDateFrom'
            var _dtmbVersionDateFrom = new MVCViewDateTimeBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbVersionDateFrom")
            {
                Controller = this,
                Id = "dtmbVersionDateFrom",
                Name = "dtmbVersionDateFrom",
                ValueNode = () => this.Model.SearchCriteria.Value.VersionDateFrom,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Value = Model.SearchCriteria.Value.VersionDateFrom
            };
            // Assigned before the steps that follow, so a repeated call made during them is
            // skipped by the null check.
            this._dtmbVersionDateFrom = _dtmbVersionDateFrom;
            // The working-hours key follows the same underscore form of the model path, here for
            // VersionDateFrom.
            this._dtmbVersionDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbVersionDateFrom, "Model_SearchCriteria_VersionDateFrom"));
            var versionDateFromNodeId = default(MVCViewElementNodeIdentifier);
            versionDateFromNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.VersionDateFrom);
            versionDateFromNodeId.Name = "dtmbVersionDateFrom";
            // Links the VersionDateFrom model node back to this box through a node identifier
            // named after the element id.
            this.Model.SearchCriteria.Value.VersionDateFrom.NodeId = versionDateFromNodeId;
            // The label text is set after NodeId is attached; the associated label reads this same
            // wrapper, so it shows the same text.
            versionDateFromNodeId.Label = new StringValueWrapper("Modification Date From");
            //Create AssociatedLabel for ViewElement
            var associatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbVersionDateFrom")
            {
                Id = "VersionDateFromLabel",
                Controller = this,
                Text = versionDateFromNodeId.Label,
            };
            //Initialize dependency of type 'MVCViewLabel' for ViewElement with id 'dtmbVersionDateFrom'
            this._dtmbVersionDateFrom.AssociatedLabel = associatedLabel;
            // The ViewData key equals the element id, which is how the view finds this box.
            this.ViewData["dtmbVersionDateFrom"] = this._dtmbVersionDateFrom;
    //Initialization section end
        }
    }
    #endregion
    #region VersionDateToElement
    /// <summary>
    /// <p>Initializes the view element with id 'dtmbVersionDateTo' of type 'MVCViewDateTimeBox' and it's dependencies.</p>
    /// </summary>
    public virtual void InitializeVersionDateToElement()
    {
        // Same lazy pattern again, for SearchCriteria.VersionDateTo; together with the
        // VersionDateFrom box it gives a from/to pair for the modification date.
        if (this._dtmbVersionDateTo == null)
        {
    //Initialization section start 
            var stringValueWrapper = new StringValueWrapper("Modification Date To");
            //Initialize ViewElement of type 'MVCViewDateTimeBox' with id 'dtmbVersionDateTo'
            var _dtmbVersionDateTo = new MVCViewDateTimeBox("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbVersionDateTo")
            {
                Controller = this,
                Id = "dtmbVersionDateTo",
                Name = "dtmbVersionDateTo",
                ValueNode = () => this.Model.SearchCriteria.Value.VersionDateTo,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Value = Model.SearchCriteria.Value.VersionDateTo
            };
            // Set before the rest so a repeated call returns early.
            this._dtmbVersionDateTo = _dtmbVersionDateTo;
            // The key is the model path in underscore form, matching the other two date boxes.
            this._dtmbVersionDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbVersionDateTo, "Model_SearchCriteria_VersionDateTo"));
            var versionDateToNodeId = default(MVCViewElementNodeIdentifier);
            versionDateToNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.VersionDateTo);
            versionDateToNodeId.Name = "dtmbVersionDateTo";
            // The VersionDateTo model node now carries an identifier named after this box,
            // alongside the label set next.
            this.Model.SearchCriteria.Value.VersionDateTo.NodeId = versionDateToNodeId;
            // The associated label below takes its text from this wrapper rather than from the
            // title wrapper.
            versionDateToNodeId.Label = new StringValueWrapper("Modification Date To");
            //Create AssociatedLabel for ViewElement
            var associatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.dtmbVersionDateTo")
            {
                Id = "VersionDateToLabel",
                Controller = this,
                Text = versionDateToNodeId.Label,
            };
            //Initialize dependency of type 'MVCViewLabel' for ViewElement with id 'dtmbVersionDateTo'
            this._dtmbVersionDateTo.AssociatedLabel = associatedLabel;
            // Stored once, under the element id.
            this.ViewData["dtmbVersionDateTo"] = this._dtmbVersionDateTo;
    //Initialization section end
        }
    }
    #endregion
    #region GoButtonElement
    /// <summary>
    /// <p>Initializes the view element with id 'btnGoButton' of type 'MVCViewButton' and it's dependencies.</p>
    /// </summary>
    public virtual void InitializeGoButtonElement()
    {
        // Unlike the date boxes, the button is built straight into the field, and one "Search"
        // wrapper serves as its text, title and help text.
        if (this._btnGoButton == null)
        {
    //Initialization section start 
            var stringValueWrapper = new StringValueWrapper("Search");
            //Initialize ViewElement of type 'MVCViewButton' with id 'btnGoButton'
            this._btnGoButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigManagementBulkAction.btnGoButton")
            {
                Controller = this,
                Id = "btnGoButton",
                CssClass = "btn btn-main btn-sm",
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Text = stringValueWrapper,
                
            };
            // Runs only when the button text is a format wrapper; then its values are exposed to
            // the page through a data attribute.
            if (this._btnGoButton.Text is StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty Label; a missing value becomes
                // an empty string, so values [x, missing] give
                // [{Label:"",Value:x},{Label:"",Value:""}].
                var sentenceValues = new List<object>();
                var sentenceFormatExpression = this._btnGoButton.Text as StringFormatValueWrapper;
                foreach (var sentenceFormatExpressionValueItem in sentenceFormatExpression.Values)
                {
                    sentenceValues.Add(new
                    {   Label = string.Empty, 
                        Value = sentenceFormatExpressionValueItem.HasValue
                        ? sentenceFormatExpressionValueItem.Value
                        : string.Empty });
                }
                // The list is serialized by the HTML-attribute helper because the result is stored
                // as an attribute value.
                this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            //Attach OnClick trigger for ViewElement of type 'MVCViewButton' with id 'btnGoButton'
            var onClickTriggers = this._btnGoButton.OnClick;
            // The trigger calls QuickSearchAjax in this controller and area as a blocking Ajax
            // GET, so its arguments travel in the query string.
            var goButtonElementClickTrigger0 = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "CompanyRegistryConfigManagementBulkAction",
                ActionName = "QuickSearchAjax",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        // Perspective and initAction are turned into strings now, at
                        // initialization; a later change to the model does not reach this trigger.
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => this._txtAllWords2Search,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "displayAdvancedParams",
                        Value = new StringValueWrapper("false")
                    }
                })
            };
            // The trigger is appended to the button's existing OnClick collection, so any triggers
            // already there stay.
            onClickTriggers.Add(goButtonElementClickTrigger0);
            // The button is stored in ViewData before the service action configuration runs; that
            // call receives the button directly.
            this.ViewData["btnGoButton"] = this._btnGoButton;
            // The key names the controller and action of the click trigger in Controller.Action
            // form.
            this.GetServiceActionConfiguration(new[]
            {
                "CompanyRegistryConfigManagementBulkAction.QuickSearchAjax"
            }, this._btnGoButton);
    //Initialization section end
        }
    }
    #endregion

    #endregion
    }
}
