/*
 * Builds part of the award edit screen as a tree of view elements, creating each element lazily.
 * Each Initialize method acts only while its backing field is still null. It then builds the
 * element, reads its parent from another field, fills its children by calling further Initialize
 * methods and adding the fields they set, and registers the element by name with
 * AddViewElementInstance. The visibility rules are delegates that read the model each time they
 * are evaluated, not once at construction.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Office.Models;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Entity;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Documents;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts;
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {		
		/// <summary>
		/// Method used to initialize OpenPreliminaryReportEdit element 
		/// </summary>
		public virtual void InitializeOpenPreliminaryReportEditElement()
        {
             
           	// The null guard makes repeated calls harmless: the button and its click trigger are
           	// built and registered only once for the lifetime of the field.
           	if(this._btnOpenPreliminaryReportEdit == null)
            {
				// The parent is whatever _divPRHidden holds at this moment, so it is null if that
				// element has not been initialized yet.
				this._btnOpenPreliminaryReportEdit = new MVCViewButton(null){Controller = this, Id = "btnOpenPreliminaryReportEdit", ParentElement = _divPRHidden};
				this._btnOpenPreliminaryReportEdit.Text = new StringValueWrapper("")
								{};
				// Only a format wrapper carries values, which are serialized into the
				// data-sentencevalues attribute; with the plain StringValueWrapper assigned above,
				// the attribute is not written.
				if(this._btnOpenPreliminaryReportEdit.Text is StringFormatValueWrapper)
                {
                     var sentenceValues = new List<object>()
						{
						};
                    var stringFormatValue = this._btnOpenPreliminaryReportEdit.Text as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue.Values)
                    {
                   		// Each pair gets an empty key, and a value without HasValue becomes an
                   		// empty string, so values [x, missing] give
                   		// [{key:"",value:x},{key:"",value:""}].
                   		sentenceValues.Add(new {key = string.Empty, value = item.HasValue  ? item.Value : string.Empty});
                    }
                    this._btnOpenPreliminaryReportEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// The trigger is appended to the button's existing OnClick collection rather than
				// replacing it, so any handlers already present stay in place.
				var onclick = this._btnOpenPreliminaryReportEdit.OnClick;
				{
                    //Event:[OnClick] |EventArgs:[MVCViewElementOpenPageInModalDialogBoxTrigger] - Open a flow in a modal
                    var onClick1 = new MVCViewElementOpenPageInModalDialogBoxTrigger(){ModalDialogId = "PREditModal",
                         ScrollBar = false,
                         EscClose = false,
                         ModalClose = true,
                         ShowTitle = true,
                         IframeScrollBar = true,
                         AreaName = AREA_NAME,
                         ControllerName = "PreliminaryReportEdit",
                         ActionName = "Index",
                         Arguments = new MVCViewArgumentCollection(
                                new []
                                    {
                                        new MVCViewArgument() { Name =  "awardId", Value = base.Model.CurrentAward.Value.Id }, new MVCViewArgument() { Name =  "preliminaryReportTemplateId", Value = base.Model.PreliminaryReportTemplate.Value.Id }, new MVCViewArgument() { Name =  "documentId", Value = ((AwardModelGenerated)base.Model.CurrentAward.Value).PreliminarReportFinalDocumentId }
                                   })
                     };

                    // The awardId, preliminaryReportTemplateId and documentId arguments above are
                    // plain values read from the model when this method runs, not when the button
                    // is clicked; the callback URL points at this controller's
                    // ChangedPreliminarReport action for the current model key.
                    onClick1.CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "AwardEdit", "ChangedPreliminarReport");
					onclick.Add(onClick1);
					
					// Passes the button together with the PreliminaryReportEdit.Index action name
					// to the base class's service action configuration.
					base.GetServiceActionConfiguration(new List<string>(){ "PreliminaryReportEdit.Index" }, this._btnOpenPreliminaryReportEdit);
					// Registration comes last, so the instance stored under
					// "OpenPreliminaryReportEdit" already has its text, trigger and configuration.
					AddViewElementInstance("OpenPreliminaryReportEdit", this._btnOpenPreliminaryReportEdit);
				}
                
            }
        }
		/// <summary>
		/// Method used to initialize FinalReportSection element 
		/// </summary>
		public virtual void InitializeFinalReportSectionElement()
        {
             
           	if(this._fdsFinalReportSection == null)
            {
				// One wrapper is shared as help text, title and legend, so all three show the same
				// "Final Report" string.
				var staticHelpText1 = new StringValueWrapper("Final Report");
				
				this._fdsFinalReportSection = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsFinalReportSection"){Controller = this, Id = "fdsFinalReportSection", IsVisible = new DelegateValueWrapper<bool?>(delegate()
										{
											// The conditional returns "FinalReports has children"
											// only when the condition already requires it to have
											// none, so visibility reduces to the negated
											// condition. For example, a non-cancellation award in
											// state "Draft" with no final reports makes the
											// condition true and the section hidden. State
											// "Approved" makes the condition false, so the section
											// is shown.
											return (!object.Equals(base.Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.ProcedureCancellation) ||
                                    			!base.Model.CurrentAward.Value.PerformedLottery.IsVisible) &&
                                    		!( object.Equals(base.Model.CurrentAward.Value.State.Value, "Confirmed") ||
                                    			object.Equals(base.Model.CurrentAward.Value.State.Value, "Approved") ) &&
                                    		!( ( object.Equals(base.Model.CurrentAward.Value.State.Value, "Confirmed") ||
                                    			object.Equals(base.Model.CurrentAward.Value.State.Value, "Approved") )
                                    		 && base.Model.FinalReportDocuments.HasValue && base.Model.FinalReportDocuments.Value.ChildNodesCount > 0 ) &&
                                    		!(base.Model.FinalReports.HasValue && base.Model.FinalReports.Value.ChildNodesCount > 0) ?
												(base.Model.FinalReports.HasValue ? (base.Model.FinalReports.Value.ChildNodesCount > 0 ? true : false ) : false )
											:  true;
														
										}), ParentElement = _stpReports, HelpText = staticHelpText1, Title = staticHelpText1, Legend = staticHelpText1, SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsFinalReportSection.ScreenElementHelpText"};
				// The field was assigned before this point, so each child below receives a
				// non-null ParentElement; the order of the Add calls fixes the order of the
				// children in the collection.
				this._fdsFinalReportSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is created by its Initialize method first, because the following Add
				// reads the field that method sets.
				InitializeLotteryTableElement();
				this._fdsFinalReportSection.ChildElements.Add(_tblLotteryTable);
				InitializeFinalReportSectionBreak1Element();
				this._fdsFinalReportSection.ChildElements.Add(_fdsFinalReportSectionBrkBreak1);			
				InitializeFinalReportTemplateTableElement();
				this._fdsFinalReportSection.ChildElements.Add(_tblFinalReportTemplateTable);
				InitializeFinalReportDocumentTableElement();
				this._fdsFinalReportSection.ChildElements.Add(_tblFinalReportDocumentTable);			
				InitializeFinalReportSectionBReak3Element();
				this._fdsFinalReportSection.ChildElements.Add(_fdsFinalReportSectionBrkBReak3);
				InitializesentDocumentsLabelElement();
				this._fdsFinalReportSection.ChildElements.Add(_lblsentDocumentsLabel);
				InitializeFinalReportSectionBreakFinalDocsElement();
				this._fdsFinalReportSection.ChildElements.Add(_fdsFinalReportSectionBrkBreakFinalDocs);
				InitializeFinalReportHistoryTableElement();
				this._fdsFinalReportSection.ChildElements.Add(_tblFinalReportHistoryTable);
                // The fieldset is registered only after all eight children have been attached.
                AddViewElementInstance("FinalReportSection", this._fdsFinalReportSection);
                
            }
        }
		/// <summary>
		/// Method used to initialize LotteryTable element 
		/// </summary>
		public virtual void InitializeLotteryTableElement()
        {
             
           	// Same lazy guard; when called from the final report section this creates the table,
           	// while a second call returns without changes.
           	if(this._tblLotteryTable == null)
            {
				// Shown only for a ProcedureCancellation award whose PerformedLottery field is
				// visible, the same combination the section's first visibility clause checks.
				this._tblLotteryTable = new MVCViewTable(null){Controller = this, Id = "tblLotteryTable", CssClass = "Form", IsVisible = new DelegateValueWrapper<bool?>(delegate()
										{
											return base.Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.ProcedureCancellation && 
												base.Model.CurrentAward.Value.PerformedLottery.IsVisible;
														
										}), ParentElement = _fdsFinalReportSection};
				// The four lottery rows are added in display order: question, date, publication,
				// then participants list.
				this._tblLotteryTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLotteryQuestionRowElement();
				this._tblLotteryTable.ChildElements.Add(_trLotteryQuestionRow);			
				InitializeLotteryTableLotteryDateRowElement();
				this._tblLotteryTable.ChildElements.Add(_tblLotteryTableTrLotteryDateRow);			
				InitializeLotteryTableLotterPublicationRowElement();
				this._tblLotteryTable.ChildElements.Add(_tblLotteryTableTrLotterPublicationRow);			
				InitializeLotteryParticipantsListRowElement();
				this._tblLotteryTable.ChildElements.Add(_trLotteryParticipantsListRow);
                // Registered under "LotteryTable" once all four rows are attached.
                AddViewElementInstance("LotteryTable", this._tblLotteryTable);
                
            }
        }
		/// <summary>
		/// Method used to initialize LotteryQuestionRow element 
		/// </summary>
		public virtual void InitializeLotteryQuestionRowElement()
        {
             
           	// Runs before its cells are built, so each cell sees this row as its parent once the
           	// field is assigned.
           	if(this._trLotteryQuestionRow == null)
            {
				this._trLotteryQuestionRow = new MVCViewTableRow(null){Controller = this, Id = "trLotteryQuestionRow", ParentElement = _tblLotteryTable};
				// Rows hold their children in a Cells collection of table cells rather than in the
				// ChildElements collection used by tables and fieldsets.
				this._trLotteryQuestionRow.Cells = new MVCViewTableCellCollection();
				InitializeLotteryQuestionRowCell1Element();
				this._trLotteryQuestionRow.Cells.Add(_trLotteryQuestionRowTdCell1);
				InitializeLotteryQuestionRowCell2Element();
				this._trLotteryQuestionRow.Cells.Add(_trLotteryQuestionRowTdCell2);
				InitializeLotteryQuestionRowCell3Element();
				this._trLotteryQuestionRow.Cells.Add(_trLotteryQuestionRowTdCell3);
                // The row is registered after its three cells have been added in order.
                AddViewElementInstance("LotteryQuestionRow", this._trLotteryQuestionRow);
                
            }
        }
		/// <summary>
		/// Method used to initialize LotteryQuestionRowCell1 element 
		/// </summary>
		public virtual void InitializeLotteryQuestionRowCell1Element()
        {
             
           	if(this._trLotteryQuestionRowTdCell1 == null)
            {
				// The "Label" CSS class marks this as the caption cell; its only child is the
				// lottery question label built below.
				this._trLotteryQuestionRowTdCell1 = new MVCViewTableCell(null){Controller = this, Id = "trLotteryQuestionRow_tdCell1", CssClass = "Label", ParentElement = _trLotteryQuestionRow};
				this._trLotteryQuestionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLotteryQuestionLabelElement();
				this._trLotteryQuestionRowTdCell1.ChildElements.Add(_lblLotteryQuestionLabel);
                // Registered under "LotteryQuestionRowCell1" after the label has been added as its
                // single child.
                AddViewElementInstance("LotteryQuestionRowCell1", this._trLotteryQuestionRowTdCell1);
                
            }
        }
	}
}
