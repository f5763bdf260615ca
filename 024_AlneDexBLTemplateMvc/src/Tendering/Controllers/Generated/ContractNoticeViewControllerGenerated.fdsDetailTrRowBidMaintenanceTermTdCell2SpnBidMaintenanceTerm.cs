/*
 * Builds, on first use, the view elements for the bid maintenance term row of the contract notice
 * screen. That covers a field cell with four child spans (the term value, " (", the duration type,
 * ")"), a validation cell, and a due-date row whose visibility follows the model. Each Initialize
 * method creates its element only while the backing field is null, and it sets Controller to this
 * controller and ParentElement to the container field as that field stands at that moment.
 * Containers assign their own field before calling the child initializers, so the children capture
 * a non-null parent. Any span whose Text is a StringFormatValueWrapper also gets its values
 * serialized into a data attribute.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	///Controller for the BusinessLine.Tendering.ContractNoticeView screen
	///</summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Fields
		/// <summary>
		/// Each field stays null until its Initialize method first runs, and the null check there
		/// makes later calls do nothing, so each element is built at most once per controller
		/// instance.
		/// </summary>
		protected MVCViewSpan _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm;
		protected MVCViewSpan _spnparenthesis11Gen;
		protected MVCViewSpan _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType;
		protected MVCViewSpan _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2;
		protected MVCViewTableCell _trRowDueDateForBidMaintenanceTermTdCell1;
		protected MVCViewTableCell _trRowDueDateForBidMaintenanceTermTdCell2;
		#endregion

		/// <summary>
		/// The cell is assigned to its field before any child is built, because each child
		/// initializer copies that field into its ParentElement; calling a child initializer first
		/// would leave that child's parent null.
		/// </summary>
		public virtual void InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2Element()
		{
			if (_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2 == null)
			{
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2 = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2",
						CssClass = "Field",
						ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm
					};
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements = 
					new MVCViewElementCollection<MVCViewElement>();

				// Each child initializer runs before its Add call so the field being added is
				// already set; the Add order fixes the child order as value, " (", duration type,
				// ")".
				InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2BidMaintenanceTermElement();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(
						_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm);

				Initializeparenthesis11GenElement();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(
						_spnparenthesis11Gen);

				InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2ContractDurationTypeElement();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(
						_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType);

				InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2parenthesis2Element();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2.ChildElements.Add(
						_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2);
			}
		}

		public virtual void InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2BidMaintenanceTermElement()
		{
			if (_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm == null)
			{
				// ValueNode is a lambda, so the model is read only when it is invoked, whereas
				// Text below is computed once here at creation.
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm = 
					new MVCViewSpan(null)
					{
						Controller = this,
						Id = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnBidMaintenanceTerm",
						ValueNode = () => Model.CurrentNotice.Value.BidMaintenanceTerm,
						ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2
					};
				
				// Both HasValue checks are tested before the term is read, and Text is set to null
				// when the notice or the term is absent.
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.BidMaintenanceTerm.HasValue ? Model.CurrentNotice.Value.BidMaintenanceTerm : null;
				// When Text is a format wrapper, each of its values becomes an entry with an empty
				// Key, and values without content become empty strings; for example, values "30"
				// and a missing one give [{Key:"",Value:"30"},{Key:"",Value:""}].
				if(_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> text in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = text.HasValue ? text.Value : string.Empty
						});
					}

					// The list is stored as the data-sentencevalues attribute, serialized by
					// JsonHelper into a form meant for an HTML attribute.
					_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnBidMaintenanceTerm.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// A node identifier named with the span's Id is attached to the model value only
				// when the notice exists, the value is non-null and IsEnabled is true; otherwise
				// the value's NodeId is left unchanged.
				if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.BidMaintenanceTerm != null && Model.CurrentNotice.Value.BidMaintenanceTerm.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.BidMaintenanceTerm);
					nodeId.Name = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnBidMaintenanceTerm";
					Model.CurrentNotice.Value.BidMaintenanceTerm.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Unlike the neighbouring spans, this one passes a resource key to its constructor and
		/// takes its text from a literal " (".
		/// </summary>
		public virtual void Initializeparenthesis11GenElement()
		{
			if (_spnparenthesis11Gen == null)
			{
				// The same wrapper instance is assigned to HelpText, Title and Text, so all three
				// share one object.
				StringValueWrapper helpText = new StringValueWrapper(" (");
				_spnparenthesis11Gen = 
					new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnparenthesis11Gen")
					{
						Controller = this,
						Id = "spnparenthesis11Gen",
						ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2,
						HelpText = helpText,
						Title = helpText,
						Text = helpText
					};

				// The attribute is written only if the literal wrapper assigned above is a
				// StringFormatValueWrapper; the loop uses the same empty-Key, empty-fallback
				// mapping as the term span.
				if(_spnparenthesis11Gen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _spnparenthesis11Gen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> text in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = text.HasValue ? text.Value : string.Empty
						});
					}

					_spnparenthesis11Gen.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2ContractDurationTypeElement()
		{
			if (_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType == null)
			{
				// The DurationType screen code is registered, and added only if not already
				// present, before building a span whose constructor key starts with that same
				// code.
				IncludedScreenCodes.AddIfNew("Community.Tendering.DurationType");
				// The constructor key is the prefix "Community.Tendering.DurationType." joined
				// with the current term type value, computed once when the span is created.
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType = 
					new MVCViewSpan("Community.Tendering.DurationType." + Model.CurrentNotice.Value.BidMaintenanceTermType)
					{
						Controller = this,
						Id = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnContractDurationType",
						ValueNode = () => Model.CurrentNotice.Value.BidMaintenanceTermType,
						ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2
					};
				
				// The term type follows the same rule as the term: Text is null unless both the
				// notice and the type have a value.
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.BidMaintenanceTermType.HasValue ? Model.CurrentNotice.Value.BidMaintenanceTermType : null;
				if(_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> text in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = text.HasValue ? text.Value : string.Empty
						});
					}

					_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2SpnContractDurationType.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The type value receives its own node identifier, named with this span's Id,
				// under the same three conditions used for the term.
				if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.BidMaintenanceTermType != null && Model.CurrentNotice.Value.BidMaintenanceTermType.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.BidMaintenanceTermType);
					nodeId.Name = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnContractDurationType";
					Model.CurrentNotice.Value.BidMaintenanceTermType.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// This span takes a null constructor key and gets its text afterwards, as a fixed ")"
		/// wrapper.
		/// </summary>
		public virtual void InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2parenthesis2Element()
		{
			if (_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2 == null)
			{
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2 = 
					new MVCViewSpan(null)
					{
						Controller = this,
						Id = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell2_spnparenthesis2",
						ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2
					};
				
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Text = new StringValueWrapper(")");
				// The format check and attribute write mirror the other spans and run only if the
				// ")" wrapper is a StringFormatValueWrapper.
				if(_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> text in stringFormat.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = text.HasValue ? text.Value : string.Empty
						});
					}

					_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2Spnparenthesis2.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// This cell carries the "Validation" CSS class and has no child elements added here; it is
		/// not among the children built in the field cell's initializer.
		/// </summary>
		public virtual void InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell3Element()
		{
			if (_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell3 == null)
			{
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell3 = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell3",
						CssClass = "Validation",
						ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm
					};
			}
		}
		/// <summary>
		/// The row field is assigned before its cells are initialized, so any cell that reads this
		/// field as its parent sees the row.
		/// </summary>
		public virtual void InitializeRowDueDateForBidMaintenanceTermElement()
		{
			if (_trRowDueDateForBidMaintenanceTerm == null)
			{
				_trRowDueDateForBidMaintenanceTerm = 
					new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trRowDueDateForBidMaintenanceTerm",
						IsVisible = new DelegateValueWrapper<bool?>(() => {
							// The visibility delegate is evaluated whenever IsVisible is read, so
							// the row shows only while DueDateForBidMaintenanceTerm has a value at
							// that time.
							return Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm.HasValue;
						}),
						ParentElement = _fdsSchedulingP2GenTblDetail
					};
				// A fresh cell collection is created, then the label cell and the value cell are
				// initialized and added in that order.
				_trRowDueDateForBidMaintenanceTerm.Cells = new MVCViewTableCellCollection();

				InitializeRowDueDateForBidMaintenanceTermCell1Element();
				_trRowDueDateForBidMaintenanceTerm.Cells.Add(
						_trRowDueDateForBidMaintenanceTermTdCell1);

				InitializeRowDueDateForBidMaintenanceTermCell2Element();
				_trRowDueDateForBidMaintenanceTerm.Cells.Add(
						_trRowDueDateForBidMaintenanceTermTdCell2);
			}
		}
		

	}
}
