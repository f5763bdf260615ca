/*
 * Lazily builds five search-filter inputs, three text boxes and two date-time boxes, each bound to
 * one field of the search criteria held in Model.SearchCriteria. Each method returns at once when
 * its backing field is already set, so an element is built once per controller instance and later
 * calls do nothing. Every build follows the same order: create the element with a deferred
 * ValueNode lambda and a Value read now, create a node identifier and store it as the model
 * field's NodeId, attach a label that shares the identifier's label wrapper, then publish the
 * element in ViewData under its id. Model and its SearchCriteria must be set before any of these
 * methods runs, since each one casts SearchCriteria.Value.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Lists;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.ReferenceData.MetaModels;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#pragma warning disable CS0414
    
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the request identifier filter
        /// is built; it casts Model.SearchCriteria.Value, which must be a
        /// ProcedureReplyIndexedSearchQueryParametersModelGenerated or the cast throws
        /// InvalidCastException.
        /// </summary>
        public virtual void InitializeRequestUniqueIdentifierElement()
        {
            // The null guard makes the method idempotent: a second call keeps the first text box,
            // its label and its ViewData entry unchanged, even if Model.SearchCriteria has been
            // replaced since.
            if ((this._txtRequestUniqueIdentifier == null))
            {
                // One wrapper instance serves as both HelpText and Title, so the two always show
                // the same text.
                StringValueWrapper sValueWrapper0 = new StringValueWrapper("");
                // ValueNode is a lambda that is evaluated each time it is invoked, so it follows
                // the current search criteria, whereas Value is read from the criteria once while
                // the element is built. MaxLength caps the input at 100 characters.
                this._txtRequestUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtRequestUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtRequestUniqueIdentifier",
                    Name = "txtRequestUniqueIdentifier",
                    ValueNode = (() => ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestUniqueIdentifier),
                    HelpText = sValueWrapper0,
                    Title = sValueWrapper0,
                    Value = ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestUniqueIdentifier,
                    MaxLength = 100,
                };
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier0 = null;
                // The identifier wraps the same criteria field the text box edits; storing it back
                // as that field's NodeId two lines down links the model field and the view element
                // in both directions.
                mvcViewElementNodeIdentifier0 = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestUniqueIdentifier);
                mvcViewElementNodeIdentifier0.Name = "txtRequestUniqueIdentifier";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestUniqueIdentifier.NodeId = mvcViewElementNodeIdentifier0;
                // The label text is set on the identifier rather than on the element, and the
                // MVCViewLabel below reuses this same wrapper object as its Text, so this line
                // must come before the label is created.
                mvcViewElementNodeIdentifier0.Label = new StringValueWrapper("Request Unique Identifier");
                // The label gets its own Id, the field name plus "Label", so it does not clash
                // with the input's Id "txtRequestUniqueIdentifier".
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtRequestUniqueIdentifier")
                {
                    Id = "RequestUniqueIdentifierLabel",
                    Controller = this,
                    Text = mvcViewElementNodeIdentifier0.Label,
                };
                this._txtRequestUniqueIdentifier.AssociatedLabel = associatedLabel;
                // Registering under the same key as the element's Id and Name lets a view look the
                // element up by "txtRequestUniqueIdentifier"; because of the null guard this
                // happens once per controller instance.
                this.ViewData["txtRequestUniqueIdentifier"] = this._txtRequestUniqueIdentifier;
            }
        }
        /// <summary>
        /// Builds the lower bound of the creation-date range filter in the same order as the text
        /// boxes, but as a date-time box with no MaxLength.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            if ((this._dtmbCreateDateFrom == null))
            {
                // Unlike the text boxes, the date boxes use a non-empty caption for both HelpText
                // and Title, the same text that becomes the field label below.
                StringValueWrapper sValueWrapper1 = new StringValueWrapper("Create Date from");
                this._dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.dtmbCreateDateFrom")
                {
                    Controller = this,
                    Id = "dtmbCreateDateFrom",
                    Name = "dtmbCreateDateFrom",
                    ValueNode = (() => ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateFrom),
                    HelpText = sValueWrapper1,
                    Title = sValueWrapper1,
                    Value = ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateFrom,
                };
                // ValidateWorkingHours is given the element itself, so this line must run after
                // the box is assigned to _dtmbCreateDateFrom; its bool result, computed once here,
                // is wrapped and stored on the element. The string argument names the model path
                // in underscore form, Model_SearchCriteria_CreateDateFrom.
                this._dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier1 = null;
                // As with the text boxes, the identifier and the CreateDateFrom field's NodeId
                // point at each other once the next two lines run.
                mvcViewElementNodeIdentifier1 = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateFrom);
                mvcViewElementNodeIdentifier1.Name = "dtmbCreateDateFrom";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateFrom.NodeId = mvcViewElementNodeIdentifier1;
                mvcViewElementNodeIdentifier1.Label = new StringValueWrapper("Create Date from");
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbCreateDateFrom")
                {
                    Id = "CreateDateFromLabel",
                    Controller = this,
                    Text = mvcViewElementNodeIdentifier1.Label,
                };
                this._dtmbCreateDateFrom.AssociatedLabel = associatedLabel;
                this.ViewData["dtmbCreateDateFrom"] = this._dtmbCreateDateFrom;
            }
        }
        /// <summary>
        /// Builds the upper bound of the creation-date range and mirrors
        /// InitializeCreateDateFromElement step for step; the two bounds are built independently
        /// and neither method reads the other's value.
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            if ((this._dtmbCreateDateTo == null))
            {
                StringValueWrapper sValueWrapper2 = new StringValueWrapper("Create Date to");
                this._dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.dtmbCreateDateTo")
                {
                    Controller = this,
                    Id = "dtmbCreateDateTo",
                    Name = "dtmbCreateDateTo",
                    ValueNode = (() => ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateTo),
                    HelpText = sValueWrapper2,
                    Title = sValueWrapper2,
                    Value = ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateTo,
                };
                // Same working-hours check as the from-date, keyed by
                // Model_SearchCriteria_CreateDateTo; it likewise needs _dtmbCreateDateTo assigned
                // first.
                this._dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier2 = null;
                mvcViewElementNodeIdentifier2 = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateTo);
                mvcViewElementNodeIdentifier2.Name = "dtmbCreateDateTo";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).CreateDateTo.NodeId = mvcViewElementNodeIdentifier2;
                mvcViewElementNodeIdentifier2.Label = new StringValueWrapper("Create Date to");
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbCreateDateTo")
                {
                    Id = "CreateDateToLabel",
                    Controller = this,
                    Text = mvcViewElementNodeIdentifier2.Label,
                };
                this._dtmbCreateDateTo.AssociatedLabel = associatedLabel;
                this.ViewData["dtmbCreateDateTo"] = this._dtmbCreateDateTo;
            }
        }
        /// <summary>
        /// Builds the request name text filter; apart from the bound field and the names, it
        /// matches the request identifier filter, including the 100-character limit.
        /// </summary>
        public virtual void InitializeRequestNameElement()
        {
            if ((this._txtRequestName == null))
            {
                StringValueWrapper sValueWrapper3 = new StringValueWrapper("");
                this._txtRequestName = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtRequestName")
                {
                    Controller = this,
                    Id = "txtRequestName",
                    Name = "txtRequestName",
                    ValueNode = (() => ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestName),
                    HelpText = sValueWrapper3,
                    Title = sValueWrapper3,
                    Value = ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestName,
                    MaxLength = 100,
                };
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier3 = null;
                // Wrapping RequestName and then storing the identifier as that field's NodeId ties
                // the field to the text box named txtRequestName.
                mvcViewElementNodeIdentifier3 = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestName);
                mvcViewElementNodeIdentifier3.Name = "txtRequestName";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).RequestName.NodeId = mvcViewElementNodeIdentifier3;
                mvcViewElementNodeIdentifier3.Label = new StringValueWrapper("Request Name");
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtRequestName")
                {
                    Id = "RequestNameLabel",
                    Controller = this,
                    Text = mvcViewElementNodeIdentifier3.Label,
                };
                this._txtRequestName.AssociatedLabel = associatedLabel;
                this.ViewData["txtRequestName"] = this._txtRequestName;
            }
        }
        /// <summary>
        /// Builds the opportunity type filter as a free-text box capped at 100 characters,
        /// following the same create, link, label and publish order as the other text boxes.
        /// </summary>
        public virtual void InitializeOpportunityTypeElement()
        {
            if ((this._txtOpportunityType == null))
            {
                StringValueWrapper sValueWrapper4 = new StringValueWrapper("");
                this._txtOpportunityType = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtOpportunityType")
                {
                    Controller = this,
                    Id = "txtOpportunityType",
                    Name = "txtOpportunityType",
                    ValueNode = (() => ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).OpportunityType),
                    HelpText = sValueWrapper4,
                    Title = sValueWrapper4,
                    Value = ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).OpportunityType,
                    MaxLength = 100,
                };
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier4 = null;
                // Same two-way link as above, here between OpportunityType and its identifier.
                mvcViewElementNodeIdentifier4 = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).OpportunityType);
                mvcViewElementNodeIdentifier4.Name = "txtOpportunityType";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).OpportunityType.NodeId = mvcViewElementNodeIdentifier4;
                mvcViewElementNodeIdentifier4.Label = new StringValueWrapper("Opportunity Type");
                MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtOpportunityType")
                {
                    Id = "OpportunityTypeLabel",
                    Controller = this,
                    Text = mvcViewElementNodeIdentifier4.Label,
                };
                this._txtOpportunityType.AssociatedLabel = associatedLabel;
                // Publishing in ViewData is the last step, so a view only finds the element once
                // its label is attached.
                this.ViewData["txtOpportunityType"] = this._txtOpportunityType;
            }
        }
    }
    
#pragma warning restore CS0414
}
