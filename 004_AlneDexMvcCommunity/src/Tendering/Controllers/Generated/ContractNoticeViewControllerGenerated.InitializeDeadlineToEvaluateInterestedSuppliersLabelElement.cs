/*
 * Builds the view elements for two read-only date rows of the contract notice view, each with a
 * label, a disabled date-time box and the table cells that hold them. Each Initialize method
 * creates its element only while its backing field is still null, so repeated calls reuse the same
 * object. Container initializers assign their own field first, then call the child initializers
 * and add the resulting fields, so each child can pick up its parent field. Within a row, the
 * label cell is built before the field cell so the box can link to an existing label. When the
 * notice's date node is enabled, the box initializers tag that node with an identifier pointing
 * back to the box and the label's sentence code.
 */
using System.Collections.Generic;
using System.Web;
using StarterSTSLib;
using AlneDex.Archive.Client;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using CLM = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Community.Contracts;
using AlneDex.Community.Contracts.Entities;
using AlneDex.Mvc.Community.Tendering.Models;






namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Partial controller generates elements
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
	{
		#region Properties
		
		
		
		
		
		
		
		
		
		
		
		
		
		#endregion Properties
		
		#region Methods
		
		#region Create Elements
		
		/// <summary>
		/// Creates the deadline label once. ParentElement takes whatever the label-cell field holds
		/// right now, so the cell is expected to be assigned before this runs, as the shortlist
		/// cell initializer does.
		/// </summary>
		public virtual void InitializeDeadlineToEvaluateInterestedSuppliersLabelElement()
		{
			if (_lblDeadlineToEvaluateInterestedSuppliersLabel == null)
			{
				// A single wrapper instance feeds HelpText, Title and Text, so the tooltip, title
				// and visible text always match.
				var deadlineToEvaluateInterestedSuppliersLabelTextValue = new StringValueWrapper("Deadline To Evaluate Interested Suppliers");
				
				// The constructor argument is the label's sentence code, and AssociatedElementId
				// must equal the box's Id so the label targets that box.
				_lblDeadlineToEvaluateInterestedSuppliersLabel = new MVCViewLabel(@"Community.Tendering.ContractNoticeView.lblDeadlineToEvaluateInterestedSuppliersLabel")
					{
						Controller = this,
						Id = @"lblDeadlineToEvaluateInterestedSuppliersLabel",
						ParentElement = _trDeadlineToEvaluateInterestedSuppliersRowTdCell1,
						HelpText = deadlineToEvaluateInterestedSuppliersLabelTextValue,
							Title = deadlineToEvaluateInterestedSuppliersLabelTextValue,
						Text = deadlineToEvaluateInterestedSuppliersLabelTextValue,
						AssociatedElementId = "dtmbDeadlineToEvaluateInterestedSuppliersBox"
					};
				// The branch runs only when the label text is a format wrapper. Each format value
				// becomes an entry with an empty sentence and the value, or an empty string when
				// there is none. For example, values "5" and one without a value give
				// [{sentence:"",value:"5"},{sentence:"",value:""}], stored in data-sentencevalues.
				if (_lblDeadlineToEvaluateInterestedSuppliersLabel.Text is StringFormatValueWrapper deadlineToEvaluateInterestedSuppliersLabelStrFormatWrapper)
				{
					List<object> sentenceObjs = new List<object>();
					
					foreach (var val in deadlineToEvaluateInterestedSuppliersLabelStrFormatWrapper.Values)
					{
						// The anonymous type's property names, sentence and value, become the JSON
						// keys.
						sentenceObjs.Add(new { sentence = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					
					_lblDeadlineToEvaluateInterestedSuppliersLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjs);
				}
			}
			
		}
		
		/// <summary>
		/// Builds the field cell. Its field is assigned before the box initializer runs, so the
		/// box's ParentElement resolves to this cell.
		/// </summary>
		public virtual void InitializeDeadlineToEvaluateInterestedSuppliersRowCell2Element()
		{
			if (_trDeadlineToEvaluateInterestedSuppliersRowTdCell2 == null)
			{
				_trDeadlineToEvaluateInterestedSuppliersRowTdCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"trDeadlineToEvaluateInterestedSuppliersRow_tdCell2",
						CssClass = @"Field",
						ParentElement = _trDeadlineToEvaluateInterestedSuppliersRow
					};
				// The child collection must exist before the box can be added to it.
				_trDeadlineToEvaluateInterestedSuppliersRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineToEvaluateInterestedSuppliersBoxElement();
				_trDeadlineToEvaluateInterestedSuppliersRowTdCell2.ChildElements.Add(_dtmbDeadlineToEvaluateInterestedSuppliersBox);
			}
			
		}
		
		/// <summary>
		/// Creates the deadline date box once. Because it reads the label field for
		/// AssociatedLabel, the label initializer has to run first to get a non-null link.
		/// </summary>
		public virtual void InitializeDeadlineToEvaluateInterestedSuppliersBoxElement()
		{
			if (_dtmbDeadlineToEvaluateInterestedSuppliersBox == null)
			{
				// The empty string gives the box a blank tooltip and title, shared through one
				// wrapper.
				var dtmbDeadlineToEvaluateInterestedSuppliersBoxToolTipValue = new StringValueWrapper(@"");
				
				// ValueNode is a delegate that re-reads the model node whenever it is called,
				// while Value captures the node once at construction. IsEnabled false makes the
				// box display-only.
				_dtmbDeadlineToEvaluateInterestedSuppliersBox = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeView.dtmbDeadlineToEvaluateInterestedSuppliersBox")
					{
						Controller = this,
						Id = @"dtmbDeadlineToEvaluateInterestedSuppliersBox",
						Name = "dtmbDeadlineToEvaluateInterestedSuppliersBox",
						ValueNode = () => Model.CurrentNotice.Value.DeadlineToEvaluateInterestedSuppliers,
						IsEnabled = false,
						ParentElement = _trDeadlineToEvaluateInterestedSuppliersRowTdCell2,
						HelpText = dtmbDeadlineToEvaluateInterestedSuppliersBoxToolTipValue,
						Title = dtmbDeadlineToEvaluateInterestedSuppliersBoxToolTipValue,
						Value = Model.CurrentNotice.Value.DeadlineToEvaluateInterestedSuppliers
					};
				// The label field is copied as it stands now and stays null if the label has not
				// been created yet.
				_dtmbDeadlineToEvaluateInterestedSuppliersBox.AssociatedLabel = _lblDeadlineToEvaluateInterestedSuppliersLabel;
				// The working-hours check runs once here, and its result is frozen in a
				// BooleanValueWrapper. The string key names the model path being validated.
				_dtmbDeadlineToEvaluateInterestedSuppliersBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(
					_dtmbDeadlineToEvaluateInterestedSuppliersBox, @"Model_CurrentNotice_DeadlineToEvaluateInterestedSuppliers"));
				// The node identifier is attached only when the notice exists, its deadline node
				// is non-null and IsEnabled is true. Otherwise the node keeps its current NodeId.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DeadlineToEvaluateInterestedSuppliers != null 
					&& Model.CurrentNotice.Value.DeadlineToEvaluateInterestedSuppliers.IsEnabled == true)
				{
					// The "_txt" name plus the label text and sentence code tie the model node
					// back to this box and its label.
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineToEvaluateInterestedSuppliers)
					{
						Name = "dtmbDeadlineToEvaluateInterestedSuppliersBox_txt",
						Label = new StringValueWrapper("Deadline To Evaluate Interested Suppliers"),
						SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToEvaluateInterestedSuppliersLabel")
					};
					Model.CurrentNotice.Value.DeadlineToEvaluateInterestedSuppliers.NodeId = mvcViewElementNodeIdentifier;
				}
			}
			
		}
		
		/// <summary>
		/// Creates the empty validation cell for the deadline row; no child elements are built
		/// here.
		/// </summary>
		public virtual void InitializeDeadlineToEvaluateInterestedSuppliersRowCell3Element()
		{
			if (_trDeadlineToEvaluateInterestedSuppliersRowTdCell3 == null)
			{
				_trDeadlineToEvaluateInterestedSuppliersRowTdCell3 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"trDeadlineToEvaluateInterestedSuppliersRow_tdCell3",
						CssClass = @"Validation",
						ParentElement = _trDeadlineToEvaluateInterestedSuppliersRow
					};
			}
			
		}
		
		/// <summary>
		/// Creates the shortlist row once. The delegate re-evaluates on each read, so the row's
		/// visibility follows whether the shortlist date has a value at render time, not at
		/// construction.
		/// </summary>
		public virtual void InitializeShortlistReportPublishingDateRowElement()
		{
			if (_trShortlistReportPublishingDateRow == null)
			{
				_trShortlistReportPublishingDateRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = @"trShortlistReportPublishingDateRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ShortlistReportPublishingDate.HasValue),
						ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
					};
				// Cells are added in the order label, field, validation, which sets their column
				// order. Building cell 1 before cell 2 also means the label exists when the box
				// sets AssociatedLabel.
				_trShortlistReportPublishingDateRow.Cells = new MVCViewTableCellCollection();
				InitializeShortlistReportPublishingDateRowCell1Element();
				_trShortlistReportPublishingDateRow.Cells.Add(_trShortlistReportPublishingDateRowTdCell1);
				InitializeShortlistReportPublishingDateRowCell2Element();
				_trShortlistReportPublishingDateRow.Cells.Add(_trShortlistReportPublishingDateRowTdCell2);
				InitializeShortlistReportPublishingDateRowCell3Element();
				_trShortlistReportPublishingDateRow.Cells.Add(_trShortlistReportPublishingDateRowTdCell3);
			}
			
		}
		
		/// <summary>
		/// Creates the label cell. Its field is assigned before the label initializer runs, so the
		/// label's ParentElement points to this cell.
		/// </summary>
		public virtual void InitializeShortlistReportPublishingDateRowCell1Element()
		{
			if (_trShortlistReportPublishingDateRowTdCell1 == null)
			{
				_trShortlistReportPublishingDateRowTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"trShortlistReportPublishingDateRow_tdCell1",
						CssClass = @"Label",
						ParentElement = _trShortlistReportPublishingDateRow
					};
				_trShortlistReportPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeShortlistReportPublishingDateLabelElement();
				_trShortlistReportPublishingDateRowTdCell1.ChildElements.Add(_lblShortlistReportPublishingDateLabel);
			}
			
		}
		
		/// <summary>
		/// Creates the shortlist label once, following the same pattern as the deadline label: one
		/// shared text wrapper, and format values serialized only for a format wrapper.
		/// </summary>
		public virtual void InitializeShortlistReportPublishingDateLabelElement()
		{
			if (_lblShortlistReportPublishingDateLabel == null)
			{
				var shortlistReportPublishingDateLabelTextValue = new StringValueWrapper("Shortlist Report Publishing Date");
				
				_lblShortlistReportPublishingDateLabel = new MVCViewLabel(@"Community.Tendering.ContractNoticeView.lblShortlistReportPublishingDateLabel")
					{
						Controller = this,
						Id = @"lblShortlistReportPublishingDateLabel",
						ParentElement = _trShortlistReportPublishingDateRowTdCell1,
						HelpText = shortlistReportPublishingDateLabelTextValue,
							Title = shortlistReportPublishingDateLabelTextValue,
						Text = shortlistReportPublishingDateLabelTextValue,
						AssociatedElementId = "dtmbShortlistReportPublishingDateBox"
					};
				// With format values "a" and "b", data-sentencevalues holds two entries with empty
				// sentences and values "a" and "b".
				if (_lblShortlistReportPublishingDateLabel.Text is StringFormatValueWrapper shortlistReportPublishingDateLabelStrFormatWrapper)
				{
					List<object> sentenceObjs = new List<object>();
					
					foreach (var val in shortlistReportPublishingDateLabelStrFormatWrapper.Values)
					{
						sentenceObjs.Add(new { sentence = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					
					_lblShortlistReportPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjs);
				}
			}
			
		}
		
		/// <summary>
		/// Creates the shortlist field cell and then its date box, so the box's ParentElement is
		/// this cell.
		/// </summary>
		public virtual void InitializeShortlistReportPublishingDateRowCell2Element()
		{
			if (_trShortlistReportPublishingDateRowTdCell2 == null)
			{
				_trShortlistReportPublishingDateRowTdCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"trShortlistReportPublishingDateRow_tdCell2",
						CssClass = @"Field",
						ParentElement = _trShortlistReportPublishingDateRow
					};
				_trShortlistReportPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeShortlistReportPublishingDateBoxElement();
				_trShortlistReportPublishingDateRowTdCell2.ChildElements.Add(_dtmbShortlistReportPublishingDateBox);
			}
			
		}
		
		/// <summary>
		/// Creates the read-only shortlist date box once, bound to the notice's shortlist date node
		/// in the same way as the deadline box.
		/// </summary>
		public virtual void InitializeShortlistReportPublishingDateBoxElement()
		{
			if (_dtmbShortlistReportPublishingDateBox == null)
			{
				var dtmbShortlistReportPublishingDateBoxToolTipValue = new StringValueWrapper(@"");
				
				_dtmbShortlistReportPublishingDateBox = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeView.dtmbShortlistReportPublishingDateBox")
					{
						Controller = this,
						Id = @"dtmbShortlistReportPublishingDateBox",
						Name = "dtmbShortlistReportPublishingDateBox",
						ValueNode = () => Model.CurrentNotice.Value.ShortlistReportPublishingDate,
						IsEnabled = false,
						ParentElement = _trShortlistReportPublishingDateRowTdCell2,
						HelpText = dtmbShortlistReportPublishingDateBoxToolTipValue,
						Title = dtmbShortlistReportPublishingDateBoxToolTipValue,
						Value = Model.CurrentNotice.Value.ShortlistReportPublishingDate
					};
				// The link succeeds only if the label cell was built first, as the row
				// initializer's order ensures.
				_dtmbShortlistReportPublishingDateBox.AssociatedLabel = _lblShortlistReportPublishingDateLabel;
				_dtmbShortlistReportPublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(
					_dtmbShortlistReportPublishingDateBox, @"Model_CurrentNotice_ShortlistReportPublishingDate"));
				// Only an existing, enabled shortlist date node gets a node identifier; a null
				// node or a disabled one is left unchanged.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ShortlistReportPublishingDate != null 
					&& Model.CurrentNotice.Value.ShortlistReportPublishingDate.IsEnabled == true)
				{
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ShortlistReportPublishingDate)
					{
						Name = "dtmbShortlistReportPublishingDateBox_txt",
						Label = new StringValueWrapper("Shortlist Report Publishing Date"),
						SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblShortlistReportPublishingDateLabel")
					};
					Model.CurrentNotice.Value.ShortlistReportPublishingDate.NodeId = mvcViewElementNodeIdentifier;
				}
			}
			
		}
		
		/// <summary>
		/// Creates the validation cell for the shortlist row; it holds no children, and the row
		/// initializer adds it last.
		/// </summary>
		public virtual void InitializeShortlistReportPublishingDateRowCell3Element()
		{
			if (_trShortlistReportPublishingDateRowTdCell3 == null)
			{
				_trShortlistReportPublishingDateRowTdCell3 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"trShortlistReportPublishingDateRow_tdCell3",
						CssClass = @"Validation",
						ParentElement = _trShortlistReportPublishingDateRow
					};
			}
			
		}
		#endregion Create Elements
		#endregion Methods
	}
}
