/*
 * Builds part of the element tree for a contract notice view, in two styles. The two per-row
 * methods make a fresh position span and a fresh supplier business card zone for one entry of the
 * published interested list, each time they are called. The form-row methods each build their
 * element only if its backing field is still null, store it in that field, then call the
 * initializer for the child and add the field that call filled. Each child reads its parent's
 * field to set ParentElement, so the parent must be assigned before the child initializer runs.
 * Row 9 holds a right-aligned div with More Details and Less Details links whose clicks post to
 * ShowItens and HideItens by ajax, and row 3 is shown only when row 9 is not.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Common.Services;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;

    
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Not cached, so every call returns a new span; the row index goes into the Id so each
        /// row's span is distinct, e.g. row 2 gives "tdPositionCol_spnPosition_2".
        /// </summary>
        public virtual MVCViewSpan InitializePositionColPositionElement(MVCViewElement positionColColumn, AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListItemModelValueNode item, int rowIdxPublishedInterestedList)
        {
            // ValueNode is a lambda, so item.Value.Order is read only when the element later asks
            // for its node, not while the span is built.
            MVCViewSpan ret = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("tdPositionCol_spnPosition_{0}",rowIdxPublishedInterestedList),
                    ValueNode = () => item.Value.Order,
                    ParentElement = positionColColumn
                    };
            // Text is the Order wrapper only when the row has a value and Order itself has one,
            // otherwise null; the cast gives both branches of the conditional the same type.
            ret.Text =  item.HasValue && item.Value.Order.HasValue ? item.Value.Order: (IValueWrapper<string>)null;
            // The sentence-values attribute is added only when Text is a StringFormatValueWrapper;
            // a null Text or any other wrapper type skips the whole block.
            StringFormatValueWrapper stringFormatValueWrapper_frm_353465397 = ret.Text as StringFormatValueWrapper;
                    if(stringFormatValueWrapper_frm_353465397 != null)
                    {
                        List<object> lstReplaceSentenceWords_frm_353465397 = new List<object>();
                        foreach(IValueWrapper<string> rs_frm_353465397 in stringFormatValueWrapper_frm_353465397.Values)
                        {
                            // Each format value becomes an object with an empty attr and the value
                            // as propName; a value without HasValue is sent as an empty string, so
                            // the list keeps one entry per value in order.
                            lstReplaceSentenceWords_frm_353465397.Add(new { attr = string.Empty, propName = rs_frm_353465397.HasValue ? rs_frm_353465397.Value : string.Empty });
                        }
                        // The list is serialized for use inside an HTML attribute and stored as
                        // data-sentencevalues on the span.
                        ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstReplaceSentenceWords_frm_353465397);
                    }
                // The node identifier is attached only when Order exists and is enabled; a
                // disabled or missing Order leaves the model node without one.
                if(item.HasValue && item.Value.Order != null && item.Value.Order.IsEnabled)
                { 
                    MVCViewElementNodeIdentifier elementNodeIdentifierpositionCol_spnPosition_frm_51537016_13173506 = new MVCViewElementNodeIdentifier(item.Value.Order);
                    // The identifier's Name is the same string as the span's Id, which ties the
                    // model node for this row to the span built above.
                    elementNodeIdentifierpositionCol_spnPosition_frm_51537016_13173506.Name	=	string.Format("tdPositionCol_spnPosition_{0}",rowIdxPublishedInterestedList);
                    item.Value.Order.NodeId	=	elementNodeIdentifierpositionCol_spnPosition_frm_51537016_13173506;
                }
            return ret;
        }
        /// <summary>
        /// Returns a new content zone per row that loads its body through the BusinessCard action
        /// of the CompanyBusinessCard instance in AjaxAction mode, with the row index in its Id.
        /// </summary>
        public virtual MVCViewContentZone InitializeSupplierBusinessCardInterestedListSupplierBusinessCardElement(MVCViewElement supplierBusinessCardInterestedListColumn, AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListItemModelValueNode item, int rowIdxPublishedInterestedList)
        {
            // The four arguments are the row's company code, the card type from the current
            // notice, and the user's language and culture, which are copied into new string
            // wrappers at build time.
            MVCViewContentZone ret = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = string.Format("tdSupplierBusinessCardInterestedList_ctzSupplierBusinessCard_{0}",rowIdxPublishedInterestedList),
                    ParentElement = supplierBusinessCardInterestedListColumn,
                    Mode = ContentZoneModeEnum.AjaxAction,
MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
ActionName = "BusinessCard",
Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "code", Value = item.Value.CompanyCode}, new MVCViewArgument(){Name = "type", Value = Model.CurrentNotice.Value.SupplierBusinessCardName}, new MVCViewArgument(){Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument(){Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}})
                };
            // Passes the action key "CompanyBusinessCard.BusinessCard" with the zone to the base
            // class's GetServiceActionConfiguration before the zone is returned.
            base.GetServiceActionConfiguration(new string[] {"CompanyBusinessCard.BusinessCard"}, ret);
            return ret;
        }

        /// <summary>
        /// Repeat calls do nothing once the row field is set, so the row and its subtree are built
        /// only once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow9Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9 == null)
            {
                // The visibility delegate reads ShowAwardDetailsOnPublicSearch.Value each time it
                // is evaluated, so the row shows only while that flag is true.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow9",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ShowAwardDetailsOnPublicSearch.Value),
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
                    };
                // Cells is created before the child initializer runs, because the cell field that
                // call fills is added to it straight after.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9.Cells = new MVCViewTableCellCollection();
                // Safe to call here only because the row field was assigned above; the cell uses
                // it as its ParentElement.
                InitializeMainFormContainerRow2Cell1FormRow9Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9TdCell1);
            }
        }


        public virtual void InitializeMainFormContainerRow2Cell1FormRow9Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow9_tdCell1",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9
                    };
                // ChildElements must exist before the div is added, and the div's initializer
                // reads this cell's field as its parent.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDivShowHideItensElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9TdCell1.ChildElements.Add(_divDivShowHideItens);
            }
        }


        /// <summary>
        /// Builds the container for the two detail links once; both links take this div's field as
        /// their parent, so it is set before they are built.
        /// </summary>
        public virtual void InitializeDivShowHideItensElement()
        {
            if (_divDivShowHideItens == null)
            {
                _divDivShowHideItens = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divDivShowHideItens",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9TdCell1
                    };
                    // Adds an inline style so the links inside the div are right-aligned.
                    _divDivShowHideItens.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:right");
                _divDivShowHideItens.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // More Details is initialized and added before Less Details, which fixes their
                // order inside the div.
                InitializeMoreDetailsElement();
                _divDivShowHideItens.ChildElements.Add(_lnkMoreDetails);
                InitializeLessDetailsElement();
                _divDivShowHideItens.ChildElements.Add(_lnkLessDetails);
            }
        }


        public virtual void InitializeMoreDetailsElement()
        {
            if (_lnkMoreDetails == null)
            {
                // Help text, title and link text are three separate wrappers holding the same
                // English text.
                var sharedHelpText_frm_1506393380_lnkMoreDetails = new StringValueWrapper("More Details");
                var sharedTitle_frm_1506393380_lnkMoreDetails = new StringValueWrapper("More Details");
                var sharedText_frm_1506393380_lnkMoreDetails = new StringValueWrapper("More Details");
                    // The constructor takes a resource-style key for this link; OpenInNewWindow is
                    // a delegate that always returns false.
                    _lnkMoreDetails = new MVCViewLink("Community.Tendering.ContractNoticeView.lnkMoreDetails")
                    {
                        Controller = this,
                        Id = "lnkMoreDetails",
                        ParentElement = _divDivShowHideItens,
                        HelpText = sharedHelpText_frm_1506393380_lnkMoreDetails,
                        Title = sharedTitle_frm_1506393380_lnkMoreDetails,
                        Text = sharedText_frm_1506393380_lnkMoreDetails,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };
                    // Same sentence-values step as in the position span, applied to the link text;
                    // it runs only when Text is a StringFormatValueWrapper.
                    StringFormatValueWrapper stringFormatValueWrapper_frm_1506393380 = _lnkMoreDetails.Text as StringFormatValueWrapper;
                    if(stringFormatValueWrapper_frm_1506393380 != null)
                    {
                        List<object> lstReplaceSentenceWords_frm_1506393380 = new List<object>();
                        foreach(IValueWrapper<string> rs_frm_1506393380 in stringFormatValueWrapper_frm_1506393380.Values)
                        {
                            lstReplaceSentenceWords_frm_1506393380.Add(new { attr = string.Empty, propName = rs_frm_1506393380.HasValue ? rs_frm_1506393380.Value : string.Empty });
                        }
                        _lnkMoreDetails.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstReplaceSentenceWords_frm_1506393380);
                    }
                // The trigger is added to the link's existing OnClick collection, so triggers
                // already in it stay in place.
                var trigger_lnkMoreDetails = _lnkMoreDetails.OnClick;
                // A click calls ContractNoticeView.ShowItens in this controller's area by ajax
                // POST, blocking the form while it runs.
                MVCViewElementCallActionTrigger callActionTriggerlnkMoreDetails = new MVCViewElementCallActionTrigger()
                {
                    // The area name in which the controller/action are found
                    AreaName = AREA_NAME,

                    // The name of the controller that will be called
                    ControllerName = "ContractNoticeView",

                    // The name of the action that will be called
                    ActionName = "ShowItens",

                    // Opens the form in a modal dialog window or in an ajax container
                    UseAjax = true,

                    // If set to true all the form controls become hidden to the user while the action is executing
                    BlockForm = true,

                    // Sets the method in which the action will be called using either POST or GET standards
                    Method = HttpVerbs.Post
                };
                trigger_lnkMoreDetails.Add(callActionTriggerlnkMoreDetails);
                    // Passes the key "ContractNoticeView.ShowItens" with the link to
                    // GetServiceActionConfiguration after the trigger is wired.
                    GetServiceActionConfiguration(new string[] {"ContractNoticeView.ShowItens"}, _lnkMoreDetails);
            }
        }
        /// <summary>
        /// Mirrors the More Details link but wires its click to the HideItens action.
        /// </summary>
        public virtual void InitializeLessDetailsElement()
        {
            if (_lnkLessDetails == null)
            {
                var sharedHelpText_frm_886714109_lnkLessDetails = new StringValueWrapper("Less Details");
                var sharedTitle_frm_886714109_lnkLessDetails = new StringValueWrapper("Less Details");
                var sharedText_frm_886714109_lnkLessDetails = new StringValueWrapper("Less Details");
                    // IsVisible is a delegate that always returns false, so this link starts
                    // hidden when the tree is built.
                    _lnkLessDetails = new MVCViewLink("Community.Tendering.ContractNoticeView.lnkLessDetails")
                    {
                        Controller = this,
                        Id = "lnkLessDetails",
                        IsVisible = new DelegateValueWrapper<bool?>(() => false),
                        ParentElement = _divDivShowHideItens,
                        HelpText = sharedHelpText_frm_886714109_lnkLessDetails,
                        Title = sharedTitle_frm_886714109_lnkLessDetails,
                        Text = sharedText_frm_886714109_lnkLessDetails,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };
                    StringFormatValueWrapper stringFormatValueWrapper_frm_886714109 = _lnkLessDetails.Text as StringFormatValueWrapper;
                    if(stringFormatValueWrapper_frm_886714109 != null)
                    {
                        List<object> lstReplaceSentenceWords_frm_886714109 = new List<object>();
                        foreach(IValueWrapper<string> rs_frm_886714109 in stringFormatValueWrapper_frm_886714109.Values)
                        {
                            lstReplaceSentenceWords_frm_886714109.Add(new { attr = string.Empty, propName = rs_frm_886714109.HasValue ? rs_frm_886714109.Value : string.Empty });
                        }
                        _lnkLessDetails.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstReplaceSentenceWords_frm_886714109);
                    }
                var trigger_lnkLessDetails = _lnkLessDetails.OnClick;
                // A click calls ContractNoticeView.HideItens by ajax POST, blocking the form while
                // it runs.
                MVCViewElementCallActionTrigger callActionTriggerlnkLessDetails = new MVCViewElementCallActionTrigger()
                {
                    // The area name in which the controller/action are found
                    AreaName = AREA_NAME,

                    // The name of the controller that will be called
                    ControllerName = "ContractNoticeView",

                    // The name of the action that will be called
                    ActionName = "HideItens",

                    // Opens the form in a modal dialog window or in an ajax container
                    UseAjax = true,

                    // If set to true all the form controls become hidden to the user while the action is executing
                    BlockForm = true,

                    // Sets the method in which the action will be called using either POST or GET standards
                    Method = HttpVerbs.Post
                };
                trigger_lnkLessDetails.Add(callActionTriggerlnkLessDetails);
                    // Passes the key "ContractNoticeView.HideItens" with this link to
                    // GetServiceActionConfiguration.
                    GetServiceActionConfiguration(new string[] {"ContractNoticeView.HideItens"}, _lnkLessDetails);
            }
        }

        /// <summary>
        /// Built once like row 9 and under the same parent table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 == null)
            {
                // Its visibility is the negation of row 9's, so for any value of
                // ShowAwardDetailsOnPublicSearch one of the two delegates returns true and the
                // other false.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3",
                        IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentNotice.Value.ShowAwardDetailsOnPublicSearch.Value),
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
                    };
                // As in row 9, the collection is created before the cell initializer fills the
                // cell field that is added next.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1FormRow3Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1);
            }
        }


        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 == null)
            {
                // The cell takes row 3's field as its parent, which is why row 3 is assigned
                // before this method is called.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3
                    };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The contract summary initializer is expected to fill the summary field, which is
                // added as this cell's only child.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract);
            }
        }
    }
}
