/*
 * Builds, on first request, part of the procedure edit page's view element tree: a yes/no radio
 * button group for one auction setting, a validation table cell, the auction details field set
 * with its child containers, and the first container's table and first row. Each Initialize method
 * creates its element only while the backing field is null, sets Controller to this and
 * ParentElement to another held field, builds children and adds them in a fixed order, then
 * registers the element with AddViewElementInstance. ParentElement and AssociatedLabel take
 * whatever the referenced field holds at that moment, so parents and labels need to exist before
 * the element that points at them.
 */
#region using

using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

using AlneDex.BLTemplate.Services.Contracts.DataContracts;

using ControllerModelType = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel;

using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.Models;
using System.Web.Mvc.Html;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion using

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
         #region Initialization Elements
        
        //Elements that must be added to the tree have their InitializeNode methods generated
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement()
        {
            // The null guard makes a repeated call do nothing, so the element is built and
            // registered once while the field keeps its value.
            if (_rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField == null)
            {
                // A single empty-string wrapper instance is shared by HelpText and Title, so both
                // show the same empty text.
                var ttip = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so the model node is looked up each time the element
                // reads it rather than captured now.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
                    Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
                    ValueNode = () => Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues,
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell,
                    HelpText = ttip,
                    Title = ttip
                };

                // If the label field has not been initialized yet, this stores null and the link
                // is not updated later by this method.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;
                
                // Unlike ValueNode, the node is passed here by its current value; the creator gets
                // literal Yes and No texts plus a translation sentence code for each of the two
                // choices.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField,
                    Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues,
                    new StringValueWrapper(@"Yes"),
                    new StringValueWrapper(@"No"),
                    trueSentenceCode : "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldTrueText",
                    falseSentenceCode: "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText");    
                //if the node has a value
                
                if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues != null && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsEnabled)
                {
                    // A node identifier is attached only when the auction exists, the node is
                    // non-null and it is enabled; otherwise the node keeps whatever NodeId it
                    // already had.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues);
                    nodeIdentifier.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
					nodeIdentifier.Label = new StringValueWrapper(@"Other participants submitted values during auction round?");
					nodeIdentifier.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
                    // The identifier ties the model node to this element's Name, giving it the
                    // question text and the label's sentence code, so the node can be traced back
                    // to the field shown on the page.
                    Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.NodeId = nodeIdentifier;
                }
                
                // The registration key drops the rdbg prefix used in Id and Name, so lookups by
                // key must use this shorter form.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField", _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField);
            }
        }

        //Elements that must be added to the tree have their InitializeNode methods generated
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement()
        {
            
            #region Intermediary declarations
            #endregion
            
            
            // Same once-only guard; the cell belongs to the setting's table row, which must
            // already be set for ParentElement to be non-null.
            if (_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell == null)
            {
                // The cell has no children or value of its own; its Validation CSS class marks it
                // as the slot beside the radio group.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell",
					CssClass = "Validation",
					
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow
				};

                
                // Registered under a key built from the row and cell names without the tr and td
                // prefixes.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell);
            }
        }

        //Elements that must be added to the tree have their InitializeNode methods generated
        public virtual void InitializeAuctionDetailsFieldSetElement()
        {
            // Once-only guard for the field set; everything below, including all child builds,
            // runs only on the first call.
            if (_fdsAuctionDetailsFieldSet == null)
            {
                // IsVisible is a delegate, so visibility is re-evaluated whenever it is read: the
                // field set is hidden only while the current perspective equals AmendmentRequest,
                // and shown for any other perspective.
                _fdsAuctionDetailsFieldSet = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsAuctionDetailsFieldSet")
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest)),
                    ParentElement = _divRequestSettingsWrapper,
					SentenceCode= "BusinessLine.Tendering.ProcedureEdit.fdsAuctionDetailsFieldSet",
                };

                _fdsAuctionDetailsFieldSet.Legend = new StringValueWrapper(@"Auction Information");
                // The child collection is created before any child is built, and the order of the
                // Add calls below fixes the order in which the children appear.
                _fdsAuctionDetailsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The field set field was assigned above, so each child table built here gets a
                // non-null ParentElement; each Initialize call must precede its Add, or the Add
                // would insert the still-null field.
                InitializeAuctionDetailsFieldSetTitleReference_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblTitleReference_Container);

                
                
                InitializeAuctionDetailsFieldSetReference_ContainerElement();
								
                // Same pattern for each remaining container: build the table, then append it after
                // the previous one.
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblReference_Container);

                
                
                InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblEAuctionOwner_Container);

                
                
                InitializeAuctionDetailsFieldSetMarketCode_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblMarketCode_Container);

                
                
                InitializeAuctionDetailsFieldSetStartDatetime_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_Container);

                
                
                InitializeAuctionDetailsFieldSetEndDatetime_ContainerElement();
								
                // Start and end datetime containers are added next to each other, before currency
                // and auction type.
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_Container);

                
                
                InitializeAuctionDetailsFieldSetCurrency_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblCurrency_Container);

                
                
                InitializeAuctionDetailsFieldSetAuctionType_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAuctionType_Container);

                
                
                InitializeAuctionDetailsFieldSetAuctionVersion_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAuctionVersion_Container);

                
                
                InitializeAuctionDetailsFieldSetProcedureType_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblProcedureType_Container);

                
                
                InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerElement();
								
                // The extra-time containers follow in sequence: automatic extra time, its start
                // period, its interval and the maximum bids allowed in extra time.
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container);

                
                
                InitializeAuctionDetailsFieldSetExtraTimeLastMinutesStartPeriod_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container);

                
                
                InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container);

                
                
                InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container);

                
                
                InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerElement();
								
                // Manual extra time and the test auction flag come after the automatic extra-time
                // group.
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container);

                
                
                InitializeAuctionDetailsFieldSetTestAuction_ContainerElement();
								
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblTestAuction_Container);

                
                
                // The last child is the bidders grid options field set rather than another table
                // container.
                InitializeBidersGridOptionsElement();

                // Appended last, so it follows every container table inside the field set.
                _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsBidersGridOptions);
                
                
                // The field set is registered only after all its children, so each child's own
                // registration happens first.
                AddViewElementInstance("AuctionDetailsFieldSet", _fdsAuctionDetailsFieldSet);
            }
        }

        //Elements that must be added to the tree have their InitializeNode methods generated
        public virtual void InitializeAuctionDetailsFieldSetTitleReference_ContainerElement()
        {
            
            #region Intermediary declarations
            #endregion
            
            
            // Once-only guard for the container table; its parent is the auction details field set
            // field.
            if (_fdsAuctionDetailsFieldSetTblTitleReference_Container == null)
            {
                // The Form CSS class is the only styling set here; rows are added through the
                // child collection below.
                _fdsAuctionDetailsFieldSetTblTitleReference_Container = new MVCViewTable
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblTitleReference_Container",
					CssClass = "Form",
					
					ParentElement = _fdsAuctionDetailsFieldSet
				};

                // The collection holds a single row for this container.
                _fdsAuctionDetailsFieldSetTblTitleReference_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The row is built before it is added, so the collection receives the initialized
                // row rather than null.
                InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Element();
								
                _fdsAuctionDetailsFieldSetTblTitleReference_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1);

                
                // Registered after its row, under a key without the fds and tbl prefixes.
                AddViewElementInstance("AuctionDetailsFieldSetTitleReference_Container", _fdsAuctionDetailsFieldSetTblTitleReference_Container);
            }
        }

        //Elements that must be added to the tree have their InitializeNode methods generated
        public virtual void InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Element()
        {
            // Once-only guard for the row; the parent table field must already be set for
            // ParentElement to be non-null.
            if (_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1 == null)
            {
                // Row visibility is read through a delegate from the current e-auction request's
                // Reference node each time it is evaluated, so the whole row hides whenever that
                // node is not visible.
                _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsAuctionDetailsFieldSet_tblTitleReference_Container_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.Reference.IsVisible),
					ParentElement = _fdsAuctionDetailsFieldSetTblTitleReference_Container
				};

                // A fresh cell collection is created before the three cells are added in order.
                _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Cells 1, 2 and 3 are each built, then appended, so their left-to-right order
                // follows these calls.
                InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Cell1Element();
                _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell1);
                
                InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Cell2Element();
                _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell2);
                
                InitializeAuctionDetailsFieldSetTitleReference_ContainerRow1Cell3Element();
                _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1TdCell3);

                
                // Registered after its three cells, using a key without the fds, tbl and tr
                // prefixes.
                AddViewElementInstance("AuctionDetailsFieldSetTitleReference_ContainerRow1", _fdsAuctionDetailsFieldSetTblTitleReference_ContainerTrRow1);
            }
        }
        
        
#endregion Initialization Elements
    }
}
