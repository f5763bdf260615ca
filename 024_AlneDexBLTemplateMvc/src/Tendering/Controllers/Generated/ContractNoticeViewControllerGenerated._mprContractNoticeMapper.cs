/*
 * Builds part of the ContractNotice view's element tree on demand: a table cell holding a
 * page-section mapper, and a second container row whose cell holds a form element. Each Initialize
 * method creates its element only while the backing field is null, wires Controller, Id and
 * ParentElement, then calls the initializer of its child and adds that child, so one call on a
 * parent builds the whole branch beneath it. The mapper carries a top anchor and an ordered list
 * of in-page links; four of them get visibility lambdas that read the controller's Model each time
 * they are invoked, not when the link is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Services.Community;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.CommonBusiness;
    using AlneDex.Services.CommonBusiness.Contracts;
    using AlneDex.Services.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Security.Contracts;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Errors;
    using Fenlalio.CommonLibrary.Services.Expressions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    
    
    /// <summary>
    ///   A view controller to manage the ContractNotice view
    ///   </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Mapper holding the in-page section links; stays null until
        /// InitializeContractNoticeMapperElement runs and is then reused by every later call.
        /// </summary>
        protected MVCViewMapper _mprContractNoticeMapper;
        
        /// <summary>
        /// Single cell of the second container row, created lazily by
        /// InitializeContainerRow2Cell1Element.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1;
        
        /// <summary>
        ///   Initializes the ContainerMapRowCell1 element
        ///   </summary>
        public virtual void InitializeContainerMapRowCell1Element()
        {
            // The null guard makes repeat calls do nothing, so the cell is built once per
            // controller instance and its child is never added twice.
            if ((_tblContainerTrMapRowTdCell1 == null))
            {
                // The field is assigned before the mapper is initialized so that the mapper's
                // ParentElement assignment sees this new cell rather than null.
                this._tblContainerTrMapRowTdCell1 = new MVCViewTableCell(null);
                _tblContainerTrMapRowTdCell1.Controller = this;
                _tblContainerTrMapRowTdCell1.Id = "tblContainer_trMapRow_tdCell1";
                // Takes whatever _tblContainerTrMapRow holds at this moment; if the row has not
                // been created yet, the parent link stays null.
                _tblContainerTrMapRowTdCell1.ParentElement = _tblContainerTrMapRow;
                _tblContainerTrMapRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initializing the mapper first guarantees the Add below receives a built,
                // non-null mapper.
                this.InitializeContractNoticeMapperElement();
                _tblContainerTrMapRowTdCell1.ChildElements.Add(_mprContractNoticeMapper);
            }
        }
        
        /// <summary>
        ///   Initializes the ContractNoticeMapper element
        ///   </summary>
        public virtual void InitializeContractNoticeMapperElement()
        {
            // Guarded like the other initializers, so the link list is built once and never filled
            // with duplicate links.
            if ((_mprContractNoticeMapper == null))
            {
                StringValueWrapper mprContractNoticeMapperLocal = new StringValueWrapper(@"");
                this._mprContractNoticeMapper = new MVCViewMapper("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperProcedureReceipts");
                _mprContractNoticeMapper.Controller = this;
                _mprContractNoticeMapper.Id = "mprContractNoticeMapper";
                _mprContractNoticeMapper.CssClass = "MapperContainer";
                // Relies on _tblContainerTrMapRowTdCell1 already being set; when called through
                // InitializeContainerMapRowCell1Element it is, but a direct first call leaves the
                // parent null.
                _mprContractNoticeMapper.ParentElement = _tblContainerTrMapRowTdCell1;
                _mprContractNoticeMapper.HelpText = mprContractNoticeMapperLocal;
                _mprContractNoticeMapper.Title = mprContractNoticeMapperLocal;
                // A fresh list each time the mapper is built; links are appended below in the
                // order Summary, Evaluation, Questionnaire, Contracts, Documentation, Additional
                // Info, Public Messages, Procedure Receipts.
                _mprContractNoticeMapper._barlist = new List<MVCViewAnchorLink>();
                // The top anchor gets Id "ContractNoticeMapper" and the name "Top", giving the
                // page a named anchor at the mapper itself.
                _mprContractNoticeMapper.TopAnchor = new MVCViewAnchor(null);
                _mprContractNoticeMapper.TopAnchor.Id = "ContractNoticeMapper";
                _mprContractNoticeMapper.TopAnchor.CssClass = "MapperContainer";
                StringValueWrapper mprContractNoticeMapperLocalStringValueWrapper = new StringValueWrapper();
                mprContractNoticeMapperLocalStringValueWrapper.Value = @"Top";
                _mprContractNoticeMapper.TopAnchor.Name = mprContractNoticeMapperLocalStringValueWrapper;
                // The Summary link gets no IsVisible condition here, unlike Evaluation,
                // Questionnaire, Contracts and Procedure Receipts.
                MVCViewAnchorLink mprContractNoticeMapperSummaryLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperContractNoticeSummary");
                mprContractNoticeMapperSummaryLink.Controller = this;
                mprContractNoticeMapperSummaryLink.CssClass = "AnchorLink";
                mprContractNoticeMapperSummaryLink.Text = new StringValueWrapper(@"Contract Summary Info");
                // Href values beginning with "#" are HTML fragment links, so each one jumps to the
                // element with that id on the same page.
                mprContractNoticeMapperSummaryLink.Href = new StringValueWrapper(@"#ContractNoticeSummary");
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperSummaryLink);
                MVCViewAnchorLink mprContractNoticeMapperEvaluationLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperEvaluation");
                mprContractNoticeMapperEvaluationLink.Controller = this;
                mprContractNoticeMapperEvaluationLink.CssClass = "AnchorLink";
                mprContractNoticeMapperEvaluationLink.Text = new StringValueWrapper(@"Evaluation");
                mprContractNoticeMapperEvaluationLink.Href = new StringValueWrapper(@"#Evaluation");
                // Shown only when the current notice has an evaluation HTML hash; because the
                // lambda runs when the value is read, the link follows the Model as it is at
                // render time.
                mprContractNoticeMapperEvaluationLink.IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentNotice.Value.EvaluationHTMLHash.HasValue)));
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperEvaluationLink);
                MVCViewAnchorLink mprContractNoticeMapperQuestionnaireLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperQuestionnaire");
                mprContractNoticeMapperQuestionnaireLink.Controller = this;
                mprContractNoticeMapperQuestionnaireLink.CssClass = "AnchorLink";
                mprContractNoticeMapperQuestionnaireLink.Text = new StringValueWrapper(@"Questionnaire");
                mprContractNoticeMapperQuestionnaireLink.Href = new StringValueWrapper(@"#Questionnaire");
                // Shown when any of three cases holds: the invitation scope is not All; the user
                // has an opportunity dossier whose interest state is New; or the notice's
                // private-display flag is set and true. For example, scope All, no dossier and a
                // null private flag hides the link, while scope All with a New dossier shows it.
                // The null test on DisplayOnPrivateContractNotice comes before its .Value read,
                // and && short-circuits, so a null flag is never dereferenced.
                mprContractNoticeMapperQuestionnaireLink.IsVisible = new DelegateValueWrapper<bool?>(() => ((((object.Equals(AlneDex.Services.Community.Contracts.Tendering.InvitationScopeTypeDataContract.All, this.Model.CurrentNotice.Value.InvitationScope.Value.Value) == false) 
                                    || ((this.Model.HasOpportunityDossier.Value.Value == true) 
                                    && object.Equals(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.New, this.Model.OpportunityDossierInterestState.Value))) 
                                    || ((this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice != null) 
                                    && (this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice.Value == true)))));
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperQuestionnaireLink);
                MVCViewAnchorLink mprContractNoticeMapperContractsLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperContracts");
                mprContractNoticeMapperContractsLink.Controller = this;
                mprContractNoticeMapperContractsLink.CssClass = "AnchorLink";
                mprContractNoticeMapperContractsLink.Text = new StringValueWrapper(@"Contracts");
                mprContractNoticeMapperContractsLink.Href = new StringValueWrapper(@"#Contracts");
                // HasValue is checked before .Value, so a null value hides the Contracts link
                // instead of being read; only an explicit true shows it.
                mprContractNoticeMapperContractsLink.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CanManuallyCreatedContracts.Value.HasValue 
                                && (this.Model.CanManuallyCreatedContracts.Value.Value == true)));
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperContractsLink);
                MVCViewAnchorLink mprContractNoticeMapperContractDocumentsLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperContractDocuments");
                mprContractNoticeMapperContractDocumentsLink.Controller = this;
                mprContractNoticeMapperContractDocumentsLink.CssClass = "AnchorLink";
                mprContractNoticeMapperContractDocumentsLink.Text = new StringValueWrapper(@"Documentation");
                mprContractNoticeMapperContractDocumentsLink.Href = new StringValueWrapper(@"#ContractDocuments");
                // Documentation, Additional Info and Public Messages below also get no visibility
                // condition in this method.
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperContractDocumentsLink);
                MVCViewAnchorLink mprContractNoticeMapperAdditionalInfoLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperAdditionalInfo");
                mprContractNoticeMapperAdditionalInfoLink.Controller = this;
                mprContractNoticeMapperAdditionalInfoLink.CssClass = "AnchorLink";
                mprContractNoticeMapperAdditionalInfoLink.Text = new StringValueWrapper(@"Additional Info");
                mprContractNoticeMapperAdditionalInfoLink.Href = new StringValueWrapper(@"#AdditionalInfo");
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperAdditionalInfoLink);
                MVCViewAnchorLink mprContractNoticeMapperProcedurePublicMessagesLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperProcedurePublicMessages");
                mprContractNoticeMapperProcedurePublicMessagesLink.Controller = this;
                mprContractNoticeMapperProcedurePublicMessagesLink.CssClass = "AnchorLink";
                mprContractNoticeMapperProcedurePublicMessagesLink.Text = new StringValueWrapper(@"Public Messages");
                mprContractNoticeMapperProcedurePublicMessagesLink.Href = new StringValueWrapper(@"#ProcedurePublicMessages");
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperProcedurePublicMessagesLink);
                MVCViewAnchorLink mprContractNoticeMapperProcedureReceiptsLink = new MVCViewAnchorLink("BusinessLine.Tendering.ContractNoticeView.mprContractNoticeMapperProcedureReceipts");
                mprContractNoticeMapperProcedureReceiptsLink.Controller = this;
                mprContractNoticeMapperProcedureReceiptsLink.CssClass = "AnchorLink";
                mprContractNoticeMapperProcedureReceiptsLink.Text = new StringValueWrapper(@"Procedure Receipts");
                mprContractNoticeMapperProcedureReceiptsLink.Href = new StringValueWrapper(@"#ProcedureReceipts");
                // Same rule as the Questionnaire link without the invitation-scope case, so with
                // scope not All but no New dossier and no private flag, Questionnaire is shown
                // while Procedure Receipts is hidden.
                mprContractNoticeMapperProcedureReceiptsLink.IsVisible = new DelegateValueWrapper<bool?>(() => (((this.Model.HasOpportunityDossier.Value.Value == true) 
                                    && object.Equals(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.New, this.Model.OpportunityDossierInterestState.Value)) 
                                    || ((this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice != null) 
                                    && (this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice.Value == true))));
                _mprContractNoticeMapper._barlist.Add(mprContractNoticeMapperProcedureReceiptsLink);
            }
        }
        
        /// <summary>
        ///   Initializes the ContainerRow2 element
        ///   </summary>
        public virtual void InitializeContainerRow2Element()
        {
            // Once-only guard; the row and its single cell are built together on the first call.
            if ((_tblContainerTrRow2 == null))
            {
                // The row is stored in its field before its cell is initialized, so the cell's
                // ParentElement assignment picks up this row.
                this._tblContainerTrRow2 = new MVCViewTableRow(null);
                _tblContainerTrRow2.Controller = this;
                _tblContainerTrRow2.Id = "tblContainer_trRow2";
                // Links to whatever _tblContainer holds now; if the container table is still null,
                // the row keeps a null parent.
                _tblContainerTrRow2.ParentElement = _tblContainer;
                _tblContainerTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built first so a non-null cell is added to Cells.
                this.InitializeContainerRow2Cell1Element();
                _tblContainerTrRow2.Cells.Add(_tblContainerTrRow2TdCell1);
            }
        }
        
        /// <summary>
        ///   Initializes the ContainerRow2Cell1 element
        ///   </summary>
        public virtual void InitializeContainerRow2Cell1Element()
        {
            // Repeat calls return without change, keeping one cell and one form child.
            if ((_tblContainerTrRow2TdCell1 == null))
            {
                // Assigned before the form element is initialized, so a form that reads this field
                // as its parent finds the new cell.
                this._tblContainerTrRow2TdCell1 = new MVCViewTableCell(null);
                _tblContainerTrRow2TdCell1.Controller = this;
                _tblContainerTrRow2TdCell1.Id = "tblContainer_trRow2_tdCell1";
                _tblContainerTrRow2TdCell1.ParentElement = _tblContainerTrRow2;
                _tblContainerTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form element must exist before the Add below, otherwise the collection would
                // receive whatever the form field held, possibly null.
                this.InitializeContainerRow2Cell1FormElement();
                _tblContainerTrRow2TdCell1.ChildElements.Add(_tblContainerTrRow2TdCell1TblForm);
            }
        }
    }
}
