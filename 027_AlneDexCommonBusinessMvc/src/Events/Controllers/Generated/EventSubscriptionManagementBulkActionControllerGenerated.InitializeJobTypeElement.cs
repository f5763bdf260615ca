/*
 * Builds the filter controls of the event subscription bulk action screen: a job type dropdown,
 * start and end date boxes, and a state dropdown. Each Initialize method builds its control only
 * while the cached field is null. It then sets up the control, gives it a node of
 * Model.SearchCriteria.Value, adds a label, and stores it in ViewData under its name. The two
 * dropdowns take their options from a model collection and register the screen code prefix those
 * options use. Model and Model.SearchCriteria must be set before a method first builds its
 * element, since every build reads them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Additional;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Availability;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated:Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the job type dropdown at most once per controller instance. A later call finds
        /// _selJobType set and leaves both the control and its ViewData entry as they are.
        /// </summary>
        public virtual void InitializeJobTypeElement()
        {
            // This empty wrapper is created on every call, even when the guard below skips the
            // build. The same instance serves as both HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpstr3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_selJobType == null) {
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl8;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("CommonBusiness.Events.EventSubscriptionManagementBulkAction.selJobType");
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl2 = tmpCtrl;
                        tmpCtrl2.Controller = this;
                        tmpCtrl2.Id = "selJobType";
                        tmpCtrl2.Name = "selJobType";
                        // Because ValueNode is a lambda, Model.SearchCriteria.Value.JobType is
                        // read whenever the control evaluates it, not when this line runs. A
                        // SearchCriteria value replaced later is still seen.
                        tmpCtrl2.ValueNode = () => { return Model.SearchCriteria.Value.JobType; };
                        tmpCtrl2.HelpText = tmpstr3;
                        tmpCtrl2.Title = tmpstr3;
                        tmpCtrl2.LoadMSDropdownScript = false;
                        tmpCtrl2.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Bottom;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl3 = tmpCtrl2;
                        // Options come from Model.EventSubscriptionJobTypes, and the control gets
                        // one option per node in that collection.
                        AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection tmpenumcol = Model.EventSubscriptionJobTypes;
                        // Each option's code is the job type prefix plus the enum member's name.
                        // Its Text is that name, and its Value is the member's integer. For
                        // example, an item whose enum name is N and whose integer is 2 becomes
                        // code "CommonBusiness.Events.EventSubscriptionJobType.N", with Text "N"
                        // and Value "2".
                        tmpCtrl3.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNode, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract>>(tmpenumcol, new MVCViewOptionCreator<EventSubscriptionJobTypeValueNode>(itemJobType => new MVCViewOption("CommonBusiness.Events.EventSubscriptionJobType." + (Convert.ToString(itemJobType.Value)))
                        {
                            Text = new StringValueWrapper(Convert.ToString(itemJobType.Value)),
                            Value = new StringValueWrapper(Convert.ToString((int)itemJobType.Value)),
                            Selected = Model.SearchCriteria.Value.JobType.HasValue && Model.SearchCriteria.Value.JobType.Value.Equals(itemJobType.Value)
                        }));
                    }
                    // tmpCtrl, tmpCtrl2, tmpCtrl3 and tmpCtrl8 all refer to one object, so the
                    // settings made above apply to the control cached in _selJobType.
                    tmpCtrl8 = tmpCtrl;
                    _selJobType = tmpCtrl8;
                }
                // This string is the same prefix the option codes above are built from. It is
                // added on each first build of the element.
                IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
                {
                    // The identifier links the JobType model node to the name "selJobType" and the
                    // label text "Subscription Type". The node keeps this identifier in NodeId.
                    MVCViewElementNodeIdentifier tmpnidcol = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.JobType);
                    tmpnidcol.Name = "selJobType";
                    Model.SearchCriteria.Value.JobType.NodeId = tmpnidcol;
                    tmpnidcol.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Subscription Type");
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpcolCtrl0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.selJobType");
                    tmpcolCtrl0.Id = "JobTypeLabel";
                    tmpcolCtrl0.Controller = this;
                    // The label reuses the identifier's Label wrapper rather than copying its
                    // text, so the identifier and the label share one wrapper instance.
                    tmpcolCtrl0.Text = tmpnidcol.Label;
                    // This runs after _selJobType has been assigned above, so the field is never
                    // null here.
                    _selJobType.AssociatedLabel = tmpcolCtrl0;
                }
                // The ViewData key is the same string as the control's Id and Name.
                ViewData["selJobType"] = _selJobType;
            }
        }
        /// <summary>
        /// Builds the start date box at most once per instance. Unlike the dropdowns, the HelpText
        /// and Title wrapper is created only inside the guard. The label gets its own wrapper with
        /// the same text.
        /// </summary>
        public virtual void InitializeBeginDateElement()
        {
            if (_dtmbBeginDate == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpstr3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Date");
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpCtrl8;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpCtrl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionManagementBulkAction.dtmbBeginDate");
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpCtrl2 = tmpCtrl;
                        tmpCtrl2.Controller = this;
                        tmpCtrl2.Id = "dtmbBeginDate";
                        tmpCtrl2.Name = "dtmbBeginDate";
                        // ValueNode reads the BeginDate node lazily each time it is evaluated.
                        tmpCtrl2.ValueNode = () => { return Model.SearchCriteria.Value.BeginDate; };
                        tmpCtrl2.HelpText = tmpstr3;
                        tmpCtrl2.Title = tmpstr3;
                        // Value, by contrast, is assigned once from the node as it stands at build
                        // time.
                        tmpCtrl2.Value = Model.SearchCriteria.Value.BeginDate;
                    }
                    tmpCtrl8 = tmpCtrl;
                    _dtmbBeginDate = tmpCtrl8;
                }
                // The working hours flag is computed once, after the control is cached. The call
                // gets the control and the key "Model_SearchCriteria_BeginDate", which follows the
                // model path with underscores. The boolean result is wrapped, and that fixed value
                // is what the control keeps.
                _dtmbBeginDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbBeginDate, "Model_SearchCriteria_BeginDate"));
                {
                    // Registers the BeginDate node under "dtmbBeginDate" with the label "Start
                    // Date". The label element below reads that same wrapper.
                    MVCViewElementNodeIdentifier tmpnidcol = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BeginDate);
                    tmpnidcol.Name = "dtmbBeginDate";
                    Model.SearchCriteria.Value.BeginDate.NodeId = tmpnidcol;
                    tmpnidcol.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Date");
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpcolCtrl0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.dtmbBeginDate");
                    tmpcolCtrl0.Id = "BeginDateLabel";
                    tmpcolCtrl0.Controller = this;
                    tmpcolCtrl0.Text = tmpnidcol.Label;
                    _dtmbBeginDate.AssociatedLabel = tmpcolCtrl0;
                }
                // Publishes the finished control under its Id for the view.
                ViewData["dtmbBeginDate"] = _dtmbBeginDate;
            }
        }
        /// <summary>
        /// Mirrors the start date build, with the EndDate node, the key
        /// "Model_SearchCriteria_EndDate" and "End Date" for the help, title and label texts.
        /// </summary>
        public virtual void InitializeEndDateElement()
        {
            if (_dtmbEndDate == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpstr3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Date");
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpCtrl8;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpCtrl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionManagementBulkAction.dtmbEndDate");
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpCtrl2 = tmpCtrl;
                        tmpCtrl2.Controller = this;
                        tmpCtrl2.Id = "dtmbEndDate";
                        tmpCtrl2.Name = "dtmbEndDate";
                        tmpCtrl2.ValueNode = () => { return Model.SearchCriteria.Value.EndDate; };
                        tmpCtrl2.HelpText = tmpstr3;
                        tmpCtrl2.Title = tmpstr3;
                        // This is the EndDate value at build time; ValueNode above reads the node
                        // again later.
                        tmpCtrl2.Value = Model.SearchCriteria.Value.EndDate;
                    }
                    tmpCtrl8 = tmpCtrl;
                    _dtmbEndDate = tmpCtrl8;
                }
                // The working hours result is fixed at this build, just as for the start date.
                _dtmbEndDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbEndDate, "Model_SearchCriteria_EndDate"));
                {
                    // Links the EndDate node to "dtmbEndDate" and sets the label text that the
                    // label element shares.
                    MVCViewElementNodeIdentifier tmpnidcol = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDate);
                    tmpnidcol.Name = "dtmbEndDate";
                    Model.SearchCriteria.Value.EndDate.NodeId = tmpnidcol;
                    tmpnidcol.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Date");
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpcolCtrl0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.dtmbEndDate");
                    tmpcolCtrl0.Id = "EndDateLabel";
                    tmpcolCtrl0.Controller = this;
                    tmpcolCtrl0.Text = tmpnidcol.Label;
                    _dtmbEndDate.AssociatedLabel = tmpcolCtrl0;
                }
                // Stores the control under the same key as its Id.
                ViewData["dtmbEndDate"] = _dtmbEndDate;
            }
        }
        /// <summary>
        /// Mirrors the job type dropdown, but for the State filter, with options from
        /// Model.BaseStates and the label "Status".
        /// </summary>
        public virtual void InitializeStateElement()
        {
            // The empty wrapper is built on every call, even when _selState already exists.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpstr3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_selState == null) {
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl8;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("CommonBusiness.Events.EventSubscriptionManagementBulkAction.selState");
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl2 = tmpCtrl;
                        tmpCtrl2.Controller = this;
                        tmpCtrl2.Id = "selState";
                        tmpCtrl2.Name = "selState";
                        // The State node is read lazily through this lambda.
                        tmpCtrl2.ValueNode = () => { return Model.SearchCriteria.Value.State; };
                        tmpCtrl2.HelpText = tmpstr3;
                        tmpCtrl2.Title = tmpstr3;
                        tmpCtrl2.LoadMSDropdownScript = false;
                        tmpCtrl2.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Bottom;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect tmpCtrl3 = tmpCtrl2;
                        // Each node in Model.BaseStates becomes one option.
                        Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection tmpenumcol = Model.BaseStates;
                        // Option codes use the "CommonLibrary.Common.BaseState." prefix plus the
                        // member name. Text is the name, and Value is its integer.
                        tmpCtrl3.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>>(tmpenumcol, new MVCViewOptionCreator<BaseStateValueNode>(itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + (Convert.ToString(itemState.Value)))
                        {
                            Text = new StringValueWrapper(Convert.ToString(itemState.Value)),
                            Value = new StringValueWrapper(Convert.ToString((int)itemState.Value)),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                        }));
                    }
                    tmpCtrl8 = tmpCtrl;
                    _selState = tmpCtrl8;
                }
                // Registers the prefix the option codes above were built from.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                {
                    // Links the State node to "selState" with the label text "Status".
                    MVCViewElementNodeIdentifier tmpnidcol = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                    tmpnidcol.Name = "selState";
                    Model.SearchCriteria.Value.State.NodeId = tmpnidcol;
                    tmpnidcol.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpcolCtrl0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.selState");
                    tmpcolCtrl0.Id = "StateLabel";
                    tmpcolCtrl0.Controller = this;
                    tmpcolCtrl0.Text = tmpnidcol.Label;
                    // _selState was assigned above, so the label can be attached here.
                    _selState.AssociatedLabel = tmpcolCtrl0;
                }
                // Stores the state dropdown under its Id.
                ViewData["selState"] = _selState;
            }
        }
    }
}
