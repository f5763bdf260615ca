/*
 * Builds the four search-filter elements of the procedure reply bulk action screen: a reply type
 * dropdown, a buyer company text box and two submission date boxes. Each method creates its
 * element only while the backing field is null, binds it to the matching node of
 * Model.SearchCriteria.Value, gives that node a named identifier with a label, and stores the
 * element in ViewData under its name. Model and its SearchCriteria value must be set before any of
 * these methods runs, because every method reads them straight away. The dropdown method also
 * reads Model.ReplyTypes for its options and registers the shared reply type screen code.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.Linq;
    
    
    /// <summary>
    /// Generated Controller <b>BusinessLine.Tendering.ProcedureReplyManagementBulkActionControllerGenerated</b><br />
    /// Do not modify this file unless you want your changes to be overwritten when code is re-generated!
    /// </summary>
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes selection element {@override Initializes the selection element, once lazily.} <br />
        /// ,,contextual:BusinessLineManagement contextSearchElements:true catalogCode:O_SHARED_REPLY_TYPE reScreenCode:;selReplyType;selReplyType;BusinessLine.Tendering.ProcedureReplyManagementBulkAction;null;null;1;null;null;null;ReplyType;false;true;Searchable.Tendering.ProcedureReply.ReplyType;,2
        /// </summary>
        public virtual void InitializeReplyTypeElement ()
        {
            // Lazy guard: once the field is set, later calls change nothing. The element, its
            // label and its ViewData entry are built only on the first call, even if the model
            // changes afterwards.
            if ( (this._selReplyType == null) )
            {
                // One wrapper serves as both HelpText and Title, so the two share the same empty
                // text instance.
                StringValueWrapper vwHelpText_ = new StringValueWrapper("");
                MVCViewElementNodeIdentifier reNodeId_ = null;
                MVCViewLabel reAssociatedLabel_ = null;
                this._selReplyType = new MVCViewSelect("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.selReplyType");
                this._selReplyType.Controller = this;
                this._selReplyType.Id = "selReplyType";
                this._selReplyType.Name = "selReplyType";
                // A lambda rather than the node itself, so the element re-reads this.Model each
                // time it asks for its value node.
                this._selReplyType.ValueNode = (() => this.Model.SearchCriteria.Value.ReplyType);
                this._selReplyType.HelpText = vwHelpText_;
                this._selReplyType.Title = vwHelpText_;
                this._selReplyType.LoadMSDropdownScript = false;
                this._selReplyType.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // The item creator gets the current Model.ReplyTypes collection and turns each
                // ReplyTypeValueNode into an option. Each item must hold a value, because the
                // option value unwraps it with .Value.Value before the int cast.
                this._selReplyType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReplyTypeDataContract?>(this.Model.ReplyTypes, ((itemReplyType) => 
                {
                    // The option key is the shared reply type screen code plus the enum member's
                    // name. It matches the code that is registered after the creator is set up.
                    return new MVCViewOption(("CommonLibrary.Vortalreceiver.ReplyType." + itemReplyType.Value.ToString()))
                    {
                        // Text shows the member name and Value its underlying number. For a member
                        // whose number is 2, Value is "2". Selected is true only when the
                        // criteria's ReplyType has a value equal to this item's value, so an empty
                        // criteria selects no option.
                        Text = new StringValueWrapper(itemReplyType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemReplyType.Value.Value).ToString()),
                        Selected = (this.Model.SearchCriteria.Value.ReplyType.HasValue && (this.Model.SearchCriteria.Value.ReplyType.Value.Equals(itemReplyType.Value)))
                    };
                } ));
                // AddIfNew keeps the screen code list free of duplicates if another element
                // registers the same code.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.ReplyType");
                // The identifier wraps the criteria node and takes the element's name, so the
                // model node can be traced back to the "selReplyType" element.
                reNodeId_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ReplyType);
                reNodeId_.Name = "selReplyType";
                // Assigning NodeId on the model node completes the two-way link between the node
                // and its element.
                this.Model.SearchCriteria.Value.ReplyType.NodeId = reNodeId_;
                reAssociatedLabel_ = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.selReplyType");
                reNodeId_.Label = new StringValueWrapper("Reply Type");
                reAssociatedLabel_.Id = "ReplyTypeLabel";
                reAssociatedLabel_.Controller = this;
                reAssociatedLabel_.Text = reNodeId_.Label;
                this._selReplyType.AssociatedLabel = reAssociatedLabel_;
                // The ViewData key equals the element's Name, so a view can look the element up by
                // the same string used for its form field.
                this.ViewData["selReplyType"] = this._selReplyType;
            }
        }
        
        /// <summary>
        /// Initializes text element {@override Initializes the text element, once lazily.} <br />
        /// ,,contextual:BusinessLineManagement contextSearchElements:true catalogCode:;txtBuyerCompany;txtBuyerCompany;BusinessLine.Tendering.ProcedureReplyManagementBulkAction;null;null;3;null;null;null;BuyerCompany;false;true;Searchable.Tendering.ProcedureReply.BuyerCompany;,4
        /// </summary>
        public virtual void InitializeBuyerCompanyElement ()
        {
            // Same lazy guard as the dropdown: the text box and its label are built once per
            // controller instance.
            if ( (this._txtBuyerCompany == null) )
            {
                StringValueWrapper vwHelpText_ = new StringValueWrapper("");
                MVCViewElementNodeIdentifier reNodeId_ = null;
                MVCViewLabel reAssociatedLabel_ = null;
                this._txtBuyerCompany = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtBuyerCompany");
                this._txtBuyerCompany.Controller = this;
                this._txtBuyerCompany.Id = "txtBuyerCompany";
                this._txtBuyerCompany.Name = "txtBuyerCompany";
                // ValueNode re-reads the model through a lambda. Value is also set directly below,
                // so the box holds the node that existed at initialization time.
                this._txtBuyerCompany.ValueNode = (() => this.Model.SearchCriteria.Value.BuyerCompany);
                this._txtBuyerCompany.HelpText = vwHelpText_;
                this._txtBuyerCompany.Title = vwHelpText_;
                this._txtBuyerCompany.Value = this.Model.SearchCriteria.Value.BuyerCompany;
                // Limits the text box to 100 characters.
                this._txtBuyerCompany.MaxLength = 100;
                reNodeId_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BuyerCompany);
                reNodeId_.Name = "txtBuyerCompany";
                // Links the BuyerCompany criteria node back to this element through an identifier
                // named "txtBuyerCompany".
                this.Model.SearchCriteria.Value.BuyerCompany.NodeId = reNodeId_;
                reAssociatedLabel_ = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtBuyerCompany");
                reNodeId_.Label = new StringValueWrapper("Buyer Company");
                reAssociatedLabel_.Id = "BuyerCompanyLabel";
                reAssociatedLabel_.Controller = this;
                reAssociatedLabel_.Text = reNodeId_.Label;
                this._txtBuyerCompany.AssociatedLabel = reAssociatedLabel_;
                // Published under "txtBuyerCompany", which is also the element's Id and Name.
                this.ViewData["txtBuyerCompany"] = this._txtBuyerCompany;
            }
        }
        
        /// <summary>
        /// Initializes date element {@override Initializes the date element, once lazily.} <br />
        /// ,,contextual:BusinessLineManagement contextSearchElements:true catalogCode:;dtmbSubmissionDateFrom;dtmbSubmissionDateFrom;BusinessLine.Tendering.ProcedureReplyManagementBulkAction;null;null;5;null;null;null;SubmissionDateFrom;false;true;Submission Date from;false,6
        /// </summary>
        public virtual void InitializeSubmissionDateFromElement ()
        {
            // Lazy guard for the lower submission date bound.
            if ( (this._dtmbSubmissionDateFrom == null) )
            {
                // Unlike the first two elements, the help text here is not empty. It repeats the
                // label text, and it again serves as both HelpText and Title.
                StringValueWrapper vwHelpText_ = new StringValueWrapper("Submission Date from");
                MVCViewElementNodeIdentifier reNodeId_ = null;
                MVCViewLabel reAssociatedLabel_ = null;
                this._dtmbSubmissionDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbSubmissionDateFrom");
                this._dtmbSubmissionDateFrom.Controller = this;
                this._dtmbSubmissionDateFrom.Id = "dtmbSubmissionDateFrom";
                this._dtmbSubmissionDateFrom.Name = "dtmbSubmissionDateFrom";
                this._dtmbSubmissionDateFrom.ValueNode = (() => this.Model.SearchCriteria.Value.SubmissionDateFrom);
                this._dtmbSubmissionDateFrom.HelpText = vwHelpText_;
                this._dtmbSubmissionDateFrom.Title = vwHelpText_;
                this._dtmbSubmissionDateFrom.Value = this.Model.SearchCriteria.Value.SubmissionDateFrom;
                // ValidateWorkingHours is evaluated once, with this element and the key
                // "Model_SearchCriteria_SubmissionDateFrom", and its result is frozen in a
                // BooleanValueWrapper. Because of the lazy guard it is not evaluated again for
                // this instance.
                this._dtmbSubmissionDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbSubmissionDateFrom, "Model_SearchCriteria_SubmissionDateFrom"));
                reNodeId_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.SubmissionDateFrom);
                reNodeId_.Name = "dtmbSubmissionDateFrom";
                // Links the SubmissionDateFrom criteria node to this element through an identifier
                // named "dtmbSubmissionDateFrom".
                this.Model.SearchCriteria.Value.SubmissionDateFrom.NodeId = reNodeId_;
                reAssociatedLabel_ = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbSubmissionDateFrom");
                reNodeId_.Label = new StringValueWrapper("Submission Date from");
                reAssociatedLabel_.Id = "SubmissionDateFromLabel";
                reAssociatedLabel_.Controller = this;
                reAssociatedLabel_.Text = reNodeId_.Label;
                this._dtmbSubmissionDateFrom.AssociatedLabel = reAssociatedLabel_;
                // Stored in ViewData under the element's own name, like the other filters.
                this.ViewData["dtmbSubmissionDateFrom"] = this._dtmbSubmissionDateFrom;
            }
        }
        
        /// <summary>
        /// Initializes date element {@override Initializes the date element, once lazily.} <br />
        /// ,,contextual:BusinessLineManagement contextSearchElements:true catalogCode:;dtmbSubmissionDateTo;dtmbSubmissionDateTo;BusinessLine.Tendering.ProcedureReplyManagementBulkAction;null;null;7;null;null;null;SubmissionDateTo;false;true;Submission Date to;false,8
        /// </summary>
        public virtual void InitializeSubmissionDateToElement ()
        {
            // Lazy guard for the upper submission date bound. It follows the same steps as the
            // lower bound, with its own field, node and names.
            if ( (this._dtmbSubmissionDateTo == null) )
            {
                // The help text again repeats the label, "Submission Date to", and is shared by
                // HelpText and Title.
                StringValueWrapper vwHelpText_ = new StringValueWrapper("Submission Date to");
                MVCViewElementNodeIdentifier reNodeId_ = null;
                MVCViewLabel reAssociatedLabel_ = null;
                this._dtmbSubmissionDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbSubmissionDateTo");
                this._dtmbSubmissionDateTo.Controller = this;
                this._dtmbSubmissionDateTo.Id = "dtmbSubmissionDateTo";
                this._dtmbSubmissionDateTo.Name = "dtmbSubmissionDateTo";
                this._dtmbSubmissionDateTo.ValueNode = (() => this.Model.SearchCriteria.Value.SubmissionDateTo);
                this._dtmbSubmissionDateTo.HelpText = vwHelpText_;
                this._dtmbSubmissionDateTo.Title = vwHelpText_;
                this._dtmbSubmissionDateTo.Value = this.Model.SearchCriteria.Value.SubmissionDateTo;
                // The working-hours flag is computed once at first initialization with the key
                // "Model_SearchCriteria_SubmissionDateTo". That key differs from the lower
                // bound's, so the two dates are checked independently.
                this._dtmbSubmissionDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbSubmissionDateTo, "Model_SearchCriteria_SubmissionDateTo"));
                reNodeId_ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.SubmissionDateTo);
                reNodeId_.Name = "dtmbSubmissionDateTo";
                // Links the SubmissionDateTo criteria node back to this element's name.
                this.Model.SearchCriteria.Value.SubmissionDateTo.NodeId = reNodeId_;
                reAssociatedLabel_ = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbSubmissionDateTo");
                reNodeId_.Label = new StringValueWrapper("Submission Date to");
                reAssociatedLabel_.Id = "SubmissionDateToLabel";
                reAssociatedLabel_.Controller = this;
                reAssociatedLabel_.Text = reNodeId_.Label;
                this._dtmbSubmissionDateTo.AssociatedLabel = reAssociatedLabel_;
                // The last of the four filter elements placed in ViewData, keyed by
                // "dtmbSubmissionDateTo".
                this.ViewData["dtmbSubmissionDateTo"] = this._dtmbSubmissionDateTo;
            }
        }
    }
}
