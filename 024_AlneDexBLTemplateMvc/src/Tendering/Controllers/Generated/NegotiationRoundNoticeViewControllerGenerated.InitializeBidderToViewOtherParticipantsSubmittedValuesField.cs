/*
 * Builds, on demand, part of the element tree for a negotiation round notice view: a disabled
 * yes/no radio group bound to the auction's setting for letting each bidder see other
 * participants' submitted values, a validation cell, and a form row whose cell holds a
 * participants summary widget that wraps a detail table whose label and field cells include a
 * participants grid. Each initializer is lazy: it does nothing when its backing controller field
 * is already set, otherwise it creates the element, stores it in that field, then calls its
 * children's initializers and adds their fields to its child or cell collection. Children find
 * their parent by reading the parent's controller field, so that field must be assigned before the
 * child initializers run, as every method here does. The radio value and the widget's visibility
 * are read from the model through delegates whenever evaluated, while the boolean item creator and
 * the sentence node identifier read the model once, at creation.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Command;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.Startup;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BusinessItemLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Navigation;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
    {
		public abstract partial class NegotiationRoundNoticeViewControllerGenerated : 
			BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
		{

			/// <summary>
			/// Creates the disabled radio group for the auction's "allow each bidder to view other
			/// participants' submitted values" setting and wires its label, yes/no items and, when
			/// the model field is enabled, a sentence node identifier on the model field.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement()
			{
				// The null check makes repeated calls no-ops, so parents can call this freely and
				// the group, its item creator and the model's NodeId are set up at most once per
				// controller instance.
				if (_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField == null)
				{
					// One empty wrapper instance is shared as both help text and title, so both
					// show the same text.
					StringValueWrapper helpTextWrapper = new StringValueWrapper("");
					NegotiationRoundNoticeViewControllerGenerated controller = this;
					// The constructor receives the FalseText resource key. IsEnabled is false, so
					// the group only displays the value. ValueNode is a lambda, so the auction
					// value is looked up each time it is evaluated rather than captured here.
					// ParentElement takes whatever the value cell field holds at this moment, so
					// that cell's initializer has to have run first for the group to get a parent.
					MVCViewRadioButtonGroup rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField =
						new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText")
						{
							Controller = this,
							Id = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
							Name = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
							ValueNode=() => Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues,							
							IsEnabled=false,
							
								ParentElement=_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell,
							
							HelpText=helpTextWrapper,
							Title=helpTextWrapper
						};
							
					// The field is assigned before the label and item creator are set because both
					// later statements go through the field, and the item creator is handed the
					// field itself as its owner; doing this later would hand it null.
					controller._rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField = rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField;
					
							// Links the group to the label element already held in the label
							// field; if that label has not been initialized yet, null is assigned.
							_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.AssociatedLabel =  _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel ;
						
						// The boolean creator gets the owning group, the model field read now (not
						// through a lambda), the display texts "Yes" and "No", and the resource
						// keys for the true and false texts in that order, so swapping the two
						// keys would swap which label belongs to which value.
						_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator
							(
								_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField,
								Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues,
								new StringValueWrapper("Yes"),
								new StringValueWrapper("No")
								,"BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldTrueText"
								,"BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText" 
								
							);
				
					// An identifier is built only when the auction has a value, its field is not
					// null and that field is enabled; in any other case the result is null. For
					// example, with an auction present but the field disabled, the condition is
					// false and no identifier is made.
					var rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldSentenceNodeIdentifier =  Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues!=null && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsEnabled ? new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues) {
				                                                                                           		 Name="rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
				                                                                                           		 Label = new StringValueWrapper("Other participants submitted values during auction round?"),
				                                                                                           		 SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel")
				                                                                                           } : null;
							// When no identifier was built, the model field's existing NodeId is
							// left untouched rather than cleared.
							if (rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldSentenceNodeIdentifier != null)
							{
								Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.NodeId = rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldSentenceNodeIdentifier;
							}
						
				}			
			}

			/// <summary>
			/// Creates the empty validation cell of the same row, styled with the "Validation"
			/// class, with no child elements added here.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement()
			{
				// Lazy guard; the parent row field is read at creation, so the row should exist
				// before this runs for ParentElement to be set.
				if (_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell == null)
				{
					NegotiationRoundNoticeViewControllerGenerated controller = this;
					MVCViewTableCell trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = 
						new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell",
							CssClass = "Validation",
							ParentElement=_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow
						};
					controller._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell;
					
				}
			}

			/// <summary>
			/// Creates the fourth row of the main form table, parented to the form table field, and
			/// fills it with its single cell.
			/// </summary>
			public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
			{
				if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
				{
					NegotiationRoundNoticeViewControllerGenerated controller = this;
					MVCViewTableRow frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4 = 
						new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
							ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblForm
						};
					// Stored before the cell initializer runs, because the cell reads this field
					// for its ParentElement.
					controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4;
					
					
						// The Cells collection must exist before the Add below; the cell
						// initializer itself does not touch it, so creating it first is only
						// required for the Add.
						_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
						InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
						_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
					
				}
			}

				/// <summary>
				/// Creates the only cell of form row 4 and places the participants summary widget
				/// inside it.
				/// </summary>
				public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
				{
					if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
					{
						NegotiationRoundNoticeViewControllerGenerated controller = this;
						MVCViewTableCell frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1 = 
							new MVCViewTableCell(null)
							{
								Controller = this,
								Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
								ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4
							};
						// Assigned before the widget initializer because the widget uses this
						// field as its ParentElement.
						controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1;
						
						//Fields for containedElements
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// Builds the widget (or keeps the existing one) and then adds whatever the
						// widget field holds to this cell's children.
						InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsElement();
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipants);
					
					}
				}

				/// <summary>
				/// Creates the participants summary widget, configures its title and display
				/// options, and puts the participants detail table inside it.
				/// </summary>
				public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsElement()
				{
					if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipants == null)
					{
						// "Participants" is used for help text, title and, below, the widget
						// title, through separate wrapper instances for the widget title.
						StringValueWrapper helpTextWrapper1 = new StringValueWrapper("Participants");
						NegotiationRoundNoticeViewControllerGenerated controller = this;
						// Visibility is a delegate, so it is re-evaluated against the current
						// round notice each time it is read. object.Equals returns true only when
						// the flag holds true, so a false or unset (null) OtherBiddersKnown value
						// hides the widget.
						MVCViewSummaryWidget frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants = 
							new MVCViewSummaryWidget("BusinessLine.Tendering.NegotiationRoundNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants")
							{
								Controller = this,
								Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants",
								IsVisible=new DelegateValueWrapper<bool?>(()=>object.Equals(Model.CurrentRoundNotice.Value.OtherBiddersKnown.Value,true)),
								ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1,
								HelpText=helpTextWrapper1,
								Title=helpTextWrapper1
							};
						controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipants = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants;
						
						//Fields for containedElements
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
						// The title is set as a fixed "Participants" text and ShowTitle is true,
						// so it is displayed; UseElevator is turned off.
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants.WidgetTitle = new StringValueWrapper("Participants");
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants.UseElevator = BooleanValueWrapper.FALSE;
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants.ShowTitle = BooleanValueWrapper.TRUE;
						// Places the widget's open content on the left side.
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Left;
						// The detail table is initialized after the widget field is stored, since
						// the table reads that field as its parent.
						InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailElement();
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetail);
					
					}
				}

				/// <summary>
				/// Creates the detail table inside the summary widget, styled with the "Form"
				/// class, and fills it with its single row.
				/// </summary>
				public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailElement()
				{
					if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetail == null)
					{
						NegotiationRoundNoticeViewControllerGenerated controller = this;
						MVCViewTable frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail = 
							new MVCViewTable(null)
							{
								Controller = this,
								Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail",
								CssClass = "Form",
								ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipants
							};
						// Stored first so the row initializer can use this table as its parent.
						controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetail = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail;
						// Adds an inline style attribute giving the table a 5px top margin; the
						// attribute name and value are both wrapped strings used as a key and
						// value pair.
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top: 5px");
						//Fields for containedElements
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The row is created (or reused) and then added as the table's only child
						// here.
						InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Element();
						frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1);
					
					}
				}

					/// <summary>
					/// Creates the first row of the detail table and adds its three cells.
					/// </summary>
					public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Element()
					{
						if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1 == null)
						{
							NegotiationRoundNoticeViewControllerGenerated controller = this;
							MVCViewTableRow frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1 = 
								new MVCViewTableRow(null)
								{
									Controller = this,
									Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1",
									ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetail
								};
							// Stored before the cell initializers run, because each cell reads
							// this field as its ParentElement.
							controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1 = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1;
							
							
								// Cells are added in the order 1, 2, 3, which is the order they
								// appear in the row; each initializer runs right before its Add so
								// the field is set when it is added.
								_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
								InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Cell1Element();
								_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell1);
								InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Cell2Element();
								_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell2);
								InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Cell3Element();
								_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell3);
							
						}
					}

						/// <summary>
						/// Creates the row's first cell, styled with the "Label" class, with no
						/// children added here.
						/// </summary>
						public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Cell1Element()
						{
							if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell1 == null)
							{
								NegotiationRoundNoticeViewControllerGenerated controller = this;
								MVCViewTableCell frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell1 = 
									new MVCViewTableCell(null)
									{
										Controller = this,
										Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell1",
										CssClass = "Label",
										ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1
									};
								controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell1 = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell1;
								
							}
						}

						/// <summary>
						/// Creates the row's second cell, styled with the "Field" class, and places
						/// the participants grid inside it.
						/// </summary>
						public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1RoundParticipantsDetailRow1Cell2Element()
						{
							if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell2 == null)
							{
								NegotiationRoundNoticeViewControllerGenerated controller = this;
								MVCViewTableCell frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell2 = 
									new MVCViewTableCell(null)
									{
										Controller = this,
										Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell2",
										CssClass = "Field",
										ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1
									};
								// Stored before the grid initializer so the grid can find this
								// cell through the field.
								controller._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell2 = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell2;
								
								//Fields for containedElements
								frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							
								// The grid initializer runs first, then whatever the grid field
								// holds is added as this cell's only child.
								InitializeParticipantsP2GenElement();
								frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_sumRoundParticipants_tblDetail_trRow1_tdCell2.ChildElements.Add(_grdParticipantsP2Gen);
							}
						}
				
	}
}
