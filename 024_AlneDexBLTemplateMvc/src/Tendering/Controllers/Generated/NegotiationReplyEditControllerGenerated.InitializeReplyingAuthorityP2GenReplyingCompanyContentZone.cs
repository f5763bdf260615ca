/*
 * Builds, on demand, part of the view-element tree for a negotiation reply edit screen. It covers
 * a content zone that renders a company business card, a "Reply Notes" field set, and a
 * questionnaire step. The field set nests a one-row, one-cell table holding a text area for the
 * reply notes, and the step hosts an included data-sheet view. Each initializer builds its element
 * only while the backing field is null, so repeated calls reuse it. A parent assigns its own field
 * first and then calls the child's initializer, so the child's ParentElement points at the parent;
 * calling a child initializer first would leave that reference null.
 */
using System;
using System.Collections.Concurrent;
using System.Security;
using System.IO.Compression;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ServiceAction;
using Fenlalio.CommonLibrary.Security;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;

using AlneDex.Mvc.Marketplace;

using AlneDex.Services.Community.Contracts;

using AlneDex.Services.Marketplace.Contracts;



using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;



using AlneDex.CommonBusiness.Mvc;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
 /// <summary>
 /// NegotiationReplyEdit generated controller base - All UI elements are defined here, 
 ///  This item  must not be modified manually. 
 /// </summary>
 public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<Models.NegotiationReplyEditModel>
 {
  /// <summary>
  /// Initializes the ReplyingAuthorityP2GenReplyingCompanyContentZone element.
  /// </summary>
  public virtual void InitializeReplyingAuthorityP2GenReplyingCompanyContentZoneElement()
  {
   // The null guard means the zone is built once per controller instance.
   // _fdsReplyingAuthorityP2Gen must already be set, or the zone's ParentElement is null.
   if (_fdsReplyingAuthorityP2GenCtzReplyingCompanyContentZone == null)
   {
    /// **************** ReplyingAuthorityP2GenReplyingCompanyContentZone ********** ///
    _fdsReplyingAuthorityP2GenCtzReplyingCompanyContentZone = new MVCViewContentZone()
    {
     Controller = this, 
     Id = "fdsReplyingAuthorityP2Gen_ctzReplyingCompanyContentZone", 
     ParentElement = _fdsReplyingAuthorityP2Gen, 
     Mode = ContentZoneModeEnum.RenderAutomatically, 
     MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
     ActionName = "BusinessCard", 

     Arguments = new MVCViewArgumentCollection 
     {
      new MVCViewArgument { Name = "code", Value = this.Model.SupplierEntityCode }, 
      new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, /// Current User Language Code.
      new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } /// Current User Culture Code.
     }
    }; 
    // The arguments were evaluated when the zone was built, so the supplier code, language and
    // culture are those at first initialization. The guard stops later calls from refreshing them.
    GetServiceActionConfiguration(new string[]{"CompanyBusinessCard.BusinessCard"}, _fdsReplyingAuthorityP2GenCtzReplyingCompanyContentZone); 
    // The element is registered under this name, which differs from its Id
    // "fdsReplyingAuthorityP2Gen_ctzReplyingCompanyContentZone".
    AddViewElementInstance("ReplyingAuthorityP2GenReplyingCompanyContentZone", _fdsReplyingAuthorityP2GenCtzReplyingCompanyContentZone); 
   }
  }
  /// <summary>
  /// Initializes the ReplyNotesP2Gen element.
  /// </summary>
  public virtual void InitializeReplyNotesP2GenElement()
  {
   if (_fdsReplyNotesP2Gen == null)
   {
    /// **************** ReplyNotesP2Gen ********** ///
    var SharedValue1 = new StringValueWrapper("Reply Notes");
    // One SharedValue1 instance is used for the help text, title and legend, so all three hold the
    // same wrapper object.
    _fdsReplyNotesP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationReplyEdit.fdsReplyNotesP2Gen")
    {
     Controller = this, 
     Id = "fdsReplyNotesP2Gen", 
     ParentElement = _stpGeneralInfo, 
     HelpText = SharedValue1, 
     Title = SharedValue1, 
     Legend = SharedValue1, 
     SentenceCode = "BusinessLine.Tendering.NegotiationReplyEdit.fdsReplyNotesP2Gen.ScreenElementHelpText"
    }; 
    // The collection must exist before the Add two lines down, or that call has nothing to add to.
    _fdsReplyNotesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
    // The child table is built after _fdsReplyNotesP2Gen is assigned, so its ParentElement refers
    // to this field set rather than null.
    InitializeReplyNotesP2GenReplyNotesElement(); 
    // The field is read after the initializer has run, so a freshly built table is added, never a
    // null.
    _fdsReplyNotesP2Gen.ChildElements.Add(_fdsReplyNotesP2GenTblReplyNotes); 
    AddViewElementInstance("ReplyNotesP2Gen", _fdsReplyNotesP2Gen); 
   }
  }
  /// <summary>
  /// Initializes the ReplyNotesP2GenReplyNotes element.
  /// </summary>
  public virtual void InitializeReplyNotesP2GenReplyNotesElement()
  {
   if (_fdsReplyNotesP2GenTblReplyNotes == null)
   {
    /// **************** ReplyNotesP2GenReplyNotes ********** ///
    _fdsReplyNotesP2GenTblReplyNotes = new MVCViewTable()
    {
     Controller = this, 
     Id = "fdsReplyNotesP2Gen_tblReplyNotes", 
     CssClass = "Form", 
     ParentElement = _fdsReplyNotesP2Gen
    }; 
    // The table's children start as an empty collection, and its single row is appended only after
    // that row is built.
    _fdsReplyNotesP2GenTblReplyNotes.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
    InitializeReplyNotesP2GenReplyNotesRow1Element(); 
    _fdsReplyNotesP2GenTblReplyNotes.ChildElements.Add(_fdsReplyNotesP2GenTblReplyNotesTrRow1); 
    // Each level registers itself only after its children are attached, so the table is registered
    // fully populated.
    AddViewElementInstance("ReplyNotesP2GenReplyNotes", _fdsReplyNotesP2GenTblReplyNotes); 
   }
  }
  /// <summary>
  /// Initializes the ReplyNotesP2GenReplyNotesRow1 element.
  /// </summary>
  public virtual void InitializeReplyNotesP2GenReplyNotesRow1Element()
  {
   if (_fdsReplyNotesP2GenTblReplyNotesTrRow1 == null)
   {
    /// **************** ReplyNotesP2GenReplyNotesRow1 ********** ///
    _fdsReplyNotesP2GenTblReplyNotesTrRow1 = new MVCViewTableRow()
    {
     Controller = this, 
     Id = "fdsReplyNotesP2Gen_tblReplyNotes_trRow1", 
     ParentElement = _fdsReplyNotesP2GenTblReplyNotes
    }; 
    // Rows keep their children in Cells, not ChildElements, so the cell is added through this
    // separate collection.
    _fdsReplyNotesP2GenTblReplyNotesTrRow1.Cells = new MVCViewTableCellCollection(); 
    // The cell initializer runs with _fdsReplyNotesP2GenTblReplyNotesTrRow1 already set, giving
    // the cell a non-null parent.
    InitializeReplyNotesP2GenReplyNotesRow1Cell1Element(); 
    _fdsReplyNotesP2GenTblReplyNotesTrRow1.Cells.Add(_fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1); 
    AddViewElementInstance("ReplyNotesP2GenReplyNotesRow1", _fdsReplyNotesP2GenTblReplyNotesTrRow1); 
   }
  }
  /// <summary>
  /// Initializes the ReplyNotesP2GenReplyNotesRow1Cell1 element.
  /// </summary>
  public virtual void InitializeReplyNotesP2GenReplyNotesRow1Cell1Element()
  {
   if (_fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1 == null)
   {
    /// **************** ReplyNotesP2GenReplyNotesRow1Cell1 ********** ///
    _fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1 = new MVCViewTableCell()
    {
     Controller = this, 
     Id = "fdsReplyNotesP2Gen_tblReplyNotes_trRow1_tdCell1", 
     ParentElement = _fdsReplyNotesP2GenTblReplyNotesTrRow1
    }; 
    // The cell holds only the notes text area, attached below once it exists.
    _fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
    InitializeReplyNotesGenElement(); 
    _fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1.ChildElements.Add(_txaReplyNotesGen); 
    AddViewElementInstance("ReplyNotesP2GenReplyNotesRow1Cell1", _fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1); 
   }
  }
  /// <summary>
  /// Initializes the ReplyNotesGen element.
  /// </summary>
  public virtual void InitializeReplyNotesGenElement()
  {
   if (_txaReplyNotesGen == null)
   {
    /// **************** ReplyNotesGen ********** ///
    var SharedValue2 = new StringValueWrapper(String.Empty);
    // ValueNode is a lambda, so the notes node is re-read each time it is invoked. Value is read
    // once here, at construction.
    _txaReplyNotesGen = new MVCViewTextArea("BusinessLine.Tendering.NegotiationReplyEdit.txaReplyNotesGen")
    {
     Controller = this, 
     Id = "txaReplyNotesGen", 
     Name = "txaReplyNotesGen", 

     ValueNode = () => Model.CurrentNegotiationReply.Value.ReplyNotes, 

     ParentElement = _fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1, 
     HelpText = SharedValue2, 
     Title = SharedValue2, 

     Value = Model.CurrentNegotiationReply.Value.ReplyNotes
    }; 
    // The notes node is tagged only when the reply exists, its notes node is non-null and that
    // node is enabled. Otherwise its NodeId is left untouched.
    if (Model.CurrentNegotiationReply.HasValue && 
     Model.CurrentNegotiationReply.Value.ReplyNotes != null && 
     Model.CurrentNegotiationReply.Value.ReplyNotes.IsEnabled)
    {
     var sender = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationReply.Value.ReplyNotes); 
     // The identifier carries the text area's name, "txaReplyNotesGen", so the model node is
     // linked to this element by name.
     sender.Name = _txaReplyNotesGen.Name; 
     Model.CurrentNegotiationReply.Value.ReplyNotes.NodeId = sender; 
    } 
    AddViewElementInstance("ReplyNotesGen", _txaReplyNotesGen); 
   }
  }
  /// <summary>
  /// Initializes the QuestionnaireStep element.
  /// </summary>
  public virtual void InitializeQuestionnaireStepElement()
  {
   if (_stpQuestionnaireStep == null)
   {
    /// **************** QuestionnaireStep ********** ///
    var SharedValue3 = new StringValueWrapper(String.Empty);
    // The parent is the step placeholder of the main form, so that element must be initialized
    // before this step.
    _stpQuestionnaireStep = new MVCViewStep("BusinessLine.Tendering.NegotiationReplyEdit.stpQuestionnaireStep")
    {
     Controller = this, 
     Id = "stpQuestionnaireStep", 
     ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, 
     HelpText = SharedValue3, 
     Title = SharedValue3, 

     IsLocked = false, 

     Printable = true
    }; 

    // Clicking the step posts via Ajax to StepManagerGoToStep, passing the step Id as the command
    // argument.
    _stpQuestionnaireStep.OnClick.Add(new MVCViewElementPostBackTrigger
    {
     AreaName = AreaName,
     ControllerName = ControllerName,
     BypassFormSubmit = false,
     ActionName = "StepManagerGoToStep",
     UseAjax = true,
     BlockForm = false,
     CommandArguments = new StringValueWrapper("stpQuestionnaireStep")
    });
    // IsLocked is set to false just above, so as written the questionnaire include is always
    // built. If it became true, the include is skipped and so is the node clearing further down.
    if (!_stpQuestionnaireStep.IsLocked)
    {
     InitializeQuestionnaireElement(); 
     _stpQuestionnaireStep.ChildElements.Add(_incQuestionnaire); 
    }
    _stpQuestionnaireStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.stpQuestionnaireStep")
    {
     Id = "QuestionnaireLabel",
     Controller = this,
     Text = new StringValueWrapper("Questionnaire")
    }; 
    // The step is handed to the step manager only after its label is attached.
    _stpmStepManager.AddStep(_stpQuestionnaireStep); 
    if (!_stpQuestionnaireStep.IsLocked)
    {
     // This runs after AddStep and under the same unlocked condition that added the include.
     _stpQuestionnaireStep.RealStep.ClearNodes(); 
    }
    // The resource configuration is applied to the step before its DisableByResource and
    // InvisibleByResource flags are checked below.
    GetServiceActionConfiguration(new string[]{"NegotiationReplyEdit.StepManagerGoToStep.Questionnaire"}, _stpQuestionnaireStep); 
    // These flags are compared with == true, so a null counts as neither disabled nor invisible.
    if (_stpQuestionnaireStep.DisableByResource == true || _stpQuestionnaireStep.InvisibleByResource == true)
    {
     // The lookup uses the same string as the step's Id. If the element is hidden or disabled by
     // resource, the model step is marked StepOver.
     Model.StepManager.GetStepById("stpQuestionnaireStep").StepOver = true; 
    }
    AddViewElementInstance("QuestionnaireStep", _stpQuestionnaireStep); 
   }
  }
  /// <summary>
  /// Initializes the Questionnaire element.
  /// </summary>
  public virtual void InitializeQuestionnaireElement()
  {
   // The include's empty constructor string and RenderElementId "MainFormDataSheet" point it at
   // the data-sheet view, rendered inside the questionnaire step.
   if (_incQuestionnaire == null)
   {
    /// **************** Questionnaire ********** ///
    _incQuestionnaire = new MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, Models.NegotiationReplyEditModel>("")
    {
     Controller = this, 
     Id = "incQuestionnaire", 
     Name = "incQuestionnaire", 
     ParentElement = _stpQuestionnaireStep, 

     RenderElementId = "MainFormDataSheet"
    }; 
    // The creator receives the current NegotiationReplyEditModel so the included data sheet can
    // build its DataSheetManagerModel from it.
    _incQuestionnaire.ModelCreator = new NegotiationReplyEditQuestionnaireModelCreator(Model); 
    AddViewElementInstance("Questionnaire", _incQuestionnaire); 
   }
  }
 }
}
