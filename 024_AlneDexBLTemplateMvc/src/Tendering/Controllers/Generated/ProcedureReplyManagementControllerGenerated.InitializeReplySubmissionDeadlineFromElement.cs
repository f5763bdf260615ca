/*
 * Lazily builds the search-filter controls of the procedure reply management screen: two date-time
 * boxes bounding the reply submission deadline, a select for reply type and a text box for buyer
 * company. Each initializer runs only while its backing field is null. It binds a new element to
 * one property of Model.SearchCriteria.Value, cast to
 * ProcedureReplyIndexedSearchQueryParametersModelGenerated, links that property and the element
 * through a node identifier, attaches a label and publishes the element in ViewData under its
 * name. Model.SearchCriteria must therefore hold a value of that type before any initializer runs:
 * a null value throws NullReferenceException and any other type throws InvalidCastException.
 */
using System;
using System.Web;
using System.Web.Hosting;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using AlneDex.CommonBusiness.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.ReferenceData.Services.Contracts.Reference;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Common.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.ReferenceData.Services.Contracts.Reference;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Common.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Xml.XPath;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.Common.Client;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.ReferenceData.Services.Contracts.Reference;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using AlneDex.Services.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Alerts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using AlneDex.DataSheetManager.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.BI.MvcLib;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
    #region ReplySubmissionDeadlineFrom
        /// <summary>
        /// Creates the lower bound of the deadline range once per controller instance. A second
        /// call finds the field set and does nothing, so the element keeps the model values read on
        /// the first call even if the search criteria change later.
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineFromElement()
        {
            // The null check is what makes the initializer idempotent; reset the field to null to
            // force the element to be rebuilt.
            if (_dtmbReplySubmissionDeadlineFrom == null)
            {
                // The same wrapper instance serves as both help text and title, so changing its
                // content changes both.
                var helpText = new StringValueWrapper(@"Reply Submission Deadline From");

                // ValueNode is a lambda, so the property is re-read from the current search
                // criteria each time it is invoked, while Value is read once here. Both must point
                // at the same property or the element will show one value and bind another.
                _dtmbReplySubmissionDeadlineFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.dtmbReplySubmissionDeadlineFrom")
                                                       {
                                                           Controller = this,
                                                           Id = "dtmbReplySubmissionDeadlineFrom",
                                                           Name = "dtmbReplySubmissionDeadlineFrom",
                                                           ValueNode =
                                                               () =>
                                                                   ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom,
                                                           HelpText = helpText,
                                                           Title = helpText,
                                                           Value =
                                                               ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom,

                                                       };
                // This runs after construction because ValidateWorkingHours receives the finished
                // element. It also takes a key built from the model path with underscores, and its
                // boolean result is wrapped before it is stored on the box.
                _dtmbReplySubmissionDeadlineFrom.ValidateWorkingHours =
				    new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbReplySubmissionDeadlineFrom, "Model_SearchCriteria_ReplySubmissionDeadlineFrom"));
                // Declaring null and assigning on the next line has the same effect as a single
                // initialized declaration.
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // The identifier wraps the same property object that the box is bound to, and the
                // next line stores it back on that property as NodeId, so each can be reached from
                // the other.
                nodeIdentifier = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom);
                nodeIdentifier.Name = "dtmbReplySubmissionDeadlineFrom";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom.NodeId = nodeIdentifier;
                // This wrapper becomes the label text below; the label shares the instance rather
                // than a copy of the string.
                nodeIdentifier.Label = new StringValueWrapper(@"Reply Submission Deadline From");
				
                // The label gets its own Id, built from the property name plus "Label", so it does
                // not clash with the box's Id.
                MVCViewLabel labelForReplySubmissionDeadlineFrom
                    = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbReplySubmissionDeadlineFrom")
                          {
                              Id = "ReplySubmissionDeadlineFromLabel",
                              Controller = this,
                              Text = nodeIdentifier.Label
                          };
                // Attaching the label after both objects exist is required, because the label
                // takes its text from the node identifier created only above.
                _dtmbReplySubmissionDeadlineFrom.AssociatedLabel = labelForReplySubmissionDeadlineFrom;

                // The ViewData key is the same string as the element's Id and Name, and the view
                // retrieves the element by that key. Assigning through the indexer replaces any
                // earlier entry with that key.
                ViewData["dtmbReplySubmissionDeadlineFrom"] = _dtmbReplySubmissionDeadlineFrom;
             }
        }
    #endregion
    #region ReplySubmissionDeadlineTo
        /// <summary>
        /// Upper bound of the same deadline range. It mirrors the "from" initializer step for step,
        /// reading ReplySubmissionDeadlineTo, so a change to one initializer usually has to be made
        /// in the other as well.
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineToElement()
        {
            // Same lazy guard as the "from" box: a second call leaves the existing element
            // untouched.
            if (_dtmbReplySubmissionDeadlineTo == null)
            {
                var helpText = new StringValueWrapper(@"Reply Submission Deadline To");

                // As with the "from" box, ValueNode re-reads the property on every call, while
                // Value holds what was read at this moment.
                _dtmbReplySubmissionDeadlineTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.dtmbReplySubmissionDeadlineTo")
                                                     {
                                                         Controller = this,
                                                         Id = "dtmbReplySubmissionDeadlineTo",
                                                         Name = "dtmbReplySubmissionDeadlineTo",
                                                         ValueNode =
                                                             () =>
                                                                 ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineTo,
                                                         HelpText = helpText,
                                                         Title = helpText,
                                                         Value =
                                                             ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineTo,

                                                     };
                // Same working-hours check as the lower bound, keyed on the "To" model path.
                _dtmbReplySubmissionDeadlineTo.ValidateWorkingHours =
				    new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbReplySubmissionDeadlineTo, "Model_SearchCriteria_ReplySubmissionDeadlineTo"));
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // Links the ReplySubmissionDeadlineTo property and this box both ways through
                // NodeId, the same way the "from" initializer does.
                nodeIdentifier = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineTo);
                nodeIdentifier.Name = "dtmbReplySubmissionDeadlineTo";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplySubmissionDeadlineTo.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper(@"Reply Submission Deadline To");
				
                MVCViewLabel labelForReplySubmissionDeadlineTo
                    = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbReplySubmissionDeadlineTo")
                          {
                              Id = "ReplySubmissionDeadlineToLabel",
                              Controller = this,
                              Text = nodeIdentifier.Label
                          };
                _dtmbReplySubmissionDeadlineTo.AssociatedLabel = labelForReplySubmissionDeadlineTo;

                // Published under "dtmbReplySubmissionDeadlineTo", which must match the name the
                // view uses to look it up.
                ViewData["dtmbReplySubmissionDeadlineTo"] = _dtmbReplySubmissionDeadlineTo;
             }
        }
    #endregion
    #region ReplyType
        /// <summary>
        /// Builds a select whose options come from Model.ReplyTypes. That list must be populated
        /// before this first call, since the item creator is handed the collection here.
        /// </summary>
        public virtual void InitializeReplyTypeElement()
        {
            // Lazy guard: the options are built once, on the first call only.
            if (_selReplyType == null)
            {
                // The help text is empty for this field, so the title is empty too; only the label
                // below carries the "Reply Type" caption.
                var helpText = new StringValueWrapper(@"");

                // Each item becomes one option. Its key is the
                // "CommonLibrary.Vortalreceiver.ReplyType." prefix followed by the item's value,
                // its text is the value's ToString and its submitted value is the integer form.
                // For example, a value whose underlying number is 2 submits "2". An option is
                // selected only when the criteria's ReplyType has a value equal to the item's, so
                // with no reply type chosen, no option is selected.
                _selReplyType = new MVCViewSelect("BusinessLine.Tendering.ProcedureReplyManagement.selReplyType")
                                    {
                                        Controller = this,
                                        Id = "selReplyType",
                                        Name = "selReplyType",
                                        ValueNode =
                                            () => ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplyType,
                                        HelpText = helpText,
                                        Title = helpText,
                                        DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic,
                                        LoadMSDropdownScript = false,
                                        ItemCreator =
                                            new MVCViewOptionPrimitiveValueNodeCollectionCreator
                                            <Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReplyTypeDataContract?>(
                                            Model.ReplyTypes, (itemReplyType) => new MVCViewOption(@"CommonLibrary.Vortalreceiver.ReplyType." + itemReplyType.Value)
                                            {
                                                Text =
                                                    new StringValueWrapper(itemReplyType.Value.ToString()),
                                                Value =
                                                    new StringValueWrapper(((int) itemReplyType.Value.Value).ToString()),
                                                Selected = ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplyType.HasValue && ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplyType.Value.Equals(itemReplyType.Value)
                                            })
                                    };
                // Registers the same prefix that the option keys above are built from, adding it
                // to IncludedScreenCodes through AddIfNew.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.ReplyType");
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // As with the date boxes, the ReplyType property and this select point at each
                // other through the node identifier.
                nodeIdentifier = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplyType);
                nodeIdentifier.Name = "selReplyType";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ReplyType.NodeId = nodeIdentifier;
                // The label caption is set here independently of the empty help text above.
                nodeIdentifier.Label = new StringValueWrapper(@"Reply Type");
				
                MVCViewLabel labelForReplyType
                    = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.selReplyType")
                          {
                              Id = "ReplyTypeLabel",
                              Controller = this,
                              Text = nodeIdentifier.Label
                          };
                // Attaching the label ties the "ReplyTypeLabel" element to the select.
                _selReplyType.AssociatedLabel = labelForReplyType;

                // Stored under "selReplyType", the same string as the select's Id and Name.
                ViewData["selReplyType"] = _selReplyType;
             }
        }
    #endregion
    #region BuyerCompany
        /// <summary>
        /// Free-text filter on the buyer company. It follows the same lazy pattern as the other
        /// initializers but has no working-hours or option setup.
        /// </summary>
        public virtual void InitializeBuyerCompanyElement()
        {
            // Lazy guard: the text box is created on the first call only and reused afterwards.
            if (_txtBuyerCompany == null)
            {
                var helpText = new StringValueWrapper(@"");

                // MaxLength caps the entry at 100 characters. Value is read once, while ValueNode
                // re-reads BuyerCompany from the current search criteria on every call.
                _txtBuyerCompany = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtBuyerCompany")
                                       {
                                           Controller = this,
                                           Id = "txtBuyerCompany",
                                           Name = "txtBuyerCompany",
                                           ValueNode =
                                               () => ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).BuyerCompany,
                                           HelpText = helpText,
                                           Title = helpText,
                                           Value =
                                               ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).BuyerCompany,
                                           MaxLength = 100,

                                       };
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                // Wraps the BuyerCompany property and, on the following line, stores the
                // identifier back on it as NodeId.
                nodeIdentifier = new MVCViewElementNodeIdentifier(((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).BuyerCompany);
                nodeIdentifier.Name = "txtBuyerCompany";
                ((ProcedureReplyIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).BuyerCompany.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper(@"Buyer Company");
				
                MVCViewLabel labelForBuyerCompany
                    = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtBuyerCompany")
                          {
                              Id = "BuyerCompanyLabel",
                              Controller = this,
                              Text = nodeIdentifier.Label
                          };
                // The "Buyer Company" caption appears through this label, because the help text is
                // empty.
                _txtBuyerCompany.AssociatedLabel = labelForBuyerCompany;

                // Published under "txtBuyerCompany", the name the view uses to find the box.
                ViewData["txtBuyerCompany"] = _txtBuyerCompany;
             }
        }
    #endregion
    }
}
