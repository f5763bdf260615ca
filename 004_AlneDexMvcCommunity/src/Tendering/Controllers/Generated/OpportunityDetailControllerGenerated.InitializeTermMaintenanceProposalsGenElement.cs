/*
 * Builds the controller's view elements for the bid maintenance term part of an opportunity detail
 * form: the caption label, a value cell that reads as the term, an opening parenthesis, the
 * duration type and a closing parenthesis, an empty validation cell, and a due-date row shown only
 * when the current notice has that date. Each initializer creates its element once, guarded by a
 * null check on the controller field that holds it, so repeated calls reuse the same instance.
 * Container initializers call their children's initializers and then add the fields those calls
 * filled. A parent field is copied into the child's ParentElement when the child is created, so
 * parents must exist first. The model is read once when text and resource keys are set, and again
 * whenever the value delegates run.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;

	using global::Fenlalio.CommonLibrary.Collections;
	using global::Fenlalio.CommonLibrary.Helpers;
	using global::Fenlalio.CommonLibrary.Mvc;
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.Translator;
	using global::Fenlalio.Translator.Services.Contracts.DataContracts;


	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
		
		
		public virtual void InitializeTermMaintenanceProposalsGenElement()
		{
			// A second call finds the field set and returns without changing anything.
			if (this._lblTermMaintenanceProposalsGen == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same caption.
				StringValueWrapper helpAndTitleText = new StringValueWrapper("Term maintenance proposals:");
				// The cell1 field is read here, so the enclosing cell must be created first or the
				// label gets a null parent.
				this._lblTermMaintenanceProposalsGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblTermMaintenanceProposalsGen") { Controller = this, Id = "lblTermMaintenanceProposalsGen", ParentElement =  this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1, HelpText = helpAndTitleText, Title = helpAndTitleText, Text = helpAndTitleText};
				// When the text is a format wrapper, its argument values are written to the
				// element as JSON. Each value becomes a pair with an empty key, and a value that
				// has none becomes an empty string; for two values "3" and none, the list holds
				// ("", "3") and ("", ""). The same block recurs in each text-bearing initializer
				// below.
				if (this._lblTermMaintenanceProposalsGen.Text is StringFormatValueWrapper)
				{
					var jsonList = new List<object>();
					var sfvw = this._lblTermMaintenanceProposalsGen.Text as StringFormatValueWrapper;
					foreach (var value in sfvw.Values)
					{
						jsonList.Add(new JsonKeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._lblTermMaintenanceProposalsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
			}
		}
		public virtual void InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2Element()
		{
			if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2 == null)
			{
				// The cell and all of its children are built only inside this null check, so the
				// children are added once and not again on later calls.
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2 = new MVCViewTableCell { Controller = this,Id = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2", CssClass = "Field", ParentElement =  this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm};
			
			// The children collection is replaced before any additions, so the cell holds exactly
			// the four spans added below.
			this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Each initializer runs before its Add because it sets the field being added;
					// reversing a pair would add a null reference. The Add order is the render
					// order: term value, " (", duration type, ")".
					InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2BidMaintenanceTermElement();
		this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm);
			Initializeparenthesis11GenElement();
		this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(this._spnparenthesis11Gen);
			InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2ContractDurationTypeElement();
		this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType);
			InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2parenthesis2Element();
		this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2);
				}
		}
public virtual void InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2BidMaintenanceTermElement()
		{
			if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm == null)
			{
				// ValueNode is a delegate, so it reads the model's current BidMaintenanceTerm each
				// time it runs, not a value captured now.
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm = new MVCViewSpan { Controller = this, Id = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnBidMaintenanceTerm", ValueNode = () => this.Model.BidMaintenanceTerm, ParentElement = this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2};
				// The span shows the term node only when it has a value; otherwise its text is
				// null and the span renders empty.
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Text = this.Model.BidMaintenanceTerm.HasValue ? this.Model.BidMaintenanceTerm : null;
				if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Text is StringFormatValueWrapper)
				{
					var jsonList = new List<object>();
					var sfvw = this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Text as StringFormatValueWrapper;
					foreach (var value in sfvw.Values)
					{
						jsonList.Add(new JsonKeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
				// Only an existing, enabled node gets an identifier, named with the span's id, so
				// the model value and its span share a name.
				if (!Object.ReferenceEquals (this.Model.BidMaintenanceTerm, null) && this.Model.BidMaintenanceTerm.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.BidMaintenanceTerm);
					identifier.Name = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnBidMaintenanceTerm";
					this.Model.BidMaintenanceTerm.NodeId = identifier;
				}
			}
		}
public virtual void Initializeparenthesis11GenElement()
		{
			if (this._spnparenthesis11Gen == null)
			{
				StringValueWrapper helpAndTitleText = new StringValueWrapper(" (");
				// The leading space in " (" separates the opening parenthesis from the term value
				// rendered just before it.
				this._spnparenthesis11Gen = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnparenthesis11Gen") { Controller = this, Id = "spnparenthesis11Gen", ParentElement =  this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2, HelpText = helpAndTitleText, Title = helpAndTitleText, Text = helpAndTitleText};
				if (this._spnparenthesis11Gen.Text is StringFormatValueWrapper)
				{
					var jsonList = new List<object>();
					var sfvw = this._spnparenthesis11Gen.Text as StringFormatValueWrapper;
					foreach (var value in sfvw.Values)
					{
						jsonList.Add(new JsonKeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._spnparenthesis11Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
			}
		}
public virtual void InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2ContractDurationTypeElement()
		{
			if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType == null)
			{
				// AddIfNew records the DurationType screen code once even when several elements
				// call it, which makes that code's translations available.
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.DurationType" );
				// The resource key appends the string form of the current term type, so a value
				// whose string is X gives "Community.Tendering.DurationType.X". This reads
				// BidMaintenanceTermType.Value when the element is built, while ValueNode reads
				// the node again on each call.
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType = new MVCViewSpan("Community.Tendering.DurationType." + this.Model.BidMaintenanceTermType.Value.ToString()) { Controller = this, Id = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnContractDurationType", ValueNode = () => this.Model.BidMaintenanceTermType, ParentElement = this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2};
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Text = this.Model.BidMaintenanceTermType.HasValue ? this.Model.BidMaintenanceTermType : null;
				if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Text is StringFormatValueWrapper)
				{
					var jsonList = new List<object>();
					var sfvw = this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Text as StringFormatValueWrapper;
					foreach (var value in sfvw.Values)
					{
						jsonList.Add(new JsonKeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
				// As with the term span, only an existing, enabled node is linked to this span by
				// an identifier with its id.
				if (!Object.ReferenceEquals (this.Model.BidMaintenanceTermType, null) && this.Model.BidMaintenanceTermType.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.BidMaintenanceTermType);
					identifier.Name = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnContractDurationType";
					this.Model.BidMaintenanceTermType.NodeId = identifier;
				}
			}
		}
public virtual void InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2parenthesis2Element()
		{
			if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2 == null)
			{
				// Unlike the " (" span, this one is built without a resource key, and its ")" text
				// is assigned after construction.
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2 = new MVCViewSpan { Controller = this,Id = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnparenthesis2",ParentElement =  this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2};
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Text = new StringValueWrapper( ")");
				if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Text is StringFormatValueWrapper)
				{
					var jsonList = new List<object>();
					var sfvw = this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Text as StringFormatValueWrapper;
					foreach (var value in sfvw.Values)
					{
						jsonList.Add(new JsonKeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
			}
		}
/// <summary>
/// The validation cell is created with no children, and only when its field is still null.
/// </summary>
public virtual void InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell3Element()
		{
			if (this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell3 == null)
			{
				this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell3 = new MVCViewTableCell { Controller = this,Id = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell3", CssClass = "Validation", ParentElement =  this._fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm};
				}
		}
public virtual void InitializeRowDueDateForBidMaintenanceTermElement()
		{
			if (this._trRowDueDateForBidMaintenanceTerm == null)
			{
				// IsVisible is a delegate, so visibility is judged each time it is read. The row
				// shows only while the current notice's DueDateForBidMaintenanceTerm has a value.
				this._trRowDueDateForBidMaintenanceTerm = new MVCViewTableRow { Controller = this,Id = "trRowDueDateForBidMaintenanceTerm", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm.HasValue), ParentElement =  this._fdsFullSchedulingP2GenTblDetail};
				// The cell collection is replaced, then the label cell and the second cell are
				// added in that order, so the label renders first.
				this._trRowDueDateForBidMaintenanceTerm.Cells = new MVCViewTableCellCollection();
				InitializeRowDueDateForBidMaintenanceTermCell1Element();
		this._trRowDueDateForBidMaintenanceTerm.Cells.Add(this._trRowDueDateForBidMaintenanceTermTdCell1);
			InitializeRowDueDateForBidMaintenanceTermCell2Element();
		this._trRowDueDateForBidMaintenanceTerm.Cells.Add(this._trRowDueDateForBidMaintenanceTermTdCell2);
			}
		}
public virtual void InitializeRowDueDateForBidMaintenanceTermCell1Element()
		{
			if (this._trRowDueDateForBidMaintenanceTermTdCell1 == null)
			{
				// The "Label" CSS class marks this as the caption column, matching the "Field" and
				// "Validation" classes used on the other row's cells.
				this._trRowDueDateForBidMaintenanceTermTdCell1 = new MVCViewTableCell { Controller = this,Id = "trRowDueDateForBidMaintenanceTerm_tdCell1", CssClass = "Label",ParentElement =  this._trRowDueDateForBidMaintenanceTerm};
				this._trRowDueDateForBidMaintenanceTermTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The label initializer reads this cell's field as its parent, so the cell is
					// assigned above before this call.
					InitializeDueDateForBidMaintenanceTermElement();
		this._trRowDueDateForBidMaintenanceTermTdCell1.ChildElements.Add(this._lblDueDateForBidMaintenanceTerm);
			}
		}
public virtual void InitializeDueDateForBidMaintenanceTermElement()
		{
			if (this._lblDueDateForBidMaintenanceTerm == null)
			{
				StringValueWrapper helpAndTitleText = new StringValueWrapper("Bids maintenance term:");
				// AssociatedElementId ties the label to the element with id
				// "dtmbDueDateForBidMaintenanceTermDate" rather than to anything built in this
				// row's cells here.
				this._lblDueDateForBidMaintenanceTerm = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblDueDateForBidMaintenanceTerm") { Controller = this, Id = "lblDueDateForBidMaintenanceTerm", ParentElement =  this._trRowDueDateForBidMaintenanceTermTdCell1, HelpText = helpAndTitleText, Title = helpAndTitleText, Text = helpAndTitleText, AssociatedElementId = "dtmbDueDateForBidMaintenanceTermDate" };
				// The label text is a fixed string wrapper, and the format-wrapper branch applies
				// only if that text is a StringFormatValueWrapper.
				if (this._lblDueDateForBidMaintenanceTerm.Text is StringFormatValueWrapper)
				{
					var jsonList = new List<object>();
					var sfvw = this._lblDueDateForBidMaintenanceTerm.Text as StringFormatValueWrapper;
					foreach (var value in sfvw.Values)
					{
						jsonList.Add(new JsonKeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._lblDueDateForBidMaintenanceTerm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
			}
		}
}}
