/*
 * Lazily builds one part of the contract notice view's element tree: a detail row's three cells (a
 * label cell, a cell holding a disabled yes/no radio group bound to the model's
 * LimitRepliesToSmallCompanies node, and an empty validation cell), then a container table row
 * whose single cell holds the "Object of the Contract" field set. Every Initialize method here
 * builds its element only while its field is still null, sets Controller, Id and ParentElement,
 * and calls the child's initializer before adding that child. Calling a parent initializer
 * therefore builds the whole subtree beneath it, and repeated calls change nothing. ParentElement
 * is copied from the parent's field at build time, so a child built before its parent keeps a null
 * parent.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Null until InitializeMipymeLabelElement runs; that null is the only signal the method
        /// uses to decide whether to build the label.
        /// </summary>
        protected MVCViewLabel _lblMipymeLabel;
        protected MVCViewRadioButtonGroup _rdbgMipymeRadioButton;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContract;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContractTdCell1;



        public virtual void InitializeMipymeDetailRow1Cell1Element()
        {
            // Guards the whole body, so a second call neither replaces the cell nor adds the label
            // to it a second time.
            if (_fdsMipymeTblDetailTrRow1TdCell1 == null)
            {
                _fdsMipymeTblDetailTrRow1TdCell1 = new MVCViewTableCell()
                { 
                    Controller = this,
                    Id = @"fdsMipyme_tblDetail_trRow1_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsMipymeTblDetailTrRow1
                };
                // The collection has to exist before the Add below, and it is only created
                // together with the cell.
                _fdsMipymeTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                

                // Ensures _lblMipymeLabel is non-null before it is added. If the label was already
                // built, this call does nothing and that existing instance is added.
                InitializeMipymeLabelElement();
                _fdsMipymeTblDetailTrRow1TdCell1.ChildElements.Add(_lblMipymeLabel);
            }
        }

        public virtual void InitializeMipymeLabelElement()
        {
            if (_lblMipymeLabel == null)
            {
                // One wrapper serves as HelpText, Title and Text, so all three show the same
                // string.
                var __expr1 = new StringValueWrapper(@"Procedure limited to Mipymes?");
                
                _lblMipymeLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblMipymeLabel")
                {
                    Controller = this,
                    Id = @"lblMipymeLabel",
                    ParentElement = _fdsMipymeTblDetailTrRow1TdCell1,
                    HelpText = __expr1,
                    Title = __expr1,
                    Text = __expr1
                };
                // Only a format-style Text carries parameter values. For each value an object is
                // built with an empty sWC and an sWV holding the value, or an empty string when
                // the value is absent. For example, values "A" and a missing one give
                // [{sWC:"",sWV:"A"},{sWC:"",sWV:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (_lblMipymeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> __expr1ParamVals = new List<object>();
                    var __expr1Concrete = _lblMipymeLabel.Text as StringFormatValueWrapper;
                    foreach(var __expr1Param in __expr1Concrete.Values)
                        __expr1ParamVals.Add(new { sWC = string.Empty, sWV = __expr1Param.HasValue ? __expr1Param.Value : string.Empty });
                    _lblMipymeLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__expr1ParamVals);
                }
                
            }
        }

        public virtual void InitializeMipymeDetailRow1Cell2Element()
        {
            // Same guard pattern as the first cell: the radio group is attached only when the cell
            // itself is first created.
            if (_fdsMipymeTblDetailTrRow1TdCell2 == null)
            {
                _fdsMipymeTblDetailTrRow1TdCell2 = new MVCViewTableCell()
                { 
                    Controller = this,
                    Id = @"fdsMipyme_tblDetail_trRow1_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsMipymeTblDetailTrRow1
                };
                _fdsMipymeTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                

                InitializeMipymeRadioButtonElement();
                _fdsMipymeTblDetailTrRow1TdCell2.ChildElements.Add(_rdbgMipymeRadioButton);
            }
        }

        public virtual void InitializeMipymeRadioButtonElement()
        {
            if (_rdbgMipymeRadioButton == null)
            {
                // The empty wrapper is shared by HelpText and Title. No Text is set here; the
                // visible option texts come from the item creator below.
                var __expr2 = new StringValueWrapper(@"");
                _rdbgMipymeRadioButton = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ContractNoticeView.rdbgMipymeRadioButtonFalseText")
                {
                    Controller = this,
                    Id = @"rdbgMipymeRadioButton",
                    Name = @"rdbgMipymeRadioButton",
                    ValueNode = ()=> {return Model.CurrentNotice.Value.LimitRepliesToSmallCompanies;},
                    IsEnabled = false,
                    ParentElement = _fdsMipymeTblDetailTrRow1TdCell2,
                    HelpText = __expr2,
                    Title = __expr2
                };
                // The creator is given the node's current value, or null when there is no notice,
                // plus Yes/No texts and the codes for the true and false items.
                _rdbgMipymeRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMipymeRadioButton, Model.CurrentNotice.HasValue ? Model.CurrentNotice.Value.LimitRepliesToSmallCompanies : null, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"BusinessLine.Tendering.ContractNoticeView.rdbgMipymeRadioButtonTrueText", @"BusinessLine.Tendering.ContractNoticeView.rdbgMipymeRadioButtonFalseText");
                // All three checks run in order: a notice must exist, its node must be non-null,
                // and the node must be enabled. Only then is the node tagged with an identifier
                // named like the group's Name, linking model node and element.
                if (Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.LimitRepliesToSmallCompanies, null) && Model.CurrentNotice.Value.LimitRepliesToSmallCompanies.IsEnabled)
                {
                    var __expr3 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.LimitRepliesToSmallCompanies);
                    __expr3.Name = @"rdbgMipymeRadioButton";
                    Model.CurrentNotice.Value.LimitRepliesToSmallCompanies.NodeId = __expr3;
                }
            }
        }

        public virtual void InitializeMipymeDetailRow1Cell3Element()
        {
            if (_fdsMipymeTblDetailTrRow1TdCell3 == null)
            {
                // This cell gets no ChildElements collection and no children, unlike the two cells
                // before it.
                _fdsMipymeTblDetailTrRow1TdCell3 = new MVCViewTableCell()
                { 
                    Controller = this,
                    Id = @"fdsMipyme_tblDetail_trRow1_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsMipymeTblDetailTrRow1
                };
                
            }
        }

        public virtual void InitializeContainerRow2Cell1FormRowObjectOfTheContractElement()
        {
            // Builds the container row once and fills its Cells with the single cell below.
            if (_tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContract == null)
            {
                _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContract = new MVCViewTableRow()
                { 
                    Controller = this,
                    Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowObjectOfTheContract",
                    ParentElement = _tblContainerTrRow2TdCell1TblForm
                };
                // Rows hold cells in a Cells collection rather than ChildElements, and it must
                // exist before the Add.
                _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContract.Cells = new MVCViewTableCellCollection();
                

                InitializeContainerRow2Cell1FormRowObjectOfTheContractCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContract.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContractTdCell1);
            }
        }

        public virtual void InitializeContainerRow2Cell1FormRowObjectOfTheContractCell1Element()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContractTdCell1 == null)
            {
                _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContractTdCell1 = new MVCViewTableCell()
                { 
                    Controller = this,
                    Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowObjectOfTheContract_tdCell1",
                    ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContract
                };
                _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                

                // Builds the field set first so a non-null _fdsObjectOfTheContractP2Gen is added
                // to the cell.
                InitializeObjectOfTheContractP2GenElement();
                _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContractTdCell1.ChildElements.Add(_fdsObjectOfTheContractP2Gen);
            }
        }

        public virtual void InitializeObjectOfTheContractP2GenElement()
        {
            if (_fdsObjectOfTheContractP2Gen == null)
            {
                var __expr4 = new StringValueWrapper(@"Object of the Contract");
                // The field set gets its sentence code both in the constructor and as
                // SentenceCode. Legend is assigned after construction from the "Object of the
                // Contract" wrapper.
                _fdsObjectOfTheContractP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.ContractNoticeView.fdsObjectOfTheContractP2Gen")
                {
                    Controller = this,
                    Id = @"fdsObjectOfTheContractP2Gen",
                    ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowObjectOfTheContractTdCell1,
                    SentenceCode = @"BusinessLine.Tendering.ContractNoticeView.fdsObjectOfTheContractP2Gen"
                };
                _fdsObjectOfTheContractP2Gen.Legend = __expr4;
                _fdsObjectOfTheContractP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                

                // Builds the field set's detail element before adding it, so the whole detail
                // subtree exists when this method returns.
                InitializeObjectOfTheContractP2GenDetailElement();
                _fdsObjectOfTheContractP2Gen.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetail);
            }
        }
    }
}
