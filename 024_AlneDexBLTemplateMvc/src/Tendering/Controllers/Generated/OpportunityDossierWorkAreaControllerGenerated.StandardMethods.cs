/*
 * Builds, on demand, the view elements for part of the main-info detail table: the request-status
 * span and validation cell of the row whose Id ends in trRow81, and the whole trRow9 row, which
 * shows the replies due date. Each Initialize method creates its element only while its backing
 * field is null, stores it in that field and registers it through AddViewElementInstance under a
 * key, so repeated calls change nothing. Container methods store their own field first and then
 * call the child initializers, whose ParentElement reads that field, so a parent must be
 * initialized before its children. Elements bound to model values also link the model node back to
 * the element through an MVCViewElementNodeIdentifier assigned to the node's NodeId.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Newtonsoft.Json.Linq;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Dto;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.Module;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Session;

using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Client;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
		#region Standard Methods
		
        /// <summary>
        /// Creates the span that shows the contract notice state inside row 81's second cell.
        /// ParentElement is read from that cell's field at this moment, so the field must already
        /// hold the cell or the span gets a null parent.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell2RequestStatusElement()
        {
            // The null check makes this idempotent: once the span exists, later calls neither
            // rebuild it nor register it a second time.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus == null)
            {
			
                // Add to resource list a screen referenced in the view
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");

                // The resource key is built by appending the state to the screen prefix. As in the
                // Text assignment below, Model.ContractNotice.Value is read only when HasValue is
                // set; otherwise the prefix alone is used.
                MVCViewSpan obj = new MVCViewSpan("CommonLibrary.Common.ContractNoticeState." + (Model.ContractNotice.HasValue ? Model.ContractNotice.Value.ContractNoticeState : null))
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow81_tdRow81Cell2_spnRequestStatus",
                    ValueNode = () => Model.ContractNotice.Value.ContractNoticeState,
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus = obj;

				// Text gets the state only when both the notice and its state have values;
				// otherwise it is null, and the type test below then fails, because null is never
				// an instance of any type.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus.Text = Model.ContractNotice.HasValue && Model.ContractNotice.Value.ContractNoticeState.HasValue ? Model.ContractNotice.Value.ContractNoticeState : null;

				// For a format text, each wrapped value becomes an entry with an empty Key, and an
				// absent value becomes an empty string; for example, values "A" and an empty
				// wrapper give two entries, with Value "A" and Value "". The list is serialized
				// into the data-sentencevalues attribute.
				if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper turkishSentenceObject = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> specificValue in turkishSentenceObject.Values)
					{	
					    sentenceValues.Add(new { Key = string.Empty, Value = specificValue.HasValue ? specificValue.Value : string.Empty });
					}
					_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}

				// This test checks the state against null rather than HasValue and also requires
				// IsEnabled; only then is the state node linked to the span, by an identifier
				// whose Name equals the span's Id.
				if (Model.ContractNotice.HasValue && Model.ContractNotice.Value.ContractNoticeState != null && Model.ContractNotice.Value.ContractNoticeState.IsEnabled)
				{
					MVCViewElementNodeIdentifier mverni_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus = new MVCViewElementNodeIdentifier(Model.ContractNotice.Value.ContractNoticeState);
					mverni_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow81_tdRow81Cell2_spnRequestStatus";
					Model.ContractNotice.Value.ContractNoticeState.NodeId = mverni_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus;		
				}
                // The element is registered under this shorter key, not under its HTML Id.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell2RequestStatus", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus);
            }
        }
        /// <summary>
        /// Creates the empty validation cell at the end of row 81; it has no children, and its
        /// ParentElement depends on the row's field already being set.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Cell3Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdCell3 == null)
            {
			
                // Casting null to string picks the constructor overload that takes a string, so
                // the cell is created with a null string argument.
                MVCViewTableCell obj = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow81_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdCell3 = obj;

                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow81Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdCell3);
            }
        }
        /// <summary>
        /// Creates row 9 with its three cells: label, replies-due-date field and validation.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9 == null)
            {
			
                // Visibility is a wrapped lambda, so the row counts as visible according to
                // whether Model.RepliesDueDate has a value at the time the wrapper is evaluated,
                // not once here.
                MVCViewTableRow obj = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow9",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.RepliesDueDate.HasValue),
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail
                };
                // The row is stored before its cells are built, because each cell initializer sets
                // ParentElement from this field; reversing the order would give the cells a null
                // parent.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9 = obj;

        				// The collection must exist before Add, and cells are added in label,
        				// field, validation order, which is their order in the collection.
        				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9.Cells = new MVCViewTableCellCollection();
				InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Cell1Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1);
				InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Cell2Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2);
				InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Cell3Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell3);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow9", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9);
            }
        }
        /// <summary>
        /// Creates the label cell of row 9 and fills it with the reply deadline label.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Cell1Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1 == null)
            {
			
                MVCViewTableCell obj = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow9_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1 = obj;

        				// The cell is already in its field, so the label built next gets it as
        				// ParentElement; the collection is created before the Add that follows.
        				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReplyDeadlineGenElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1.ChildElements.Add(_lblReplyDeadlineGen);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow9Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1);
            }
        }
        /// <summary>
        /// Creates the reply deadline label inside row 9's first cell, using the constructor's
        /// resource key and a literal text.
        /// </summary>
        public virtual void InitializeReplyDeadlineGenElement()
        {
            if (_lblReplyDeadlineGen == null)
            {
			
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper textValueWrapper = new StringValueWrapper("Reply Deadline");
			
                MVCViewLabel obj = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblReplyDeadlineGen")
                {
                    Controller = this,
                    Id = "lblReplyDeadlineGen",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper
                };
                _lblReplyDeadlineGen = obj;

                // Same sentence-value step as for the status span; the attribute is written only
                // when Text is a StringFormatValueWrapper.
                if (_lblReplyDeadlineGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper turkishSentenceObject = _lblReplyDeadlineGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> specificValue in turkishSentenceObject.Values)
					{	
					    sentenceValues.Add(new { Key = string.Empty, Value = specificValue.HasValue ? specificValue.Value : string.Empty });
					}
                    _lblReplyDeadlineGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }

                AddViewElementInstance("ReplyDeadlineGen", _lblReplyDeadlineGen);
            }
        }
        /// <summary>
        /// Creates the field cell of row 9 and puts the replies-due-date box in it.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Cell2Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2 == null)
            {
			
                MVCViewTableCell obj = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow9_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2 = obj;

        				// As in the label cell, this cell's field is set before the child
        				// initializer runs, so the date box receives this cell as its parent.
        				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReplyDeadline1GenElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2.ChildElements.Add(_dtmbReplyDeadline1Gen);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow9Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2);
            }
        }
        /// <summary>
        /// Creates the disabled date-time box that displays Model.RepliesDueDate in the model's
        /// time zone.
        /// </summary>
        public virtual void InitializeReplyDeadline1GenElement()
        {
            if (_dtmbReplyDeadline1Gen == null)
            {
			
                // An empty wrapper is shared by HelpText and Title; Text is not set for this box.
                StringValueWrapper textValueWrapper = new StringValueWrapper("");
			
                // Value and TimeZoneCode are assigned from the model when the box is created,
                // while ValueNode keeps a lambda that reads Model.RepliesDueDate when invoked;
                // IsEnabled false makes the box read-only.
                MVCViewDateTimeBox obj = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbReplyDeadline1Gen")
                {
                    Controller = this,
                    Id = "dtmbReplyDeadline1Gen",
                    Name = "dtmbReplyDeadline1Gen",
                    ValueNode = () => Model.RepliesDueDate,
                    IsEnabled = false,
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Value = Model.RepliesDueDate,
                    TimeZoneCode = Model.TimeZoneCode
                };
                _dtmbReplyDeadline1Gen = obj;

				// ValidateWorkingHours runs once here, with this box and the key
				// Model_RepliesDueDate, and its boolean result is wrapped; later model changes do
				// not run it again.
				_dtmbReplyDeadline1Gen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbReplyDeadline1Gen, "Model_RepliesDueDate"));
				// The node link is made only for a non-null, enabled date node; its identifier
				// name adds a _txt suffix to the box Id, whereas the status span's identifier name
				// equals its Id.
				if (Model.RepliesDueDate != null && Model.RepliesDueDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier mverni_dtmbReplyDeadline1Gen = new MVCViewElementNodeIdentifier(Model.RepliesDueDate);
					mverni_dtmbReplyDeadline1Gen.Name = "dtmbReplyDeadline1Gen_txt";
					Model.RepliesDueDate.NodeId = mverni_dtmbReplyDeadline1Gen;		
				}
                AddViewElementInstance("ReplyDeadline1Gen", _dtmbReplyDeadline1Gen);
            }
        }
        /// <summary>
        /// Creates the empty validation cell closing row 9; it has no children and takes the row
        /// from its field as ParentElement.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Cell3Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell3 == null)
            {
			
                MVCViewTableCell obj = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow9_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9
                };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell3 = obj;

                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow9Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell3);
            }
        }
		#endregion
    }
}
