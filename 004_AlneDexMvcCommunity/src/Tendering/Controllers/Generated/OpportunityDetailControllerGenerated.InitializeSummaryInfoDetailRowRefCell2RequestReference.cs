/*
 * Lazily builds part of a view element tree for a detail page: a request-reference row's second
 * and third cells and a request-name row with its three cells, label and spans. Each Initialize
 * method creates its element only while the backing field is null, sets Controller, Id,
 * ParentElement and any visibility delegate, and stores the result in that field. Row and cell
 * initializers call their children's initializers and add the filled fields to their Cells or
 * ChildElements collections in a fixed order. Value-bound spans read Model.CurrentNotice to set
 * their text and stamp a node identifier onto the matching model node. Visibility is a delegate,
 * so the model flags are read when the delegate runs, not at construction.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
      
        /// <summary>
        /// Builds the span showing the notice's request reference inside the reference row's second
        /// cell; its ParentElement takes whatever the cell field holds at this moment.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowRefCell2RequestReferenceElement()
        {
                   // The null guard makes repeat calls no-ops, so the span and its attributes are
                   // set up once per controller instance.
                   if (_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2SpnRequestReference == null)
        {	
            // ValueNode is a lambda and reads CurrentNotice only when called. The IsVisible
            // delegate reads HasAccessToContractNotice through Nullable.Value, so that flag must
            // hold a value whenever visibility is evaluated.
            _fdsRequestSummaryInfoTblDetailTrRowRefTdCell2SpnRequestReference = new MVCViewSpan()
            {
                Controller = this,
                Id = "fdsRequestSummaryInfo_tblDetail_trRowRef_tdCell2_spnRequestReference",
                ValueNode = () => ((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestReference, 
                IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(((ValueNodeBase<bool?, INode>)Model.HasAccessToContractNotice).Value.Value)), 
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowRefTdCell2, 
            };
            // The text is the RequestReference node itself, cast to a string wrapper, and only
            // when both the notice and that node have values; otherwise Text is null. Example:
            // with no current notice, Text is null, the type test below fails and no data
            // attribute is written.
            _fdsRequestSummaryInfoTblDetailTrRowRefTdCell2SpnRequestReference.Text = (IValueWrapper<string>)((((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).HasValue && ((ValueNodeBase<string, INode>)((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestReference).HasValue) ? ((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestReference : null);
            // For a format wrapper, each of its values becomes an entry with an empty Key and the
            // value as Phrase, or an empty Phrase when it has none. Example: values "A" and an
            // empty one serialize to two entries with Phrases "A" and "".
            if (_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2SpnRequestReference.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var sentempty = (_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2SpnRequestReference.Text as StringFormatValueWrapper);
                foreach (var se in sentempty.Values)
                {
                    sentencevalues.Add(new { Key = String.Empty, Phrase = se.HasValue ? se.Value : String.Empty });
                }
                _fdsRequestSummaryInfoTblDetailTrRowRefTdCell2SpnRequestReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
            // The identifier is stamped only when the notice exists, its RequestReference node is
            // not null and that node is enabled; a disabled or missing node keeps its previous
            // NodeId.
            if (((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).HasValue && object.ReferenceEquals(((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestReference, null) == false && ((NodeBase<INode>)((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestReference).IsEnabled)
            {
            
                MVCViewElementNodeIdentifier nodeIdTempRequjsra = new MVCViewElementNodeIdentifier(((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestReference);
                // The identifier's Name is set to the span's Id, so the model node carries the
                // same name as the element bound to it.
                nodeIdTempRequjsra.Name = "fdsRequestSummaryInfo_tblDetail_trRowRef_tdCell2_spnRequestReference";
                ((NodeBase<INode>)((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestReference).NodeId = nodeIdTempRequjsra;
            }
        }
        }
        /// <summary>
        /// Builds the "N/A" span in the same parent cell as the reference span. Its visibility is
        /// the negation of the same access flag, so for any value of that flag exactly one of the
        /// two spans is visible.
        /// </summary>
        public virtual void InitializeNAGenElement()
        {
                   if (_spnNAGen == null)
        {	
            // One wrapper instance is shared by Text, HelpText and Title, so all three show the
            // same string.
            var lblTempN2hg22ha = new StringValueWrapper("N/A");
            _spnNAGen = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnNAGen")
            {
                Controller = this,
                Id = "spnNAGen",
                IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(!((ValueNodeBase<bool?, INode>)Model.HasAccessToContractNotice).Value.Value)), 
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowRefTdCell2, 
                HelpText = lblTempN2hg22ha, 
                Title = lblTempN2hg22ha, 
            };
            _spnNAGen.Text = lblTempN2hg22ha;
            // This branch runs only if the shared wrapper is a StringFormatValueWrapper; it then
            // writes data-sentencevalues exactly as the reference span does.
            if (_spnNAGen.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var sentempty = (_spnNAGen.Text as StringFormatValueWrapper);
                foreach (var se in sentempty.Values)
                {
                    sentencevalues.Add(new { Key = String.Empty, Phrase = se.HasValue ? se.Value : String.Empty });
                }
                _spnNAGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
        }
        }
        /// <summary>
        /// The reference row's third cell has the "Validation" class and no child elements of its
        /// own.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowRefCell3Element()
        {
                   if (_fdsRequestSummaryInfoTblDetailTrRowRefTdCell3 == null)
        {
            _fdsRequestSummaryInfoTblDetailTrRowRefTdCell3 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsRequestSummaryInfo_tblDetail_trRowRef_tdCell3",
                CssClass = "Validation", 
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowRef, 
            };
        }
        }
        /// <summary>
        /// Builds the request-name row, visible while DisplayRequestName holds true; like the
        /// access flag, it must hold a value when the delegate runs.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowNameElement()
        {
                   if (_fdsRequestSummaryInfoTblDetailTrRowName == null)
        {	
            _fdsRequestSummaryInfoTblDetailTrRowName = new MVCViewTableRow()
            {
                Controller = this,
                Id = "fdsRequestSummaryInfo_tblDetail_trRowName",
                IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(((ValueNodeBase<bool?, INode>)Model.DisplayRequestName).Value.Value)), 
                ParentElement = _fdsRequestSummaryInfoTblDetail, 
            };
            // The row field is assigned before the cell initializers run, so each cell's
            // ParentElement points at this row. Cells are added in the order 1, 2, 3, which is
            // their order in the row.
            _fdsRequestSummaryInfoTblDetailTrRowName.Cells = new MVCViewTableCellCollection();
            InitializeRequestSummaryInfoDetailRowNameCell1Element(); _fdsRequestSummaryInfoTblDetailTrRowName.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowNameTdCell1);
            InitializeRequestSummaryInfoDetailRowNameCell2Element(); _fdsRequestSummaryInfoTblDetailTrRowName.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowNameTdCell2);
            InitializeRequestSummaryInfoDetailRowNameCell3Element(); _fdsRequestSummaryInfoTblDetailTrRowName.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowNameTdCell3);
        }
        }
        /// <summary>
        /// Builds the label cell of the name row and places the request-name label in it.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowNameCell1Element()
        {
                   if (_fdsRequestSummaryInfoTblDetailTrRowNameTdCell1 == null)
        {
            _fdsRequestSummaryInfoTblDetailTrRowNameTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsRequestSummaryInfo_tblDetail_trRowName_tdCell1",
                CssClass = "Label", 
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowName, 
            };
            
            // The collection is created before the child initializer runs because the child is
            // added to it right after that call returns.
            _fdsRequestSummaryInfoTblDetailTrRowNameTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeRequestNameGenElement(); _fdsRequestSummaryInfoTblDetailTrRowNameTdCell1.ChildElements.Add(_lblRequestNameGen);
        }
        }
        /// <summary>
        /// Builds the fixed "Request Name:" label; it is parented to the first name cell, which
        /// must already be in its field.
        /// </summary>
        public virtual void InitializeRequestNameGenElement()
        {
                   if (_lblRequestNameGen == null)
        {	
            var lblTempN8k3l3ga = new StringValueWrapper("Request Name:");
            _lblRequestNameGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblRequestNameGen")
            {
                Controller = this,
                Id = "lblRequestNameGen",
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowNameTdCell1, 
                HelpText = lblTempN8k3l3ga, 
                Title = lblTempN8k3l3ga, 
            };
            _lblRequestNameGen.Text = lblTempN8k3l3ga;
            // Same format-wrapper handling as the other elements; it applies only if the fixed
            // text wrapper is a StringFormatValueWrapper.
            if (_lblRequestNameGen.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var sentempty = (_lblRequestNameGen.Text as StringFormatValueWrapper);
                foreach (var se in sentempty.Values)
                {
                    sentencevalues.Add(new { Key = String.Empty, Phrase = se.HasValue ? se.Value : String.Empty });
                }
                _lblRequestNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
        }
        }
        /// <summary>
        /// Builds the "Field" cell of the name row and places the request-name span in it.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowNameCell2Element()
        {
                   if (_fdsRequestSummaryInfoTblDetailTrRowNameTdCell2 == null)
        {
            _fdsRequestSummaryInfoTblDetailTrRowNameTdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsRequestSummaryInfo_tblDetail_trRowName_tdCell2",
                CssClass = "Field", 
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowName, 
            };
            
            _fdsRequestSummaryInfoTblDetailTrRowNameTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeRequestSummaryInfoDetailRowNameCell2RequestNameElement(); _fdsRequestSummaryInfoTblDetailTrRowNameTdCell2.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowNameTdCell2SpnRequestName);
        }
        }
        /// <summary>
        /// Builds the span bound to the notice's RequestName. Unlike the reference span it sets no
        /// IsVisible, so only the row's DisplayRequestName delegate governs whether it is visible.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowNameCell2RequestNameElement()
        {
                   if (_fdsRequestSummaryInfoTblDetailTrRowNameTdCell2SpnRequestName == null)
        {	
            _fdsRequestSummaryInfoTblDetailTrRowNameTdCell2SpnRequestName = new MVCViewSpan()
            {
                Controller = this,
                Id = "fdsRequestSummaryInfo_tblDetail_trRowName_tdCell2_spnRequestName",
                ValueNode = () => ((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestName, 
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowNameTdCell2, 
            };
            // Text is the RequestName node when both the notice and that node have values, and
            // null otherwise, as for the reference span.
            _fdsRequestSummaryInfoTblDetailTrRowNameTdCell2SpnRequestName.Text = (IValueWrapper<string>)((((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).HasValue && ((ValueNodeBase<string, INode>)((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestName).HasValue) ? ((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestName : null);
            if (_fdsRequestSummaryInfoTblDetailTrRowNameTdCell2SpnRequestName.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var sentempty = (_fdsRequestSummaryInfoTblDetailTrRowNameTdCell2SpnRequestName.Text as StringFormatValueWrapper);
                foreach (var se in sentempty.Values)
                {
                    sentencevalues.Add(new { Key = String.Empty, Phrase = se.HasValue ? se.Value : String.Empty });
                }
                _fdsRequestSummaryInfoTblDetailTrRowNameTdCell2SpnRequestName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
            // Stamps the identifier only for a present, non-null and enabled RequestName node,
            // naming it after this span's Id.
            if (((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).HasValue && object.ReferenceEquals(((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestName, null) == false && ((NodeBase<INode>)((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestName).IsEnabled)
            {
            
                MVCViewElementNodeIdentifier nodeIdTempRequjsra = new MVCViewElementNodeIdentifier(((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestName);
                nodeIdTempRequjsra.Name = "fdsRequestSummaryInfo_tblDetail_trRowName_tdCell2_spnRequestName";
                ((NodeBase<INode>)((ValueNodeBase<ContractNoticeModel, INode>)Model.CurrentNotice).Value.RequestName).NodeId = nodeIdTempRequjsra;
            }
        }
        }
        /// <summary>
        /// The name row's third cell mirrors the reference row's: the "Validation" class and no
        /// child elements.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowNameCell3Element()
        {
                   if (_fdsRequestSummaryInfoTblDetailTrRowNameTdCell3 == null)
        {
            _fdsRequestSummaryInfoTblDetailTrRowNameTdCell3 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsRequestSummaryInfo_tblDetail_trRowName_tdCell3",
                CssClass = "Validation", 
                ParentElement = _fdsRequestSummaryInfoTblDetailTrRowName, 
            };
        }
        }

    }

}
