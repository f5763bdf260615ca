/*
 * Builds, on first request, part of the reply analysis edit page's view element tree: a replies
 * div holding a bold "See Reply:" label and a context menu, a mapper div whose navigation bar has
 * four anchor links, and a table row that shows a canceled-reply panel only when the current reply
 * was invalidated by an amendment. Each initializer creates its element only while the backing
 * field is null, then sets Controller, Id, CSS class and ParentElement. Container initializers
 * then create an empty child or cell collection, call each child's initializer and add the child
 * field to that collection. Every element is registered by name through AddViewElementInstance.
 * Because ParentElement is copied from a field at creation time, a child initializer called before
 * its parent leaves ParentElement null, and the null guard then stops the parent's later call from
 * fixing it.
 */
#region Imports

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Enterprise;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Base Class

    /// <summary>
    /// Auto-generated class, contains constructors and view element initializers. Do not modify it. Children class is meant for adding custom code
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        #region ViewElement Initializers
        /// <summary>
        /// Creates the replies action div inside the content cell, with extra bottom padding from
        /// its second CSS class, and fills it with the label and then the context menu, in that
        /// order.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1RepliesElement()
        {
            // The null guard makes repeat calls no-ops, so the div is built and registered at most
            // once per controller instance, and a subclass can pre-assign the field to replace it.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies = new MVCViewDiv() 
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_divReplies",
                    CssClass = "WorkspaceDetailActions PaddingBottom10",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
                };
					
				// The collection is created after the div field is assigned and before the child
				// initializers run, so the Adds below have somewhere to go and each child already
				// sees its parent.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is initialized only after the div exists, which lets its ParentElement
                // point at this div. If the label field was already set, the existing instance is
                // added unchanged.
                InitializeSeeReplyElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies.ChildElements.Add(_lblSeeReply);

                InitializeRepliesContextMenuElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies.ChildElements.Add(_cmRepliesContextMenu);
				
				// Registers the finished div, with its children attached, under its element name.
				AddViewElementInstance( "MainFormMainTableRow2Cell1ContentRow1Cell1Replies", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies);
            }
        }
        /// <summary>
        /// Builds the bold "See Reply:" label, passing a resource key to the constructor. The
        /// label's parent is the replies div, so that div must be assigned first.
        /// </summary>
        public virtual void InitializeSeeReplyElement()
        {
            if (_lblSeeReply == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three start
                // with the same default text.
                StringValueWrapper _lblSeeReply_Value = new StringValueWrapper("See Reply:");
				this._lblSeeReply = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblSeeReply") 
                {
                    Controller = this,
                    Id = "lblSeeReply",
                    CssClass = "Bold",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies,
                    HelpText = _lblSeeReply_Value,
                    Title = _lblSeeReply_Value,
                    Text = _lblSeeReply_Value,
                };
					
				// This branch runs only when the label text is a format wrapper. In that case each
				// format value becomes an object with an empty Type and the value's text, or an
				// empty string when the value has none.
				if (_lblSeeReply.Text is StringFormatValueWrapper)                                                                                     
                {
                    var wrappersList = new List<object>();
                    var wrapperValue = _lblSeeReply.Text as StringFormatValueWrapper; 
                                      
                    // For example, values "5" and an empty one give two entries: Type "" with
                    // Value "5", and Type "" with Value "".
                    foreach (var value in wrapperValue.Values)
                    {                
                        wrappersList.Add(new 
                        {
                            Type = string.Empty, 
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                                   
                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues on the label.
                    _lblSeeReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappersList);
                }

				// The label is registered whether or not the attribute was added.
				AddViewElementInstance( "SeeReply", _lblSeeReply);
            }
		}
        /// <summary>
        /// Creates the replies context menu with no items of its own here. Its parent is the
        /// replies div, so that div must exist first.
        /// </summary>
        public virtual void InitializeRepliesContextMenuElement()
        {
            if (_cmRepliesContextMenu == null)
            {
                this._cmRepliesContextMenu = new MVCViewContextMenu() 
                {
                    Controller = this,
                    Id = "cmRepliesContextMenu",
                    CssClass = "ContextMenuButton_4",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies,
                };
					
				AddViewElementInstance( "RepliesContextMenu", _cmRepliesContextMenu);
            }
        }
        /// <summary>
        /// Creates the mapper div in the same content cell as the replies div and places the reply
        /// analysis mapper inside it as the div's only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1DivMapperElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper == null)
            {
                // The div uses the same base CSS class as the replies div but without the extra
                // bottom padding.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper = new MVCViewDiv() 
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_divDivMapper",
                    CssClass = "WorkspaceDetailActions",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
                };
					
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeReplyAnalysisMapperElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper.ChildElements.Add(_mprReplyAnalysisMapper);
				
				AddViewElementInstance( "MainFormMainTableRow2Cell1ContentRow1Cell1DivMapper", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper);
            }
        }
        /// <summary>
        /// Builds the mapper, a navigation bar of anchor links plus a top anchor. Its help text and
        /// title start empty, and no Text is set.
        /// </summary>
        public virtual void InitializeReplyAnalysisMapperElement()
        {
            if (_mprReplyAnalysisMapper == null)
            {
                StringValueWrapper _mprReplyAnalysisMapper_Value = new StringValueWrapper("");
				this._mprReplyAnalysisMapper = new MVCViewMapper("BusinessLine.Tendering.ReplyAnalysisEdit.mprReplyAnalysisMapperEvaluationMap") 
                {
                    Controller = this,
                    Id = "mprReplyAnalysisMapper",
                    CssClass = "MapperContainer",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper,
                    HelpText = _mprReplyAnalysisMapper_Value,
                    Title = _mprReplyAnalysisMapper_Value,
                };
					
				// Assigning a fresh list discards any earlier bar entries. The four links are
				// added in list order: General Information, Questionnaire, Attachments,
				// Evaluation.
				_mprReplyAnalysisMapper._barlist = new List<MVCViewAnchorLink>();
                // The top anchor is named "Top" and reuses the mapper's Id and CSS class. Unlike
                // the other elements here, it gets no Controller and is not registered by name.
                StringValueWrapper topAnchor_Name_Value = new StringValueWrapper();
                topAnchor_Name_Value.Value = "Top";
                MVCViewAnchor topAnchor_Name = new MVCViewAnchor() 
                {
                    Id = "ReplyAnalysisMapper",
                    CssClass = "MapperContainer",
                    Name = topAnchor_Name_Value,
                };
                _mprReplyAnalysisMapper.TopAnchor = topAnchor_Name;

                // Each link pairs a ReferedId with an Href fragment and its own resource key. In
                // this first link the ReferedId "Container" and the Href "#RequestSummary" use
                // different words, while the other three use the same word for both.
                StringValueWrapper ReferedId_Value_0 = new StringValueWrapper();
                ReferedId_Value_0.Value = "Container";
                MVCViewAnchorLink _AnchorItemmprReplyAnalysisMapper0 = new MVCViewAnchorLink("BusinessLine.Tendering.ReplyAnalysisEdit.mprReplyAnalysisMapperReplyAnalysisSummary") 
                {
                    Controller = this,
                    CssClass = "AnchorLink",
                    ReferedId = ReferedId_Value_0,  
                    Text = new StringValueWrapper("General Information"),
                    Href = new StringValueWrapper("#RequestSummary")
                };
                _mprReplyAnalysisMapper._barlist.Add(_AnchorItemmprReplyAnalysisMapper0);

                // Second link: the ReferedId and the Href fragment are both Questionnaire.
                StringValueWrapper ReferedId_Value_1 = new StringValueWrapper();
                ReferedId_Value_1.Value = "Questionnaire";
                MVCViewAnchorLink _AnchorItemmprReplyAnalysisMapper1 = new MVCViewAnchorLink("BusinessLine.Tendering.ReplyAnalysisEdit.mprReplyAnalysisMapperQuestionnaire") 
                {
                    Controller = this,
                    CssClass = "AnchorLink",
                    ReferedId = ReferedId_Value_1,  
                    Text = new StringValueWrapper("Questionnaire"),
                    Href = new StringValueWrapper("#Questionnaire")
                };
                _mprReplyAnalysisMapper._barlist.Add(_AnchorItemmprReplyAnalysisMapper1);

                // Third link: the ReferedId and the Href fragment are both Attachments.
                StringValueWrapper ReferedId_Value_2 = new StringValueWrapper();
                ReferedId_Value_2.Value = "Attachments";
                MVCViewAnchorLink _AnchorItemmprReplyAnalysisMapper2 = new MVCViewAnchorLink("BusinessLine.Tendering.ReplyAnalysisEdit.mprReplyAnalysisMapperAttachmentsMap") 
                {
                    Controller = this,
                    CssClass = "AnchorLink",
                    ReferedId = ReferedId_Value_2,  
                    Text = new StringValueWrapper("Attachments"),
                    Href = new StringValueWrapper("#Attachments")
                };
                _mprReplyAnalysisMapper._barlist.Add(_AnchorItemmprReplyAnalysisMapper2);

                // Fourth link: the ReferedId and the Href fragment are both Evaluation. Its
                // resource key is the same one passed to the mapper's constructor above.
                StringValueWrapper ReferedId_Value_3 = new StringValueWrapper();
                ReferedId_Value_3.Value = "Evaluation";
                MVCViewAnchorLink _AnchorItemmprReplyAnalysisMapper3 = new MVCViewAnchorLink("BusinessLine.Tendering.ReplyAnalysisEdit.mprReplyAnalysisMapperEvaluationMap") 
                {
                    Controller = this,
                    CssClass = "AnchorLink",
                    ReferedId = ReferedId_Value_3,  
                    Text = new StringValueWrapper("Evaluation"),
                    Href = new StringValueWrapper("#Evaluation")
                };
                _mprReplyAnalysisMapper._barlist.Add(_AnchorItemmprReplyAnalysisMapper3);
				
				// Registers the mapper only after the whole bar list and the top anchor are
				// attached.
				AddViewElementInstance( "ReplyAnalysisMapper", _mprReplyAnalysisMapper);
            }
        }
        /// <summary>
        /// Creates the canceled-reply table row in the content table. Its visibility is a delegate,
        /// so the model is read only each time visibility is evaluated, not when the row is built.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowCanceledElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled = new MVCViewTableRow() 
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowCanceled",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The static object.Equals compares against a boxed true, so the row is
                        // shown only when InvalidatedByAmendment holds true. A false value or a
                        // null value hides it.
                        return Equals(this.Model.CurrentReply.Value.InvalidatedByAmendment.Value, true);
                    }),  
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
                };
					
				// The cell collection must exist before the single cell is added below.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs after the row field is set, so the cell's
                // ParentElement refers to this row.
                InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1);
				
				AddViewElementInstance( "MainFormMainTableRow2Cell1ContentRowCanceled", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled);
            }
        }
        /// <summary>
        /// Creates the only cell of the canceled row and gives it the canceled panel as its sole
        /// child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1 = new MVCViewTableCell() 
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowCanceled_tdRowCanceledCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled,
                };
					
				// The child collection is created before the panel initializer, so the panel can
				// be added right after it is built.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel);
				
				AddViewElementInstance( "MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1);
            }
        }
        /// <summary>
        /// Creates the panel div styled as a canceled panel. It holds the reply-cancel table
        /// produced by the next initializer, which must see this div already assigned to pick it up
        /// as parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel = new MVCViewDiv() 
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel",
                    CssClass = "RequestCanceledPanel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1,
                };
					
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The panel field is set before this call, so the table built here can reference
                // the panel as its parent before being added to it.
                InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel);
				
				// Registers the panel last, after its table has been attached.
				AddViewElementInstance( "MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanel", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel);
            }
        }
        #endregion
    }
    #endregion
}
