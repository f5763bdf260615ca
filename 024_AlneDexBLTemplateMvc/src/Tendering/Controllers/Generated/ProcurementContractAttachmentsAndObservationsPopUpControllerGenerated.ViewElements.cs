/*
 * Builds, on demand, part of the view-element tree for a pop-up form: a comment label, a value
 * cell holding a three-row text area bound to the current contract's internal comments, a
 * breakline, and a fieldset wrapping a table whose first row has a cell that hosts the attachments
 * grid. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls keep the first instance. Container methods call a child's initializer before
 * adding that child's field to their own collection. Each element's ParentElement is read from the
 * parent's field when the element is created, so a child initialized on its own before its parent
 * keeps whatever value that field held then.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
	public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpModel>
	{ 
		#region ViewElements

		/// <summary>
		/// Initializes _lblCommentlblGen element
		/// </summary>
		public virtual void InitializeCommentlblGenElement()
		{ 
			// The null check makes the label a one-time build; later calls leave the existing
			// label and its attributes untouched.
			if(_lblCommentlblGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three point
				// to the same object.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comment:");
				_lblCommentlblGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.lblCommentlblGen"){ Controller = this, Id = @"lblCommentlblGen", CssClass=@"VortaSpan", ParentElement = _tdCommentCell, HelpText = helpText, Title = helpText, Text = helpText };
				// This branch runs only when the object assigned to Text is a
				// StringFormatValueWrapper; otherwise the data-sentencevalues attribute is never
				// set.
				if(_lblCommentlblGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> callingParameters = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_lblCommentlblGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(var callingValue in stringFormatValueWrapper.Values)
					{
						// Each format value becomes an entry with an empty key, and a missing
						// value becomes an empty string; for values "A" and none the list is
						// {SentenceKey "", SentenceValue "A"} then {SentenceKey "", SentenceValue
						// ""}.
						callingParameters.Add(new { SentenceKey = string.Empty, SentenceValue = callingValue.HasValue ? callingValue.Value : string.Empty });
					}
					// The whole list is serialized in one step and stored under the
					// data-sentencevalues attribute of the label.
					_lblCommentlblGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(callingParameters);
				}
			}
		}

		/// <summary>
		/// Initializes _tdCommentValueCell element
		/// </summary>
		public virtual void InitializeCommentValueCellElement()
		{ 
			if(_tdCommentValueCell == null)
			{
				// The cell takes _trCommentRowGen as its parent as that field stands at this
				// moment.
				_tdCommentValueCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = @"tdCommentValueCell", ParentElement = _trCommentRowGen};
				_tdCommentValueCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The text area is initialized first so that its field holds an element when it is
				// added; if it already existed, that same instance is added.
				InitializeCommentValueTxtaGenElement();
				_tdCommentValueCell.ChildElements.Add(_txaCommentValueTxtaGen);
			}
		}

		/// <summary>
		/// Initializes _txaCommentValueTxtaGen element
		/// </summary>
		public virtual void InitializeCommentValueTxtaGenElement()
		{ 
			if(_txaCommentValueTxtaGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a lambda that reads InternalComments again each time it is called,
				// while Value copies the reference held at creation; Rows is fixed at 3.
				_txaCommentValueTxtaGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.txaCommentValueTxtaGen"){ Controller = this, Id = @"txaCommentValueTxtaGen", Name="txaCommentValueTxtaGen", ValueNode = () => Model.CurrentProcurementContract.Value.InternalComments, ParentElement = _tdCommentValueCell, HelpText = helpText, Title = helpText, Value = Model.CurrentProcurementContract.Value.InternalComments, Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(3)};
				//Initialization of the unique identifier element. This element is editable so it's node identifier must contain the sufix that indentify it's position in the collections.
				if(Model.CurrentProcurementContract.HasValue && Model.CurrentProcurementContract.Value.InternalComments != null && Model.CurrentProcurementContract.Value.InternalComments.IsEnabled)
				{
					// The identifier is attached only when a contract is present, its
					// InternalComments is non-null and IsEnabled is true; otherwise NodeId on the
					// comments is left as it was.
					var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentProcurementContract.Value.InternalComments);
					// The identifier name matches the text area's Name, so the node and the form
					// field carry the same name.
					identifier.Name = "txaCommentValueTxtaGen";
					Model.CurrentProcurementContract.Value.InternalComments.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Initializes _frmMainFormBrkBreaqklineComments element
		/// </summary>
		public virtual void InitializeMainFormBreaqklineCommentsElement()
		{ 
			if(_frmMainFormBrkBreaqklineComments == null)
			{
				// The breakline has no content of its own and only separates the comment part from
				// the attachments fieldset inside _frmMainForm.
				_frmMainFormBrkBreaqklineComments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null){ Controller = this, Id = @"frmMainForm_brkBreaqklineComments", ParentElement = _frmMainForm};
			}
		}

		/// <summary>
		/// Initializes _fdsContractAttachmentsSection element
		/// </summary>
		public virtual void InitializeContractAttachmentsSectionElement()
		{ 
			if(_fdsContractAttachmentsSection == null)
			{
				// The same wrapper serves as HelpText, Title and Legend, so the caption and the
				// tooltip share one text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Attachments");
				// SentenceCode is the element key with ".ScreenElementHelpText" appended.
				_fdsContractAttachmentsSection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.fdsContractAttachmentsSection"){ Controller = this, Id = @"fdsContractAttachmentsSection", ParentElement = _frmMainForm, HelpText = helpText, Title = helpText, Legend = helpText, SentenceCode = "BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.fdsContractAttachmentsSection.ScreenElementHelpText"};
				_fdsContractAttachmentsSection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The table is created before it is added, so the fieldset's collection never
				// receives a null field on the first build.
				InitializeContractAttachmentsSectionContractAttachmentsTableElement();
				_fdsContractAttachmentsSection.ChildElements.Add(_fdsContractAttachmentsSectionTblContractAttachmentsTable);
			}
		}

		/// <summary>
		/// Initializes _fdsContractAttachmentsSectionTblContractAttachmentsTable element
		/// </summary>
		public virtual void InitializeContractAttachmentsSectionContractAttachmentsTableElement()
		{ 
			if(_fdsContractAttachmentsSectionTblContractAttachmentsTable == null)
			{
				// The table is parented to the fieldset field, which the fieldset initializer has
				// already assigned when it calls this method.
				_fdsContractAttachmentsSectionTblContractAttachmentsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null){ Controller = this, Id = @"fdsContractAttachmentsSection_tblContractAttachmentsTable", CssClass=@"Form", ParentElement = _fdsContractAttachmentsSection};
				_fdsContractAttachmentsSectionTblContractAttachmentsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Rows are added in this order, so the collection holds the list row first and the
				// actions row second.
				InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsListRowElement();
				_fdsContractAttachmentsSectionTblContractAttachmentsTable.ChildElements.Add(_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow);
				InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsActionsRowElement();
				_fdsContractAttachmentsSectionTblContractAttachmentsTable.ChildElements.Add(_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow);
			}
		}

		/// <summary>
		/// Initializes _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow element
		/// </summary>
		public virtual void InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsListRowElement()
		{ 
			if(_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow == null)
			{
				_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){ Controller = this, Id = @"fdsContractAttachmentsSection_tblContractAttachmentsTable_trContractAttachmentsListRow", ParentElement = _fdsContractAttachmentsSectionTblContractAttachmentsTable};
				// A row keeps its cells in a Cells collection rather than in ChildElements.
				_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsListRowContractAttachmentsListCellElement();
				_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow.Cells.Add(_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell);
			}
		}

		/// <summary>
		/// Initializes _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell element
		/// </summary>
		public virtual void InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsListRowContractAttachmentsListCellElement()
		{ 
			if(_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell == null)
			{
				_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = @"fdsContractAttachmentsSection_tblContractAttachmentsTable_trContractAttachmentsListRow_tdContractAttachmentsListCell", ParentElement = _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow};
				// Both the attribute name and its value are wrappers, and the value "2" lets this
				// single cell span two columns; the ChildElements collection is set afterwards on
				// the same line.
				_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"colSpan")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("2") ;_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The grid is built through its own initializer, then added as the only child of
				// this cell.
				InitializeContractAttachmentsElement();
				_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell.ChildElements.Add(_grdContractAttachments);
			}
		}

		#endregion
	}
}
