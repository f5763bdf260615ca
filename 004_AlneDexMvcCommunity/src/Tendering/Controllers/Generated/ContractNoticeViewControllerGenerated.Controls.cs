/*
 * Builds, on demand, the view elements for two read-only date rows of the contract notice view:
 * the deadline to require an SME limitation and the due date for reply observations. Each row is a
 * table row with three cells: a label cell, a field cell holding a disabled date-time box bound to
 * a property of Model.CurrentNotice.Value, and an empty validation cell. Every Initialize method
 * creates its element only while its backing field is still null, so repeated calls keep the first
 * instance. Parents and labels are read from their fields at creation time, so a row must exist
 * before its cells, a cell before its child, and each label before its box.
 */
using AlneDex.Community;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Creates the label cell of the SME limitation row and puts the label in it; ParentElement
		/// takes whatever _trDeadlineToRequireSMELimitationRow holds at this moment, so the row
		/// should already be initialized.
		/// </summary>
		public virtual void InitializeDeadlineToRequireSMELimitationRowCell1Element()
		{
			if (_trDeadlineToRequireSMELimitationRowTdCell1 == null)
			{
				_trDeadlineToRequireSMELimitationRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDeadlineToRequireSMELimitationRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trDeadlineToRequireSMELimitationRow
				};
				// The child collection must exist before the Add below, and the cell field is
				// already assigned, so the label initializer finds this cell when it reads it as
				// its parent.
				_trDeadlineToRequireSMELimitationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineToRequireSMELimitationLabelElement();
				_trDeadlineToRequireSMELimitationRowTdCell1.ChildElements.Add(_lblDeadlineToRequireSMELimitationLabel);
			}
		}
		
		/// <summary>
		/// Creates the label; the constructor argument is its sentence code, and text, help text
		/// and title share one StringValueWrapper instance, so all three show the same string.
		/// </summary>
		public virtual void InitializeDeadlineToRequireSMELimitationLabelElement()
		{
			if (_lblDeadlineToRequireSMELimitationLabel == null)
			{
				StringValueWrapper sentenceCode250786745 = new StringValueWrapper("Deadline To Require SME Limitation");
				_lblDeadlineToRequireSMELimitationLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToRequireSMELimitationLabel")
				{
					Controller = this,
					Id = "lblDeadlineToRequireSMELimitationLabel",
					ParentElement = _trDeadlineToRequireSMELimitationRowTdCell1,
					HelpText = sentenceCode250786745,
					Title = sentenceCode250786745,
					Text = sentenceCode250786745,
					AssociatedElementId = "dtmbDeadlineToRequireSMELimitationBox",
				};
				// Only when the text is a StringFormatValueWrapper are its format values copied
				// into a data-sentencevalues attribute: each value becomes an object with an empty
				// Key, and a value without HasValue is written as an empty string, so a format
				// with two values, the second unset, gives two entries, the second with an empty
				// Value.
				if (_lblDeadlineToRequireSMELimitationLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues250786745 = new List<object>();
					StringFormatValueWrapper sentenceCodeFormat250786745 = _lblDeadlineToRequireSMELimitationLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceCodeValue in sentenceCodeFormat250786745.Values)
					{
						sentenceValues250786745.Add(new { Key = string.Empty, Value = sentenceCodeValue.HasValue ? sentenceCodeValue.Value : string.Empty });
					}
					// Entries keep the order of Values; JsonHelper.SerializeToHtmlAttribute turns
					// the list into the attribute text.
					_lblDeadlineToRequireSMELimitationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues250786745);
				}
			}
		}
		
		/// <summary>
		/// Creates the field cell that holds the date box; like the label cell it takes the row
		/// field as its parent at creation time.
		/// </summary>
		public virtual void InitializeDeadlineToRequireSMELimitationRowCell2Element()
		{
			if (_trDeadlineToRequireSMELimitationRowTdCell2 == null)
			{
				_trDeadlineToRequireSMELimitationRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDeadlineToRequireSMELimitationRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trDeadlineToRequireSMELimitationRow
				};
				_trDeadlineToRequireSMELimitationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineToRequireSMELimitationBoxElement();
				_trDeadlineToRequireSMELimitationRowTdCell2.ChildElements.Add(_dtmbDeadlineToRequireSMELimitationBox);
			}
		}
		
		/// <summary>
		/// Creates the disabled date box for DeadlineToRequireSMELimitation; Value is evaluated
		/// once here, while ValueNode is a lambda that reads the property again each time it is
		/// invoked.
		/// </summary>
		public virtual void InitializeDeadlineToRequireSMELimitationBoxElement()
		{
			if (_dtmbDeadlineToRequireSMELimitationBox == null)
			{
				StringValueWrapper commonStrWrp250786746 = new StringValueWrapper("");
				_dtmbDeadlineToRequireSMELimitationBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToRequireSMELimitationBox")
				{
					Controller = this,
					Id = "dtmbDeadlineToRequireSMELimitationBox",
					Name = "dtmbDeadlineToRequireSMELimitationBox",
					ValueNode = () => Model.CurrentNotice.Value.DeadlineToRequireSMELimitation,
					IsEnabled = false,
					ParentElement = _trDeadlineToRequireSMELimitationRowTdCell2,
					HelpText = commonStrWrp250786746,
					Title = commonStrWrp250786746,
					Value = Model.CurrentNotice.Value.DeadlineToRequireSMELimitation,
				};
				// AssociatedLabel copies the label field as it stands now; if the label had not
				// been initialized it would stay null, which is why cell 1 is built before cell 2.
				_dtmbDeadlineToRequireSMELimitationBox.AssociatedLabel = _lblDeadlineToRequireSMELimitationLabel;
				// ValidateWorkingHours runs once for this box and its model key, and its result is
				// stored as a fixed BooleanValueWrapper rather than being evaluated again later.
				_dtmbDeadlineToRequireSMELimitationBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadlineToRequireSMELimitationBox, "Model_CurrentNotice_DeadlineToRequireSMELimitation"));
				// A node identifier is attached only when the notice exists and the property node
				// is non-null and enabled; the check is on the model node's IsEnabled, not on the
				// box, which is always disabled.
				if (Model.CurrentNotice.HasValue && ((Model.CurrentNotice.Value.DeadlineToRequireSMELimitation != null) && Model.CurrentNotice.Value.DeadlineToRequireSMELimitation.IsEnabled))
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineToRequireSMELimitation);
					// The node name is the box id with a _txt suffix, and its label and sentence
					// code repeat those of the visible label, so the node carries the same
					// wording.
					nodeId.Name = "dtmbDeadlineToRequireSMELimitationBox_txt";
					nodeId.Label = new StringValueWrapper("Deadline To Require SME Limitation");
					nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToRequireSMELimitationLabel");
					Model.CurrentNotice.Value.DeadlineToRequireSMELimitation.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Creates the validation cell; no child collection is created here, so it stays empty.
		/// </summary>
		public virtual void InitializeDeadlineToRequireSMELimitationRowCell3Element()
		{
			if (_trDeadlineToRequireSMELimitationRowTdCell3 == null)
			{
				_trDeadlineToRequireSMELimitationRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDeadlineToRequireSMELimitationRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trDeadlineToRequireSMELimitationRow
				};
			}
		}
		
		/// <summary>
		/// Builds the reply observations row and its cells in label, field, validation order; each
		/// cell is initialized just before it is added, so the row field is already set when the
		/// cells read it as their parent.
		/// </summary>
		public virtual void InitializeDueDateForReplyObservationsRowElement()
		{
			if (_trDueDateForReplyObservationsRow == null)
			{
				// IsVisible is a delegate, so it is evaluated each time it is read: the row shows
				// only while DueDateForReplyObservations.HasValue is true, and it follows later
				// changes to the model.
				_trDueDateForReplyObservationsRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trDueDateForReplyObservationsRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.DueDateForReplyObservations.HasValue),
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
				};
				// The cell collection is created inside the null guard, so each row instance is
				// filled with its three cells only once.
				this._trDueDateForReplyObservationsRow.Cells = new MVCViewTableCellCollection();
				InitializeDueDateForReplyObservationsRowCell1Element();
				_trDueDateForReplyObservationsRow.Cells.Add(_trDueDateForReplyObservationsRowTdCell1);
				InitializeDueDateForReplyObservationsRowCell2Element();
				_trDueDateForReplyObservationsRow.Cells.Add(_trDueDateForReplyObservationsRowTdCell2);
				InitializeDueDateForReplyObservationsRowCell3Element();
				_trDueDateForReplyObservationsRow.Cells.Add(_trDueDateForReplyObservationsRowTdCell3);
			}
		}
		
		/// <summary>
		/// Label cell of the reply observations row, built the same way as the SME label cell.
		/// </summary>
		public virtual void InitializeDueDateForReplyObservationsRowCell1Element()
		{
			if (_trDueDateForReplyObservationsRowTdCell1 == null)
			{
				_trDueDateForReplyObservationsRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDueDateForReplyObservationsRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trDueDateForReplyObservationsRow
				};
				_trDueDateForReplyObservationsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDueDateForReplyObservationsLabelElement();
				_trDueDateForReplyObservationsRowTdCell1.ChildElements.Add(_lblDueDateForReplyObservationsLabel);
			}
		}
		
		/// <summary>
		/// Same pattern as the SME label, with AssociatedElementId naming the
		/// dtmbDueDateForReplyObservations box.
		/// </summary>
		public virtual void InitializeDueDateForReplyObservationsLabelElement()
		{
			if (_lblDueDateForReplyObservationsLabel == null)
			{
				StringValueWrapper sentenceCode250786748 = new StringValueWrapper("Due Date For Reply Observations");
				_lblDueDateForReplyObservationsLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDueDateForReplyObservationsLabel")
				{
					Controller = this,
					Id = "lblDueDateForReplyObservationsLabel",
					ParentElement = _trDueDateForReplyObservationsRowTdCell1,
					HelpText = sentenceCode250786748,
					Title = sentenceCode250786748,
					Text = sentenceCode250786748,
					AssociatedElementId = "dtmbDueDateForReplyObservations",
				};
				// The same sentence-value serialization as the SME label, applied only when the
				// text is a format wrapper.
				if (_lblDueDateForReplyObservationsLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues250786748 = new List<object>();
					StringFormatValueWrapper sentenceCodeFormat250786748 = _lblDueDateForReplyObservationsLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceCodeValue in sentenceCodeFormat250786748.Values)
					{
						sentenceValues250786748.Add(new { Key = string.Empty, Value = sentenceCodeValue.HasValue ? sentenceCodeValue.Value : string.Empty });
					}
					_lblDueDateForReplyObservationsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues250786748);
				}
			}
		}
		
		/// <summary>
		/// Field cell of the reply observations row; its child box gets this cell as its parent
		/// because the field is assigned before the box is initialized.
		/// </summary>
		public virtual void InitializeDueDateForReplyObservationsRowCell2Element()
		{
			if (_trDueDateForReplyObservationsRowTdCell2 == null)
			{
				_trDueDateForReplyObservationsRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDueDateForReplyObservationsRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trDueDateForReplyObservationsRow
				};
				_trDueDateForReplyObservationsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDueDateForReplyObservationsElement();
				_trDueDateForReplyObservationsRowTdCell2.ChildElements.Add(_dtmbDueDateForReplyObservations);
			}
		}
		
		/// <summary>
		/// Matches the SME box for DueDateForReplyObservations: disabled, with Value read now,
		/// ValueNode read on demand and the working-hours flag fixed at creation.
		/// </summary>
		public virtual void InitializeDueDateForReplyObservationsElement()
		{
			if (_dtmbDueDateForReplyObservations == null)
			{
				StringValueWrapper commonStrWrp250786749 = new StringValueWrapper("");
				_dtmbDueDateForReplyObservations = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDueDateForReplyObservations")
				{
					Controller = this,
					Id = "dtmbDueDateForReplyObservations",
					Name = "dtmbDueDateForReplyObservations",
					ValueNode = () => Model.CurrentNotice.Value.DueDateForReplyObservations,
					IsEnabled = false,
					ParentElement = _trDueDateForReplyObservationsRowTdCell2,
					HelpText = commonStrWrp250786749,
					Title = commonStrWrp250786749,
					Value = Model.CurrentNotice.Value.DueDateForReplyObservations,
				};
				_dtmbDueDateForReplyObservations.AssociatedLabel = _lblDueDateForReplyObservationsLabel;
				_dtmbDueDateForReplyObservations.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateForReplyObservations, "Model_CurrentNotice_DueDateForReplyObservations"));
				// The node identifier is set only for an existing notice whose
				// DueDateForReplyObservations node is non-null and enabled; otherwise the node
				// keeps whatever NodeId it had.
				if (Model.CurrentNotice.HasValue && ((Model.CurrentNotice.Value.DueDateForReplyObservations != null) && Model.CurrentNotice.Value.DueDateForReplyObservations.IsEnabled))
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DueDateForReplyObservations);
					nodeId.Name = "dtmbDueDateForReplyObservations_txt";
					nodeId.Label = new StringValueWrapper("Due Date For Reply Observations");
					nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDueDateForReplyObservationsLabel");
					Model.CurrentNotice.Value.DueDateForReplyObservations.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Validation cell of the reply observations row; like the SME validation cell it gets no
		/// children here.
		/// </summary>
		public virtual void InitializeDueDateForReplyObservationsRowCell3Element()
		{
			if (_trDueDateForReplyObservationsRowTdCell3 == null)
			{
				_trDueDateForReplyObservationsRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDueDateForReplyObservationsRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trDueDateForReplyObservationsRow
				};
			}
		}
	}
}
