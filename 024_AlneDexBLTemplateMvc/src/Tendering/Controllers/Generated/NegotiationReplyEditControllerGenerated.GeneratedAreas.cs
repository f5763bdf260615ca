/*
 * Builds, on first call, part of the view-element tree for the negotiation reply edit screen: the
 * "General Info" wizard step, then the opportunity dossier field set inside it, that set's form
 * table and the table's first row. Each Initialize method checks its backing field for null, so a
 * later call leaves the built element alone. A parent assigns its own field first, then calls each
 * child's initializer and adds the field that initializer filled. Each element is registered
 * through AddViewElementInstance under a key. The step also loads five model properties into its
 * RealStep, filling in empty step names from a translation.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Common.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.References;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts.Core;
    
    /// <summary>
    /// Generated controller for Procedure Document 'NegotiationReply'.
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {
        
        #region Generated Areas
        
        #region General Info
        
        /// <summary>
        /// Initializes the 'GeneralInfo' element view element.
        /// </summary>
        public virtual void InitializeGeneralInfoElement()
        {
            // The null check means the step, its children, its label and its step-manager entry
            // are built and registered only once per controller instance.
            if (this._stpGeneralInfo == null) { 
                // One wrapper instance is shared by HelpText and Title, so both start from the
                // same empty text.
                StringValueWrapper currentEmptyTextValueWrapper = new StringValueWrapper("");
                NegotiationReplyEditControllerGenerated currentController = this;
                
                MVCViewStep tempVar = new MVCViewStep("BusinessLine.Tendering.NegotiationReplyEdit.stpGeneralInfo");
                tempVar.Controller = this;
                tempVar.Id = "stpGeneralInfo";
                // This only reads the step-place field, so the step place must be built before
                // this method runs for the step to get a real parent.
                tempVar.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                tempVar.HelpText = currentEmptyTextValueWrapper;
                tempVar.Title = currentEmptyTextValueWrapper;
                tempVar.IsLocked = false;
                tempVar.Printable = true;
                // The field is set before any child is built because the child initializers read
                // _stpGeneralInfo as their ParentElement.
                currentController._stpGeneralInfo = tempVar;
                // A click posts back by Ajax to StepManagerGoToStep with "stpGeneralInfo" as its
                // argument, so the server is told which step to open; the form is submitted and
                // not blocked.
                this._stpGeneralInfo.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = ("StepManagerGoToStep"), UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpGeneralInfo") });
                // IsLocked was set to false just above, so in this method each of these four
                // checks passes and the field sets are added in this order. Each initializer must
                // fill its field before the Add reads it.
                if (this._stpGeneralInfo.IsLocked == false) { this.InitializeOpportunityDossierSectionP2GenElement(); this._stpGeneralInfo.ChildElements.Add(this._fdsOpportunityDossierSectionP2Gen); }
                if (this._stpGeneralInfo.IsLocked == false) { this.InitializeNegotiationInfoP2GenElement(); this._stpGeneralInfo.ChildElements.Add(this._fdsNegotiationInfoP2Gen); }
                if (this._stpGeneralInfo.IsLocked == false) { this.InitializeReplyingAuthorityP2GenElement(); this._stpGeneralInfo.ChildElements.Add(this._fdsReplyingAuthorityP2Gen); }
                if (this._stpGeneralInfo.IsLocked == false) { this.InitializeReplyNotesP2GenElement(); this._stpGeneralInfo.ChildElements.Add(this._fdsReplyNotesP2Gen); }
                MVCViewStep currentViewElement = this._stpGeneralInfo;
                {
                    // The label reuses the step's screen code and becomes the step's associated
                    // label, not one of its child elements.
                    MVCViewLabel newViewElement = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.stpGeneralInfo");
                    newViewElement.Id = "GeneralInfoLabel";
                    newViewElement.Controller = this;
                    newViewElement.Text = new StringValueWrapper("Reply Negotiation Envelope Info");
                    currentViewElement.AssociatedLabel = newViewElement;
                }
                // The step is handed to the step manager only after its children and label are
                // attached.
                this._stpmStepManager.AddStep(this._stpGeneralInfo);
                if (this._stpGeneralInfo.IsLocked == false) { 
                    // Clearing first leaves RealStep with only the five nodes added below.
                    this._stpGeneralInfo.RealStep.ClearNodes();
                    // For each of the five properties, an empty or null StepName is replaced by
                    // the translated step label, with "Reply Negotiation Envelope Info" as the
                    // default, and a non-empty name is kept. For example, a null
                    // Reference.StepName takes the translation, while "Main" stays "Main".
                    // CurrentNegotiationReply.Value must be non-null here, or this read throws.
                    if (String.IsNullOrEmpty(this.Model.CurrentNegotiationReply.Value.Reference.StepName)) { 
                        TranslatorValueWrapper translation = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.BasicLabel, DefaultValue = new StringValueWrapper("Reply Negotiation Envelope Info") };
                        this.Model.CurrentNegotiationReply.Value.Reference.StepName = translation.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentNegotiationReply.Value.Reference);
                    // Same fill-if-empty rule as above, applied to Name before it is added as a
                    // node.
                    if (String.IsNullOrEmpty(this.Model.CurrentNegotiationReply.Value.Name.StepName)) { 
                        TranslatorValueWrapper translation = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.BasicLabel, DefaultValue = new StringValueWrapper("Reply Negotiation Envelope Info") };
                        this.Model.CurrentNegotiationReply.Value.Name.StepName = translation.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentNegotiationReply.Value.Name);
                    // Same rule for ReplyValidityTerm; node order follows the order of these
                    // blocks.
                    if (String.IsNullOrEmpty(this.Model.CurrentNegotiationReply.Value.ReplyValidityTerm.StepName)) { 
                        TranslatorValueWrapper translation = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.BasicLabel, DefaultValue = new StringValueWrapper("Reply Negotiation Envelope Info") };
                        this.Model.CurrentNegotiationReply.Value.ReplyValidityTerm.StepName = translation.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentNegotiationReply.Value.ReplyValidityTerm);
                    // Same rule for ReplyValidityTermType.
                    if (String.IsNullOrEmpty(this.Model.CurrentNegotiationReply.Value.ReplyValidityTermType.StepName)) { 
                        TranslatorValueWrapper translation = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.BasicLabel, DefaultValue = new StringValueWrapper("Reply Negotiation Envelope Info") };
                        this.Model.CurrentNegotiationReply.Value.ReplyValidityTermType.StepName = translation.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentNegotiationReply.Value.ReplyValidityTermType);
                    // Same rule for ReplyNotes, the last node added.
                    if (String.IsNullOrEmpty(this.Model.CurrentNegotiationReply.Value.ReplyNotes.StepName)) { 
                        TranslatorValueWrapper translation = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.BasicLabel, DefaultValue = new StringValueWrapper("Reply Negotiation Envelope Info") };
                        this.Model.CurrentNegotiationReply.Value.ReplyNotes.StepName = translation.Value;
                    }
                    this._stpGeneralInfo.RealStep.AddNode(this.Model.CurrentNegotiationReply.Value.ReplyNotes);
                }
                // The step and its action key are passed in before the resource flags are read on
                // the next line.
                this.GetServiceActionConfiguration(new[] { "NegotiationReplyEdit.StepManagerGoToStep.GeneralInfo" }, this._stpGeneralInfo);
                // Comparing with true also treats a null flag as false. A disabled or hidden step
                // is marked StepOver in the model's step list, looked up by the same
                // "stpGeneralInfo" id set above.
                if (this._stpGeneralInfo.DisableByResource == true || this._stpGeneralInfo.InvisibleByResource == true) { this.Model.StepManager.GetStepById("stpGeneralInfo").StepOver = true; }
                // The registration key "GeneralInfo" differs from the element Id "stpGeneralInfo".
                this.AddViewElementInstance("GeneralInfo", this._stpGeneralInfo);
            }
        }
        
        #region Opportunity Dossier
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2Gen' element view element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenElement()
        {
            // Built once. It is normally reached from the step initializer after _stpGeneralInfo
            // is set, which this method reads as the parent.
            if (this._fdsOpportunityDossierSectionP2Gen == null) { 
                // One wrapper holding "Opportunity Dossier" serves as help text, title and legend.
                StringValueWrapper currentValueWrapper = new StringValueWrapper("Opportunity Dossier");
                NegotiationReplyEditControllerGenerated currentController = this;
                
                MVCViewFieldSet tempVar = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationReplyEdit.fdsOpportunityDossierSectionP2Gen");
                tempVar.Controller = this;
                tempVar.Id = "fdsOpportunityDossierSectionP2Gen";
                tempVar.ParentElement = this._stpGeneralInfo;
                tempVar.HelpText = currentValueWrapper;
                tempVar.Title = currentValueWrapper;
                tempVar.Legend = currentValueWrapper;
                // Help text also carries a sentence code, which follows the screen code with
                // ".ScreenElementHelpText" added.
                tempVar.SentenceCode = "BusinessLine.Tendering.NegotiationReplyEdit.fdsOpportunityDossierSectionP2Gen.ScreenElementHelpText";
                currentController._fdsOpportunityDossierSectionP2Gen = tempVar;
                // A fresh collection replaces ChildElements before the table is added, so the
                // field set holds just the table.
                this._fdsOpportunityDossierSectionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierElement();
                this._fdsOpportunityDossierSectionP2Gen.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier);
                this.AddViewElementInstance("OpportunityDossierSectionP2Gen", this._fdsOpportunityDossierSectionP2Gen);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossier' element view element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierElement()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier == null) { 
                NegotiationReplyEditControllerGenerated currentController = this;
                
                // The cast to string picks the string constructor overload for a null argument.
                // The table gets no screen code, unlike the step and the field set.
                MVCViewTable tempVar = new MVCViewTable((string)null);
                tempVar.Controller = this;
                // Ids join the parent field set's id and the table's name with an underscore; rows
                // extend this as "..._trRow1".
                tempVar.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier";
                tempVar.CssClass = "Form";
                tempVar.ParentElement = this._fdsOpportunityDossierSectionP2Gen;
                currentController._fdsOpportunityDossierSectionP2GenTblOpportunityDossier = tempVar;
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows 1 to 7 are each built and then appended, so they sit in the table in that
                // order.
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow3Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7);
                // The table is registered after all seven rows are attached.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossier", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow1' element view element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Element()
        {
            // Built once; the parent table must already be assigned, since it is read as this
            // row's ParentElement.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1 == null) { 
                NegotiationReplyEditControllerGenerated currentController = this;
                
                // Null screen code again; the cast selects the string overload.
                MVCViewTableRow tempVar = new MVCViewTableRow((string)null);
                tempVar.Controller = this;
                tempVar.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow1";
                tempVar.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier;
                currentController._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1 = tempVar;
                // A row keeps its children in Cells, a cell collection, not in ChildElements. It
                // gets a fresh collection before three cells are added.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1.Cells = new MVCViewTableCellCollection();
                // Cells 1 to 3 are each built and then appended in order; each initializer must
                // set its field before that Add reads it.
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell1Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell2Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell3Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell3);
                // The row is registered with its three cells in place.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow1", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1);
            }
        }
        #endregion
        
        #endregion
        
        #endregion
    }
} // End of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.
