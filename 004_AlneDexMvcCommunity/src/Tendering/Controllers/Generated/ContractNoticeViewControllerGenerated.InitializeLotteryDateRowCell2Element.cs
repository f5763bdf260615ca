/*
 * Builds part of the contract notice view's element tree: the lottery date, lottery publication
 * and reply-registration target date rows of the scheduling detail table. Each method creates its
 * element only while the backing field is still null, so repeated calls keep the first instance.
 * Row methods create the row, then call the cell methods in label, field, validation order. Cell
 * methods call the label or date-box method before adding its result. Date boxes are disabled,
 * bound to the current notice's values, and tag an enabled value with a node identifier.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using AlneDex.CommonBusiness.Mvc.Localization;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Security.Cryptography;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
	using Fenlalio.CommonLibrary.MvcLib.Errors;
	using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ControllerUtils;
	using Fenlalio.CommonLibrary.MvcLib.Reports;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Localization;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
	using Fenlalio.CommonLibrary.DocumentManagement;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.Mvc.Community.Tendering.ViewModels;
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel> {
		/// <summary>
		/// Field cell of the lottery date row; its parent is whatever _trLotteryDateRow holds when
		/// this runs, so the row must be assigned before its cells are built, as
		/// InitializeLotteryPublicationRowElement does for its own row.
		/// </summary>
		public virtual void InitializeLotteryDateRowCell2Element() {
			if (_trLotteryDateRowTdCell2 == null) {
				this._trLotteryDateRowTdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trLotteryDateRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trLotteryDateRow};
				 this._trLotteryDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box method runs before the Add so that _dtmbLotteryDateBox is already set
				// when it is placed in the cell.
				InitializeLotteryDateBoxElement();
				this._trLotteryDateRowTdCell2.ChildElements.Add(_dtmbLotteryDateBox);
				
			}
			
		}
		
		/// <summary>
		/// Creates a disabled date-time box for the notice's LotteryDate, bound both through a
		/// ValueNode lambda evaluated whenever it is invoked and through a Value read once at build
		/// time.
		/// </summary>
		public virtual void InitializeLotteryDateBoxElement() {
			if (_dtmbLotteryDateBox == null) {
				// One empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper sentenceHolder = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewDateTimeBox tmpVar = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbLotteryDateBox");
								tmpVar.Controller = this;
				tmpVar.Id = "dtmbLotteryDateBox";
				tmpVar.Name = "dtmbLotteryDateBox";
				tmpVar.ValueNode = () => Model.CurrentNotice.Value.LotteryDate;
				tmpVar.IsEnabled = false;
				tmpVar.ParentElement = _trLotteryDateRowTdCell2;
				tmpVar.HelpText = sentenceHolder;
				tmpVar.Title = sentenceHolder;
				tmpVar.Value = Model.CurrentNotice.Value.LotteryDate;
				thisController._dtmbLotteryDateBox = tmpVar;
				
				// Stores the label field as it stands at this moment, so a label that has not yet
				// been built leaves AssociatedLabel null; the row builds the label cell before the
				// field cell for this reason.
				_dtmbLotteryDateBox.AssociatedLabel = _lblLotteryDateLabel;
				// The working-hours check runs once here and its result is fixed in a
				// BooleanValueWrapper; the key string spells out the bound model path with
				// underscores.
				_dtmbLotteryDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbLotteryDateBox, "Model_CurrentNotice_LotteryDate"));
				// A node identifier is attached only when a notice is present and its LotteryDate
				// is non-null and enabled; otherwise the value keeps whatever NodeId it already
				// had.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.LotteryDate != null && Model.CurrentNotice.Value.LotteryDate.IsEnabled) {
					MVCViewElementNodeIdentifier boxIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.LotteryDate);
					// The identifier name is the box name plus _txt, while its label text and
					// sentence code are those of the lottery date label, not of the box.
					boxIdentifier.Name = "dtmbLotteryDateBox_txt";
					boxIdentifier.Label = new StringValueWrapper("Lottery Date");
					boxIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblLotteryDateLabel");
					Model.CurrentNotice.Value.LotteryDate.NodeId = boxIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Validation cell of the lottery date row; it gets no child elements.
		/// </summary>
		public virtual void InitializeLotteryDateRowCell3Element() {
			if (_trLotteryDateRowTdCell3 == null) {
				this._trLotteryDateRowTdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trLotteryDateRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trLotteryDateRow};
				
			}
			
		}
		
		
		/// <summary>
		/// Builds the lottery publication row under the scheduling detail table and fills it with
		/// its three cells.
		/// </summary>
		public virtual void InitializeLotteryPublicationRowElement() {
			if (_trLotteryPublicationRow == null) {
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewTableRow tmpVar = new MVCViewTableRow(null);
								tmpVar.Controller = this;
				tmpVar.Id = "trLotteryPublicationRow";
				// Visibility is a lambda, so the HasValue check runs whenever the wrapper invokes
				// it rather than at build time; a notice with no publication value hides the row.
				tmpVar.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.LotteryPublication.HasValue);
				tmpVar.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
				thisController._trLotteryPublicationRow = tmpVar;
				
				// Cells are added in label, field, validation order; each Initialize call precedes
				// its Add so the added field is set, and the label cell comes first so the date
				// box can link to the label.
				_trLotteryPublicationRow.Cells = new MVCViewTableCellCollection();
				InitializeLotteryPublicationRowCell1Element();
				_trLotteryPublicationRow.Cells.Add(_trLotteryPublicationRowTdCell1);
				InitializeLotteryPublicationRowCell2Element();
				_trLotteryPublicationRow.Cells.Add(_trLotteryPublicationRowTdCell2);
				InitializeLotteryPublicationRowCell3Element();
				_trLotteryPublicationRow.Cells.Add(_trLotteryPublicationRowTdCell3);
				
			}
			
		}
		
		public virtual void InitializeLotteryPublicationRowCell1Element() {
			if (_trLotteryPublicationRowTdCell1 == null) {
				this._trLotteryPublicationRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trLotteryPublicationRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trLotteryPublicationRow};
				 // A new child collection is created before the label is added to it.
				 this._trLotteryPublicationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLotteryPublicationLabelElement();
				this._trLotteryPublicationRowTdCell1.ChildElements.Add(_lblLotteryPublicationLabel);
				
			}
			
		}
		
		public virtual void InitializeLotteryPublicationLabelElement() {
			if (_lblLotteryPublicationLabel == null) {
				// One wrapper instance supplies help text, title and text; AssociatedElementId
				// matches the Id given to the publication date box.
				StringValueWrapper labelStringValueHolder = new StringValueWrapper("Lottery Publication");
				this._lblLotteryPublicationLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblLotteryPublicationLabel"){
					Controller = this,
					Id = "lblLotteryPublicationLabel",
					ParentElement = _trLotteryPublicationRowTdCell1,
					HelpText = labelStringValueHolder,
					Title = labelStringValueHolder,
					Text = labelStringValueHolder,
					AssociatedElementId = "dtmbLotteryPublicationBox"};
				// Sentence values are written only when Text holds a StringFormatValueWrapper; the
				// plain wrapper assigned just above takes this branch only if it is of that type.
				if(_lblLotteryPublicationLabel.Text is StringFormatValueWrapper) {
					List<Object> keyValuePairList = new List<Object>();
					StringFormatValueWrapper stringValueFormat = _lblLotteryPublicationLabel.Text as StringFormatValueWrapper;
					// Each format value becomes a pair with an empty key; for values 5 and one
					// without a value, the list is ("", "5") and ("", ""), which is serialized
					// into the data-sentencevalues attribute.
					foreach(IValueWrapper<string> val in stringValueFormat.Values)
					{
						keyValuePairList.Add(new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					
					_lblLotteryPublicationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(keyValuePairList);
				}
				
			}
			
		}
		
		public virtual void InitializeLotteryPublicationRowCell2Element() {
			if (_trLotteryPublicationRowTdCell2 == null) {
				this._trLotteryPublicationRowTdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trLotteryPublicationRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trLotteryPublicationRow};
				 this._trLotteryPublicationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The publication box is created before it is added, so the field is non-null at
				// the Add.
				InitializeLotteryPublicationBoxElement();
				this._trLotteryPublicationRowTdCell2.ChildElements.Add(_dtmbLotteryPublicationBox);
				
			}
			
		}
		
		/// <summary>
		/// Same construction as the lottery date box, bound to LotteryPublication and linked to the
		/// publication label.
		/// </summary>
		public virtual void InitializeLotteryPublicationBoxElement() {
			if (_dtmbLotteryPublicationBox == null) {
				StringValueWrapper sentenceHolder = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewDateTimeBox tmpVar = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbLotteryPublicationBox");
								tmpVar.Controller = this;
				tmpVar.Id = "dtmbLotteryPublicationBox";
				tmpVar.Name = "dtmbLotteryPublicationBox";
				// The lambda re-reads the model on each invocation, while Value below is read once
				// at this point.
				tmpVar.ValueNode = () => Model.CurrentNotice.Value.LotteryPublication;
				tmpVar.IsEnabled = false;
				tmpVar.ParentElement = _trLotteryPublicationRowTdCell2;
				tmpVar.HelpText = sentenceHolder;
				tmpVar.Title = sentenceHolder;
				tmpVar.Value = Model.CurrentNotice.Value.LotteryPublication;
				thisController._dtmbLotteryPublicationBox = tmpVar;
				
				_dtmbLotteryPublicationBox.AssociatedLabel = _lblLotteryPublicationLabel;
				// The working-hours result is computed once and keyed by the publication's model
				// path.
				_dtmbLotteryPublicationBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbLotteryPublicationBox, "Model_CurrentNotice_LotteryPublication"));
				// Same guard as the lottery date box: notice present, LotteryPublication non-null
				// and enabled, before its NodeId is replaced.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.LotteryPublication != null && Model.CurrentNotice.Value.LotteryPublication.IsEnabled) {
					MVCViewElementNodeIdentifier boxIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.LotteryPublication);
					boxIdentifier.Name = "dtmbLotteryPublicationBox_txt";
					boxIdentifier.Label = new StringValueWrapper("Lottery Publication");
					boxIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblLotteryPublicationLabel");
					Model.CurrentNotice.Value.LotteryPublication.NodeId = boxIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Validation cell of the publication row with no child elements.
		/// </summary>
		public virtual void InitializeLotteryPublicationRowCell3Element() {
			if (_trLotteryPublicationRowTdCell3 == null) {
				this._trLotteryPublicationRowTdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trLotteryPublicationRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trLotteryPublicationRow};
				
			}
			
		}
		
		
		/// <summary>
		/// Builds the reply-registration target date row in the same scheduling detail table,
		/// following the publication row's pattern of row first, then label, field and validation
		/// cells.
		/// </summary>
		public virtual void InitializeTargetDateForReplyRegistrationRowElement() {
			if (_trTargetDateForReplyRegistrationRow == null) {
				ContractNoticeViewControllerGenerated thisController = this;
				MVCViewTableRow tmpVar = new MVCViewTableRow(null);
								tmpVar.Controller = this;
				tmpVar.Id = "trTargetDateForReplyRegistrationRow";
				// The row is shown only while TargetDateForReplyRegistration has a value, checked
				// whenever the wrapper invokes the lambda.
				tmpVar.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.TargetDateForReplyRegistration.HasValue);
				tmpVar.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
				thisController._trTargetDateForReplyRegistrationRow = tmpVar;
				
				_trTargetDateForReplyRegistrationRow.Cells = new MVCViewTableCellCollection();
				InitializeTargetDateForReplyRegistrationRowCell1Element();
				_trTargetDateForReplyRegistrationRow.Cells.Add(_trTargetDateForReplyRegistrationRowTdCell1);
				InitializeTargetDateForReplyRegistrationRowCell2Element();
				_trTargetDateForReplyRegistrationRow.Cells.Add(_trTargetDateForReplyRegistrationRowTdCell2);
				InitializeTargetDateForReplyRegistrationRowCell3Element();
				_trTargetDateForReplyRegistrationRow.Cells.Add(_trTargetDateForReplyRegistrationRowTdCell3);
				
			}
			
		}
		
		/// <summary>
		/// Label cell of the target date row; the label method runs before its result is added so
		/// the label field is set when placed in the cell.
		/// </summary>
		public virtual void InitializeTargetDateForReplyRegistrationRowCell1Element() {
			if (_trTargetDateForReplyRegistrationRowTdCell1 == null) {
				this._trTargetDateForReplyRegistrationRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trTargetDateForReplyRegistrationRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trTargetDateForReplyRegistrationRow};
				 this._trTargetDateForReplyRegistrationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTargetDateForReplyRegistrationLabelElement();
				this._trTargetDateForReplyRegistrationRowTdCell1.ChildElements.Add(_lblTargetDateForReplyRegistrationLabel);
				
			}
			
		}
	}
}
