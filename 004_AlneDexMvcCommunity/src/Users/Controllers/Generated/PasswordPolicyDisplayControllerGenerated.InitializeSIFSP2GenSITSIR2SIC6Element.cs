/*
 * Builds, on demand, part of the view element tree for a password policy display. It covers a row
 * for the recovery attempts limit (a label cell and a numeric-box cell), a three-cell row for the
 * blocking period, and a lone validation cell. Each Initialize method creates its element only
 * when its backing field is null, so a repeated call neither rebuilds anything nor adds children
 * twice. A parent calls each child's initializer and then adds that child's field to its Cells or
 * ChildElements, and every child points back to its parent through ParentElement. The numeric box
 * reads the current policy's recovery attempts limit from Model and may tag that model node with
 * an identifier.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Modeling.Tree;
using Fenlalio.CommonLibrary.Common.CommonTypes;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Services.Client.Core;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using System.Web.Mvc;
using System.Web;
using System.Web.UI;
using single = System.Single;
using Fenlalio.CommonLibrary.Exceptions;
using semicolon = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
using System.ServiceModel;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Client;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions.Core;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.DTO;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Domain;
using Fenlalio.CommonLibrary.Session;
using Fenlalio.ReferenceData.Mvc.Client.Core;
using StarterSTSLib;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Class that represents the generated Controller for the Community.Users.PasswordPolicyDisplayController MVCController.
    ///  Do not change this file since it will be overwritten when the MVCController is recompiled. Extend the derived class PasswordPolicyDisplayController to customize.
    /// </summary>
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
    {
        /// <summary>
        /// Initializes the fdsSIFSP2GenSITSIR2SIC6 MVC Element
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC6Element()
        {
            // Creates only a bare cell with the Validation CSS class and no child collection. Its
            // parent is whatever _fdsSIFSP2GenTblSITTrSIR2 holds when this runs, so if that field
            // is still null the cell gets a null ParentElement.
            if (_fdsSIFSP2GenTblSITTrSIR2TdSIC6 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC6 = new MVCViewTableCell(null) {Controller=this, Id="fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC6", CssClass="Validation", ParentElement=_fdsSIFSP2GenTblSITTrSIR2,};
            }
        }
        /// <summary>
        /// Initializes the fdsSIFSP2GenSITSIR2NATTEMPTS MVC Element
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2NATTEMPTSElement()
        {
            // This guard means the row and both its cells are built once. A second call leaves
            // Cells untouched, which keeps the two cells from being added again.
            if (_fdsSIFSP2GenTblSITTrSIR2NATTEMPTS == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTS = new MVCViewTableRow(null) {Controller=this, Id="fdsSIFSP2Gen_tblSIT_trSIR2NATTEMPTS", ParentElement=_fdsSIFSP2GenTblSIT,};
                // Cells has to exist before the Add calls below. The order of the two Adds fixes
                // the column order: the label first, then the numeric box.
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTS.Cells = new MVCViewTableCellCollection();
                // Building the label cell first also creates the label, which the numeric box then
                // links to through AssociatedLabel.
                InitializeSIFSP2GenSITSIR2NATTEMPTSSIC4SIR2NATTEMPTSElement();
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTS.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS);
                // If this field cell were initialized before the label cell, the numeric box's
                // AssociatedLabel would be assigned null.
                InitializeSIFSP2GenSITSIR2NATTEMPTSSIC5SIR2NATTEMPTSElement();
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTS.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS);
            }
        }
        /// <summary>
        /// Initializes the fdsSIFSP2GenSITSIR2NATTEMPTSSIC4SIR2NATTEMPTS MVC Element
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2NATTEMPTSSIC4SIR2NATTEMPTSElement()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS = new MVCViewTableCell(null) {Controller=this, Id="fdsSIFSP2Gen_tblSIT_trSIR2NATTEMPTS_tdSIC4SIR2NATTEMPTS", CssClass="Label", ParentElement=_fdsSIFSP2GenTblSITTrSIR2NATTEMPTS,};
                // ChildElements is created here rather than by the constructor, so it must come
                // before the Add. The label field is added only after its initializer has set it.
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePasswordRecoveryNumberOfAttemptsGenElement();
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS.ChildElements.Add(_lblPasswordRecoveryNumberOfAttemptsGen);
            }
        }
        /// <summary>
        /// Initializes the PasswordRecoveryNumberOfAttemptsGen MVC Element
        /// </summary>
        public virtual void InitializePasswordRecoveryNumberOfAttemptsGenElement()
        {
            if (_lblPasswordRecoveryNumberOfAttemptsGen == null)
            {
                // One wrapper holds the caption and is reused for HelpText, Title and Text, so all
                // three show the same string.
                StringValueWrapper PasswordRecoveryNumberOfAttemptsGenElementLabelValueWrapper = new StringValueWrapper("Number of attempts:");
                // The constructor argument is the label's sentence code. AssociatedElementId
                // equals the Id given to the numeric box, which pairs the caption with that input.
                _lblPasswordRecoveryNumberOfAttemptsGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblPasswordRecoveryNumberOfAttemptsGen") {Controller=this, Id="lblPasswordRecoveryNumberOfAttemptsGen", ParentElement=_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS, HelpText=PasswordRecoveryNumberOfAttemptsGenElementLabelValueWrapper, Title=PasswordRecoveryNumberOfAttemptsGenElementLabelValueWrapper, Text=PasswordRecoveryNumberOfAttemptsGenElementLabelValueWrapper, AssociatedElementId="nbxPasswordRecoveryNumberOfAttempts",};
                // This block runs only when Text holds a StringFormatValueWrapper, the kind that
                // carries a list of Values.
                if (_lblPasswordRecoveryNumberOfAttemptsGen.Text is StringFormatValueWrapper)
                {
                    List<object> PasswordRecoveryNumberOfAttemptsGenElementSentenceValues = new List<object>();
                    StringFormatValueWrapper PasswordRecoveryNumberOfAttemptsGenElementStringFormatValueWrapper = _lblPasswordRecoveryNumberOfAttemptsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> s in PasswordRecoveryNumberOfAttemptsGenElementStringFormatValueWrapper.Values)
                    {
                        // Each value becomes an object with an empty dynamicId, and a value whose
                        // HasValue is false is written as an empty string. For values "3" and one
                        // unset value, the list is [{dynamicId:"", value:"3"}, {dynamicId:"",
                        // value:""}], which keeps one entry per position.
                        PasswordRecoveryNumberOfAttemptsGenElementSentenceValues.Add(new { dynamicId = string.Empty, value = (s.HasValue ? s.Value : string.Empty), });
                    }
                    // The list is serialized into the data-sentencevalues attribute in the same
                    // order as Values.
                    _lblPasswordRecoveryNumberOfAttemptsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(PasswordRecoveryNumberOfAttemptsGenElementSentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the fdsSIFSP2GenSITSIR2NATTEMPTSSIC5SIR2NATTEMPTS MVC Element
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2NATTEMPTSSIC5SIR2NATTEMPTSElement()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS = new MVCViewTableCell(null) {Controller=this, Id="fdsSIFSP2Gen_tblSIT_trSIR2NATTEMPTS_tdSIC5SIR2NATTEMPTS", CssClass="Field", ParentElement=_fdsSIFSP2GenTblSITTrSIR2NATTEMPTS,};
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The numeric box initializer reads Model.CurrentPasswordPolicy.Value, so the
                // model must be available before this cell is built.
                InitializePasswordRecoveryNumberOfAttemptsElement();
                _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS.ChildElements.Add(_nbxPasswordRecoveryNumberOfAttempts);
            }
        }
        /// <summary>
        /// Initializes the PasswordRecoveryNumberOfAttempts MVC Element
        /// </summary>
        public virtual void InitializePasswordRecoveryNumberOfAttemptsElement()
        {
            if (_nbxPasswordRecoveryNumberOfAttempts == null)
            {
                // This empty wrapper serves as both HelpText and Title for the box. The visible
                // caption comes from the separate label, not from here.
                StringValueWrapper PasswordRecoveryNumberOfAttemptsElementLabelValueWrapper = new StringValueWrapper(string.Empty);
                // Name differs from Id. The Id nbxPasswordRecoveryNumberOfAttempts is the value
                // that the label's AssociatedElementId and the node identifier's Name both refer
                // to.
                _nbxPasswordRecoveryNumberOfAttempts = new MvcViewNumericBox("Community.Users.PasswordPolicyDisplay.nbxPasswordRecoveryNumberOfAttempts") {Controller=this, Id="nbxPasswordRecoveryNumberOfAttempts", Name="PasswordRecoveryNumberOfAttempts", ValueNode=() =>
                {
                    // The delegate looks the limit up each time it is invoked, so it reflects
                    // later changes to Model, unlike the Value assigned once below.
                    return Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit;
                }
                , Width=new System.Web.UI.WebControls.Unit("250px"), ParentElement=_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS, HelpText=PasswordRecoveryNumberOfAttemptsElementLabelValueWrapper, Title=PasswordRecoveryNumberOfAttemptsElementLabelValueWrapper,};
                // Links the box back to its label. If the label has not been created yet, null is
                // assigned here.
                _nbxPasswordRecoveryNumberOfAttempts.AssociatedLabel = _lblPasswordRecoveryNumberOfAttemptsGen;
                // Sets an integer mask on the box.
                _nbxPasswordRecoveryNumberOfAttempts.MaskType = NumberDataMask.Integer;
                // Takes a snapshot of the limit at the moment the element is built.
                _nbxPasswordRecoveryNumberOfAttempts.Value = Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit;
                // The minimum is copied only when the limit exists and its MinValue is both
                // non-null and has a value; otherwise this method leaves the box's MinValue
                // unchanged. For example, a limit with MinValue 1 and no MaxValue sets only the
                // minimum.
                if (Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MinValue != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MinValue.HasValue)
                {
                    _nbxPasswordRecoveryNumberOfAttempts.MinValue = Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MinValue;
                }
                // The same three checks apply to the upper bound, independently of whether a
                // minimum was set.
                if (Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MaxValue != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MaxValue.HasValue)
                {
                    _nbxPasswordRecoveryNumberOfAttempts.MaxValue = Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MaxValue;
                }
                // Tagging happens only when the policy has a value, the limit object is not null
                // and IsEnabled is true. A disabled limit keeps whatever NodeId it already had.
                if (Model.CurrentPasswordPolicy.HasValue && !object.ReferenceEquals(Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit, null) && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.IsEnabled)
                {
                    // The identifier wraps the same model node it is then stored on.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit);
                    // These three values repeat the numeric box Id and the label's text and
                    // sentence code. This lets the model node be matched to this box and its
                    // caption.
                    nodeIdentifier.Name = "nbxPasswordRecoveryNumberOfAttempts";
                    nodeIdentifier.Label = new StringValueWrapper("Number of attempts:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblPasswordRecoveryNumberOfAttemptsGen");
                    // This changes the model object itself, so anything else that reads
                    // RecoveryAttemptsLimit sees the new NodeId.
                    Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Initializes the fdsSIFSP2GenSITSIR2BLOCKINGPERIOD MVC Element
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODElement()
        {
            // Follows the same once-only pattern as the attempts row, but with three cells: label,
            // field, and a third cell from InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC6Element.
            if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD = new MVCViewTableRow(null) {Controller=this, Id="fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD", ParentElement=_fdsSIFSP2GenTblSIT,};
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD.Cells = new MVCViewTableCellCollection();
                // Each Add follows its initializer, so the field is already set when it goes into
                // Cells, and the Add order gives the column order.
                InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC4BLOCKINGPERIODElement();
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD);
                InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodElement();
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod);
                // The third cell is added last, after the label and field cells.
                InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC6Element();
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC6);
            }
        }
        /// <summary>
        /// Initializes the fdsSIFSP2GenSITSIR2BLOCKINGPERIODSIC4BLOCKINGPERIOD MVC Element
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC4BLOCKINGPERIODElement()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD == null)
            {
                // A Label-class cell that holds only the blocking period caption.
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD = new MVCViewTableCell(null) {Controller=this, Id="fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD_tdSIC4BLOCKINGPERIOD", CssClass="Label", ParentElement=_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD,};
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePasswordRecoveryBlockingPeriodLabelGenElement();
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD.ChildElements.Add(_lblPasswordRecoveryBlockingPeriodLabelGen);
            }
        }
        /// <summary>
        /// Initializes the PasswordRecoveryBlockingPeriodLabelGen MVC Element
        /// </summary>
        public virtual void InitializePasswordRecoveryBlockingPeriodLabelGenElement()
        {
            // Built once; a later call leaves the existing label and its attributes as they are.
            if (_lblPasswordRecoveryBlockingPeriodLabelGen == null)
            {
                StringValueWrapper PasswordRecoveryBlockingPeriodLabelGenElementLabelValueWrapper = new StringValueWrapper("Blocking period:");
                // Same shape as the attempts label: one wrapper shared by HelpText, Title and
                // Text, with AssociatedElementId pointing at nbxPasswordRecoveryBlockingPeriod.
                _lblPasswordRecoveryBlockingPeriodLabelGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblPasswordRecoveryBlockingPeriodLabelGen") {Controller=this, Id="lblPasswordRecoveryBlockingPeriodLabelGen", ParentElement=_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD, HelpText=PasswordRecoveryBlockingPeriodLabelGenElementLabelValueWrapper, Title=PasswordRecoveryBlockingPeriodLabelGenElementLabelValueWrapper, Text=PasswordRecoveryBlockingPeriodLabelGenElementLabelValueWrapper, AssociatedElementId="nbxPasswordRecoveryBlockingPeriod",};
                // As with the attempts label, placeholder values go into data-sentencevalues only
                // when Text is a StringFormatValueWrapper.
                if (_lblPasswordRecoveryBlockingPeriodLabelGen.Text is StringFormatValueWrapper)
                {
                    List<object> PasswordRecoveryBlockingPeriodLabelGenElementSentenceValues = new List<object>();
                    StringFormatValueWrapper PasswordRecoveryBlockingPeriodLabelGenElementStringFormatValueWrapper = _lblPasswordRecoveryBlockingPeriodLabelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> s in PasswordRecoveryBlockingPeriodLabelGenElementStringFormatValueWrapper.Values)
                    {
                        // Unset values become empty strings, so each position in Values still
                        // yields exactly one entry.
                        PasswordRecoveryBlockingPeriodLabelGenElementSentenceValues.Add(new { dynamicId = string.Empty, value = (s.HasValue ? s.Value : string.Empty), });
                    }
                    _lblPasswordRecoveryBlockingPeriodLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(PasswordRecoveryBlockingPeriodLabelGenElementSentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the fdsSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriod MVC Element
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodElement()
        {
            // A Field-class cell for the blocking period. Unlike the attempts row, it holds a
            // nested element rather than the input itself.
            if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod = new MVCViewTableCell(null) {Controller=this, Id="fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD_tdSIC5PasswordRecoveryBlockingPeriod", CssClass="Field", ParentElement=_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD,};
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nested element is built by its own initializer first, so the field passed to
                // Add is already set.
                InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC5PasswordRecoveryBlockingPeriodSICT1PasswordRecoveryBlockingPeriodElement();
                _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod.ChildElements.Add(_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod);
            }
        }
    }
}
