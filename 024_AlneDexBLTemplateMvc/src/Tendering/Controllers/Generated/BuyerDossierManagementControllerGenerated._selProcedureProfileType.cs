/*
 * Builds the view elements for part of a buyer dossier management screen: a span for each row of
 * an autocomplete list, plus a select, a text box and a date box bound to the model's search
 * criteria. Each field initializer creates its element once, guarded by a null check on its cached
 * field. It binds the element to a search-criteria value node, gives that node an identifier named
 * after the element, and attaches a label that shares the identifier's label text. The finished
 * element is stored in ViewData under its id. The initializers read Model directly, so Model and
 * its SearchCriteria value must be populated before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Cached select; a non-null value makes later calls to its initializer do nothing.
        /// </summary>
        protected MVCViewSelect _selProcedureProfileType;

        /// <summary>
        /// Cached text box for the replies count, reused the same way as the select.
        /// </summary>
        protected MVCViewTextBox _txtTotalReplies;

        /// <summary>
        /// Cached date box for the lower creation-date bound, reused the same way as the select.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;

        #region Repeater Elements Creation

        /// <summary>
        /// Initializes the given BusinessOperationIdAutoComplete1ItemOperationName element.
        /// </summary>
        /// <param name="parent">The parent element of the element to be instantiated. Can be an <see cref="MVCViewElement"/> or an <see cref="IMVCView"/>.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewSpan InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxAutoComplete1)
        {
            // The row index makes each span id unique, so row 3 ends in "_3". Text stays null when
            // the item or its inner value has no value, while ValueNode is a lambda that reads the
            // node only when called.
            MVCViewSpan elm = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1),
                ValueNode = () => item.Value.Value,
                ParentElement = parent,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
            };

            // A format-wrapper text has its values serialized into a data attribute, so the page
            // receives the sentence arguments alongside the span.
            if (elm.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();

                var sentenceTemplate = elm.Text as StringFormatValueWrapper;
                
                foreach (var v in sentenceTemplate.Values)
                {
                    // Every entry gets an empty name, and a value that has no content is sent as
                    // an empty string.
                    sentencevalues.Add(new { name = "", value = v.HasValue ? v.Value : "" });
                }

                elm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            // Set the item node identifier, so that if any element is added inside this, removing this 
            // will remove all elements created using this identifier also.
            if (item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled)
            {
                // Only enabled items with a non-null value get an identifier; its name repeats the
                // span id format, so the node and the span share one name.
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Value);
                identifier.Name = string.Format("lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
                item.Value.Value.NodeId = identifier;
            }

            return elm;
        }
        #endregion


        #region Elements Creation
        /// <summary>
        /// Initializes the ProcedureProfileType field element.
        /// </summary>
        public virtual void InitializeProcedureProfileTypeElement()
        {
            // Repeated calls reuse the existing select, so it is only rebuilt if the field is set
            // back to null.
            if (_selProcedureProfileType == null)
            {
                var helpText = new StringValueWrapper("");

        
                // Options come from Model.ProcedureProfileCatalogs, showing each label with its
                // unique name as the value. An option is selected only when the criteria has a
                // value equal to that unique name; a criteria value of "X" marks the catalog whose
                // UniqueName is "X".
                _selProcedureProfileType = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierManagement.selProcedureProfileType")
                {
                    Controller = this,
                    Id = "selProcedureProfileType",
                    Name = "selProcedureProfileType",	
                    ValueNode = () => Model.SearchCriteria.Value.ProcedureProfileType,	
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(Model.ProcedureProfileCatalogs, new MVCViewOptionValueNodeCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>((item) => new MVCViewOption(null)
                    {
                        Text = item.Value.Label, 
                        Value = item.Value.UniqueName, 
                        Selected = Model.SearchCriteria.Value.ProcedureProfileType.HasValue && Model.SearchCriteria.Value.ProcedureProfileType.Value.Equals(item.Value.UniqueName.Value)
                    })),
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down
                };

                // Unlike the ValueNode lambda, this line reads the criteria node immediately, so
                // SearchCriteria must already hold a value when the method runs.
                var identifier  = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureProfileType);
                identifier.Name = "selProcedureProfileType";
                Model.SearchCriteria.Value.ProcedureProfileType.NodeId = identifier;

                // This label text is shared by the identifier and the label element below, so
                // changing it updates both.
                identifier.Label = new StringValueWrapper("Procedure Profile");

                var labelSelProcedureProfileType = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.selProcedureProfileType")
                {
                    Id = "ProcedureProfileTypeLabel",
                    Controller = this,
                    Text = identifier.Label
                };

                _selProcedureProfileType.AssociatedLabel = labelSelProcedureProfileType;

                // The ViewData key matches the element id, so views can look the select up by the
                // same string.
                ViewData["selProcedureProfileType"] = _selProcedureProfileType;

              
              
            }
        }


        /// <summary>
        /// Initializes the TotalReplies field element.
        /// </summary>
        public virtual void InitializeTotalRepliesElement()
        {
            // Same create-once guard as the select.
            if (_txtTotalReplies == null)
            {
                var helpText = new StringValueWrapper("");

        
                // Value is copied from the node at creation, while ValueNode re-reads it on each
                // call; MaxLength caps the input at 10 characters.
                _txtTotalReplies = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtTotalReplies")
                {
                    Controller = this,
                    Id = "txtTotalReplies",
                    Name = "txtTotalReplies",	
                    ValueNode = () => Model.SearchCriteria.Value.TotalReplies,	
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.TotalReplies,
                    MaxLength = 10
                };

                // Ties the TotalReplies node to the text box name, mirroring the select's
                // identifier setup.
                var identifier  = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TotalReplies);
                identifier.Name = "txtTotalReplies";
                Model.SearchCriteria.Value.TotalReplies.NodeId = identifier;

                identifier.Label = new StringValueWrapper("Nr. of Replies");

                var labelTxtTotalReplies = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtTotalReplies")
                {
                    Id = "TotalRepliesLabel",
                    Controller = this,
                    Text = identifier.Label
                };

                _txtTotalReplies.AssociatedLabel = labelTxtTotalReplies;

                ViewData["txtTotalReplies"] = _txtTotalReplies;

              
              
            }
        }


        /// <summary>
        /// Initializes the CreateDateFrom field element.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            if (_dtmbCreateDateFrom == null)
            {
                // Help text and title share this single wrapper, which carries the same words as
                // the label.
                var helpText = new StringValueWrapper("Create Date from");

        
                _dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierManagement.dtmbCreateDateFrom")
                {
                    Controller = this,
                    Id = "dtmbCreateDateFrom",
                    Name = "dtmbCreateDateFrom",	
                    ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,	
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.CreateDateFrom
                };

                    // The working-hours flag is computed once, when the element is created, by
                    // passing the new box and its model path to ValidateWorkingHours, and the
                    // result is stored as a boolean wrapper.
                    _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                // The identifier is created after the validation flag, so the node receives its id
                // only once the box is fully configured.
                var identifier  = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
                identifier.Name = "dtmbCreateDateFrom";
                Model.SearchCriteria.Value.CreateDateFrom.NodeId = identifier;

                identifier.Label = new StringValueWrapper("Create Date from");

                var labelDtmbCreateDateFrom = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.dtmbCreateDateFrom")
                {
                    Id = "CreateDateFromLabel",
                    Controller = this,
                    Text = identifier.Label
                };

                _dtmbCreateDateFrom.AssociatedLabel = labelDtmbCreateDateFrom;

                // Stored under its id, like the other fields, for the view to retrieve.
                ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;

              
              
            }
        }

#endregion
    }
}
