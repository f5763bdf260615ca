/*
 * Lazily builds the view-element tree for two rows of a table in the contract notice view: one for
 * the deadline to submit shortlist report objections and one for the shortlist approval date. Each
 * row initializer runs only while its field is null, stores the new row, then builds and adds its
 * cells in label, field, validation order. Each cell initializer in turn builds its child element
 * and adds it. Children read their parent from the parent's field, so parents must be stored
 * before their children are built. The date box reads its model node and tags that node with an
 * identifier when the node is enabled.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Security.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{    
		public abstract partial class ContractNoticeViewControllerGenerated:CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
		{
			/// <summary>
			/// Does nothing once the row field is set, so repeat calls are harmless. If the field
			/// was already assigned elsewhere, no cells are built here.
			/// </summary>
			public virtual void InitializeDeadlineToSubmitShortlistReportObjectionsRowElement()
			{
				var element = _trDeadlineToSubmitShortlistReportObjectionsRow;
				
				if(element == null)
				{
					element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
					{
						Controller = this,
						Id = "trDeadlineToSubmitShortlistReportObjectionsRow",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
						{
							// The delegate runs each time visibility is read, not at construction,
							// so the row hides or shows as the deadline node gains or loses a
							// value.
							return Model.CurrentNotice.Value.DeadlineToSubmitShortlistReportObjections.HasValue;
						}),
						ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
					};
					
			  // Must be stored before the cell initializers run, because each cell sets its
			  // ParentElement from this field; otherwise the cells would get a null parent.
			  _trDeadlineToSubmitShortlistReportObjectionsRow = element;
					
			// A fresh cell collection is created, and the Add order below fixes the render order:
			// label cell, field cell, validation cell.
			_trDeadlineToSubmitShortlistReportObjectionsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Each cell initializer has its own null guard, so an existing cell is reused and
			// added as it stands.
			InitializeDeadlineToSubmitShortlistReportObjectionsRowCell1Element();
			_trDeadlineToSubmitShortlistReportObjectionsRow.Cells.Add(_trDeadlineToSubmitShortlistReportObjectionsRowTdCell1);
			InitializeDeadlineToSubmitShortlistReportObjectionsRowCell2Element();
			_trDeadlineToSubmitShortlistReportObjectionsRow.Cells.Add(_trDeadlineToSubmitShortlistReportObjectionsRowTdCell2);
			InitializeDeadlineToSubmitShortlistReportObjectionsRowCell3Element();
			_trDeadlineToSubmitShortlistReportObjectionsRow.Cells.Add(_trDeadlineToSubmitShortlistReportObjectionsRowTdCell3);
				}		
			}
			public virtual void InitializeDeadlineToSubmitShortlistReportObjectionsRowCell1Element()
			{
				// Builds the label cell only once; its parent is the row field stored by the row
				// initializer.
				if(_trDeadlineToSubmitShortlistReportObjectionsRowTdCell1 == null)
				{
					_trDeadlineToSubmitShortlistReportObjectionsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller = this,
						Id = "trDeadlineToSubmitShortlistReportObjectionsRow_tdCell1",
						CssClass = "Label",
						ParentElement = _trDeadlineToSubmitShortlistReportObjectionsRow
					};
					// The collection must exist before the label is added to it below.
					_trDeadlineToSubmitShortlistReportObjectionsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeDeadlineToSubmitShortlistReportObjectionsLabelElement();
					_trDeadlineToSubmitShortlistReportObjectionsRowTdCell1.ChildElements.Add(_lblDeadlineToSubmitShortlistReportObjectionsLabel);
				}
			}
			public virtual void InitializeDeadlineToSubmitShortlistReportObjectionsLabelElement()
			{
				if(_lblDeadlineToSubmitShortlistReportObjectionsLabel == null)
				{
					// One wrapper instance is shared by HelpText, Title and Text, so all three
					// show the same string.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Submit Shortlist Report Objections");
					// The same code string is later set as the SentenceCode of the date node's
					// identifier, linking the node back to this label. AssociatedElementId equals
					// the date box Id.
					_lblDeadlineToSubmitShortlistReportObjectionsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitShortlistReportObjectionsLabel")
					{
						Controller = this,
						Id = "lblDeadlineToSubmitShortlistReportObjectionsLabel",
						ParentElement = _trDeadlineToSubmitShortlistReportObjectionsRowTdCell1,
						HelpText = labelText,
						Title = labelText,
						Text = labelText,
						AssociatedElementId = "dtmbDeadlineToSubmitShortlistReportObjectionsBox"
					};
					// The branch runs only when Text is a StringFormatValueWrapper. For each
					// format value it adds an entry with an empty name, using an empty string for
					// any unset value. For example, values "A" and an unset one give two entries
					// with values "A" and "".
					var stringFormatwrapper = _lblDeadlineToSubmitShortlistReportObjectionsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					if(_lblDeadlineToSubmitShortlistReportObjectionsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var list = new System.Collections.Generic.List<object>();
						
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatwrapper.Values)
						{
							list.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
						}
						
						// The entry list is serialized for an HTML attribute and stored under
						// data-sentencevalues.
						_lblDeadlineToSubmitShortlistReportObjectionsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
					}
				}
			}
			/// <summary>
			/// Builds the field cell once and places the date box inside it.
			/// </summary>
			public virtual void InitializeDeadlineToSubmitShortlistReportObjectionsRowCell2Element()
			{
				if(_trDeadlineToSubmitShortlistReportObjectionsRowTdCell2 == null)
				{
					_trDeadlineToSubmitShortlistReportObjectionsRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller = this,
						Id = "trDeadlineToSubmitShortlistReportObjectionsRow_tdCell2",
						CssClass = "Field",
						ParentElement = _trDeadlineToSubmitShortlistReportObjectionsRow
					};
					_trDeadlineToSubmitShortlistReportObjectionsRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// The box initializer must run before the Add, because the Add reads the box
					// field.
					InitializeDeadlineToSubmitShortlistReportObjectionsBoxElement();
					_trDeadlineToSubmitShortlistReportObjectionsRowTdCell2.ChildElements.Add(_dtmbDeadlineToSubmitShortlistReportObjectionsBox);
				}
			}
			/// <summary>
			/// Builds the date box only once, with IsEnabled false.
			/// </summary>
			public virtual void InitializeDeadlineToSubmitShortlistReportObjectionsBoxElement()
			{
				if(_dtmbDeadlineToSubmitShortlistReportObjectionsBox == null)
				{
					var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

					// ValueNode is a delegate that reads the model's current node on each call.
					// Value is read once here, so it keeps the node present at initialization.
					_dtmbDeadlineToSubmitShortlistReportObjectionsBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToSubmitShortlistReportObjectionsBox")
					{
						Controller = this,
						Id = "dtmbDeadlineToSubmitShortlistReportObjectionsBox",
						Name = "dtmbDeadlineToSubmitShortlistReportObjectionsBox",
						ValueNode = new Func<INode>(delegate()
						{ 
							return Model.CurrentNotice.Value.DeadlineToSubmitShortlistReportObjections;
						}),
						IsEnabled = false,
						ParentElement = _trDeadlineToSubmitShortlistReportObjectionsRowTdCell2,
						HelpText = helpText,
						Title = helpText,
						Value = Model.CurrentNotice.Value.DeadlineToSubmitShortlistReportObjections
					};
					// Gets the label only if the label was built first. The row initializer
					// ensures this by building cell 1 (the label) before cell 2. Calling this
					// method alone first leaves AssociatedLabel null.
					_dtmbDeadlineToSubmitShortlistReportObjectionsBox.AssociatedLabel = _lblDeadlineToSubmitShortlistReportObjectionsLabel;
					// The working-hours flag is computed once here from the box and the key
					// string, then wrapped. It does not follow later changes.
					_dtmbDeadlineToSubmitShortlistReportObjectionsBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDeadlineToSubmitShortlistReportObjectionsBox, "Model_CurrentNotice_DeadlineToSubmitShortlistReportObjections"));

					// Three nested guards: a notice is present, the node is not null, and the node
					// is enabled. Only then does the node get an identifier. ReferenceEquals
					// checks for null without any overloaded equality operator.
					if (Model.CurrentNotice.HasValue)
					{
						if (!object.ReferenceEquals(Model.CurrentNotice.Value.DeadlineToSubmitShortlistReportObjections, null))
						{
							if (Model.CurrentNotice.Value.DeadlineToSubmitShortlistReportObjections.IsEnabled)
							{
								// The identifier's Name is the box Name with "_txt" appended. Its
								// Label and SentenceCode repeat the label's text and code, so the
								// node can be matched to its on-screen field.
								var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineToSubmitShortlistReportObjections);
								nodeIdentifier.Name = "dtmbDeadlineToSubmitShortlistReportObjectionsBox_txt";
								nodeIdentifier.Label = new StringValueWrapper("Deadline To Submit Shortlist Report Objections");
								nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitShortlistReportObjectionsLabel");
								Model.CurrentNotice.Value.DeadlineToSubmitShortlistReportObjections.NodeId = nodeIdentifier;
							}
						}
					}
				}
			}
			/// <summary>
			/// The validation cell gets no child elements here.
			/// </summary>
			public virtual void InitializeDeadlineToSubmitShortlistReportObjectionsRowCell3Element()
			{
				if(_trDeadlineToSubmitShortlistReportObjectionsRowTdCell3 == null)
				{
					_trDeadlineToSubmitShortlistReportObjectionsRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller = this,
						Id = "trDeadlineToSubmitShortlistReportObjectionsRow_tdCell3",
						CssClass = "Validation",
						ParentElement = _trDeadlineToSubmitShortlistReportObjectionsRow
					};
				}
			}
			/// <summary>
			/// Same pattern as the deadline row: the guard, the stored field, then three cells in
			/// order, under the same parent table.
			/// </summary>
			public virtual void InitializeShortlistApprovalDateRowElement()
			{
				var element = _trShortlistApprovalDateRow;
				
				if(element == null)
				{
					element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
					{
						Controller = this,
						Id = "trShortlistApprovalDateRow",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
						{
							// Visibility is evaluated on each read from whether the approval date
							// node holds a value.
							return Model.CurrentNotice.Value.ShortlistApprovalDate.HasValue;
						}),
						ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
					};
					
			  // Stored before the cells are built, because each cell takes this field as its
			  // ParentElement.
			  _trShortlistApprovalDateRow = element;
					
			// The Add order sets the render order of the three cells.
			_trShortlistApprovalDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			InitializeShortlistApprovalDateRowCell1Element();
			_trShortlistApprovalDateRow.Cells.Add(_trShortlistApprovalDateRowTdCell1);
			InitializeShortlistApprovalDateRowCell2Element();
			_trShortlistApprovalDateRow.Cells.Add(_trShortlistApprovalDateRowTdCell2);
			InitializeShortlistApprovalDateRowCell3Element();
			_trShortlistApprovalDateRow.Cells.Add(_trShortlistApprovalDateRowTdCell3);
				}		
			}
			public virtual void InitializeShortlistApprovalDateRowCell1Element()
			{
				// Builds the label cell once under the approval date row.
				if(_trShortlistApprovalDateRowTdCell1 == null)
				{
					_trShortlistApprovalDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller = this,
						Id = "trShortlistApprovalDateRow_tdCell1",
						CssClass = "Label",
						ParentElement = _trShortlistApprovalDateRow
					};
					// The collection must exist before the label is added.
					_trShortlistApprovalDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeShortlistApprovalDateLabelElement();
					_trShortlistApprovalDateRowTdCell1.ChildElements.Add(_lblShortlistApprovalDateLabel);
				}
			}
			public virtual void InitializeShortlistApprovalDateLabelElement()
			{
				if(_lblShortlistApprovalDateLabel == null)
				{
					// Text, Title and HelpText share this one wrapper.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Shortlist Approval Date");
					// AssociatedElementId matches the approval date box Id.
					_lblShortlistApprovalDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblShortlistApprovalDateLabel")
					{
						Controller = this,
						Id = "lblShortlistApprovalDateLabel",
						ParentElement = _trShortlistApprovalDateRowTdCell1,
						HelpText = labelText,
						Title = labelText,
						Text = labelText,
						AssociatedElementId = "dtmbShortlistApprovalDateBox"
					};
					// Builds the data-sentencevalues attribute only when Text is a
					// StringFormatValueWrapper, one entry per format value, as in the deadline
					// label.
					var stringFormatwrapper = _lblShortlistApprovalDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					if(_lblShortlistApprovalDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var list = new System.Collections.Generic.List<object>();
						
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatwrapper.Values)
						{
							list.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
						}
						
						_lblShortlistApprovalDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
					}
				}
			}
			public virtual void InitializeShortlistApprovalDateRowCell2Element()
			{
				// Builds the field cell once, under the approval date row.
				if(_trShortlistApprovalDateRowTdCell2 == null)
				{
					_trShortlistApprovalDateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller = this,
						Id = "trShortlistApprovalDateRow_tdCell2",
						CssClass = "Field",
						ParentElement = _trShortlistApprovalDateRow
					};
					_trShortlistApprovalDateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// Must run before the Add, which reads the box field.
					InitializeShortlistApprovalDateBoxElement();
					_trShortlistApprovalDateRowTdCell2.ChildElements.Add(_dtmbShortlistApprovalDateBox);
				}
			}
		}
}
