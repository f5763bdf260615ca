/*
 * Builds, on first use, part of the import/export form as a tree of view elements. The first part
 * is a form-styled table with two rows of label, field and validation cells, holding the
 * import-file label, the file input and the Import button. The second is a field set for
 * evaluations management with its own table. Each initializer checks its backing field for null,
 * creates the element with this controller and its already-built parent, then calls its children's
 * initializers and adds the children. Calling the top method once therefore builds the whole
 * subtree, and later calls change nothing. The fields are shared across the partial class, and
 * each parent must be assigned before its children are created, because every child reads its
 * parent's field for ParentElement.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
	public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel> {
		/// <summary>
		/// Creates the import section table under the import field set and fills it with row 0 and
		/// then row 1. The field set field must already be set, or ParentElement is null. The table
		/// field is assigned before the row initializers run, so each row picks it up as its
		/// parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableElement() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable = new MVCViewTable((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable", 
					CssClass = "Form", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet
				};
				(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Row 0 holds the file label and the file input, and it is added first, so it
				// comes before the button row in ChildElements.
				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0);

				// Row 1 carries the Import button. If its initializer had already run, the
				// existing row is reused and is only added here.
				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1);
			}
		}

		/// <summary>
		/// Builds row 0 with three cells in label, field, validation order. A row keeps its cells
		/// in a Cells collection rather than in ChildElements, so the cells are added there.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0 = new MVCViewTableRow((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow0", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable
				};
				// The collection is created before any cell initializer runs, so the Add calls
				// below always have a target.
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0.Cells = new MVCViewTableCellCollection();

				// The label cell is built before the field cell, which also makes sure the label
				// exists by the time the file input links to it.
				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Cell1Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1);

				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Cell2Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2);

				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Cell3Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell3);
			}
		}
		/// <summary>
		/// Label-styled cell whose only child is the import file label.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Cell1Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1 = new MVCViewTableCell((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow0_tdCell1", 
					CssClass = "Label", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0
				};
				(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeImportFileLabelElement();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1.ChildElements.Add(_lblImportFileLabel);
			}
		}
		/// <summary>
		/// Creates the label for the file input, with one wrapper instance supplying its help text,
		/// title and text. AssociatedElementId matches the Id given to the file input, which ties
		/// the two together in the page.
		/// </summary>
		public virtual void InitializeImportFileLabelElement() {
			if (_lblImportFileLabel == null) {
				StringValueWrapper commonValue = new StringValueWrapper("Import File Path");

				_lblImportFileLabel = new MVCViewLabel("Community.Directory.ImportExport.lblImportFileLabel") { 
					Controller = this, 
					Id = "lblImportFileLabel", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1, 
					HelpText = commonValue, 
					Title = commonValue, 
					Text = commonValue, 
					AssociatedElementId = "flImportFile"
				};
				// The list is filled only when the text is a format wrapper. Otherwise no
				// data-sentencevalues attribute is written.
				List<object> sentenceValueCollection;

				if (_lblImportFileLabel.Text is StringFormatValueWrapper) {
					sentenceValueCollection = new List<object>();
					StringFormatValueWrapper sentenceValue = _lblImportFileLabel.Text as StringFormatValueWrapper;

					// Each format argument becomes an entry with an empty ArgName and its value,
					// or an empty string when it has none. For example, the argument "A" plus one
					// argument with no value give two entries, with ArgValue "A" and ArgValue "".
					foreach (IValueWrapper<string> arg in sentenceValue.Values) {
						sentenceValueCollection.Add(new {ArgName = string.Empty, ArgValue = arg.HasValue ? arg.Value : string.Empty});
					}

					// The list is serialized to a string fit for an HTML attribute and stored
					// under data-sentencevalues.
					_lblImportFileLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueCollection);
				}
			}
		}

		/// <summary>
		/// Field-styled cell of row 0 holding the file input. Row 0 initializes it after the label
		/// cell, and the input depends on that order.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Cell2Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2 = new MVCViewTableCell((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow0_tdCell2", 
					CssClass = "Field", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0
				};
				(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeImportFileElement();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2.ChildElements.Add(_flImportFile);
			}
		}
		/// <summary>
		/// Creates the file input with an empty help text and title. Its Id and Name are both
		/// flImportFile: the Name is the form field under which the chosen file is posted, and the
		/// Id is the one the label points at. AssociatedLabel takes whatever _lblImportFileLabel
		/// holds at that moment, so running this before InitializeImportFileLabelElement leaves the
		/// link null.
		/// </summary>
		public virtual void InitializeImportFileElement() {
			if (_flImportFile == null) {
				StringValueWrapper commonValue = new StringValueWrapper("");

				_flImportFile = new MVCViewFile("Community.Directory.ImportExport.flImportFile") { 
					Controller = this, 
					Id = "flImportFile", 
					Name = "flImportFile", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2, 
					HelpText = commonValue, 
					Title = commonValue
				};
				(_flImportFile).AssociatedLabel = _lblImportFileLabel;
			}
		}

		/// <summary>
		/// Validation-styled cell closing row 0. It is created with no child collection, so nothing
		/// is placed under it here.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow0Cell3Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell3 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell3 = new MVCViewTableCell((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow0_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0
				};
			}
		}
		/// <summary>
		/// Builds row 1 the same way as row 0: the cell collection first, then the label, field and
		/// validation cells in that order.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1 = new MVCViewTableRow((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow1", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable
				};
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1.Cells = new MVCViewTableCellCollection();

				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Cell1Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell1);

				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Cell2Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2);

				this.InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Cell3Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell3);
			}
		}
		/// <summary>
		/// Label-styled cell of row 1 with no children, so row 1 has the same three cells as row 0
		/// while its first cell holds nothing.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Cell1Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell1 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell1 = new MVCViewTableCell((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow1_tdCell1", 
					CssClass = "Label", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1
				};
			}
		}

		/// <summary>
		/// Field-styled cell of row 1 whose only child is the Import button.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Cell2Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2 = new MVCViewTableCell((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow1_tdCell2", 
					CssClass = "Field", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1
				};
				(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeImportElement();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2.ChildElements.Add(_btnImport);
			}
		}
		/// <summary>
		/// Creates the Import button, with one wrapper supplying its help text, title and text,
		/// then attaches its click trigger and its service action setup.
		/// </summary>
		public virtual void InitializeImportElement() {
			if (_btnImport == null) {
				StringValueWrapper commonValue = new StringValueWrapper("Import");

				_btnImport = new MVCViewButton("Community.Directory.ImportExport.btnImport") { 
					Controller = this, 
					Id = "btnImport", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2, 
					HelpText = commonValue, 
					Title = commonValue, 
					Text = commonValue
				};
				List<object> sentenceValueCollection;

				// Same sentence-values step as for the label: the data-sentencevalues attribute is
				// written only when the button text is a format wrapper.
				if (_btnImport.Text is StringFormatValueWrapper) {
					sentenceValueCollection = new List<object>();
					StringFormatValueWrapper sentenceValue = _btnImport.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> arg in sentenceValue.Values) {
						sentenceValueCollection.Add(new {ArgName = string.Empty, ArgValue = arg.HasValue ? arg.Value : string.Empty});
					}

					_btnImport.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueCollection);
				}

				// A click posts the whole form to the Import action of this controller's own area
				// and controller name, not via Ajax and without bypassing form submission.
				// BlockForm is set to true.
				_btnImport.OnClick.Add(new MVCViewElementPostBackTrigger() { 
					AreaName = this.AreaName, 
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "Import", 
					UseAjax = false, 
					BlockForm = true
				});
				// The button and the service action key ImportExport.Import are passed to the base
				// class after the trigger is added, so this step sees the button with its click
				// trigger already attached.
				base.GetServiceActionConfiguration(new string[] {"ImportExport.Import"}, _btnImport);
			}
		}

		/// <summary>
		/// Validation-styled cell closing row 1. It is created with no child collection.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableRow1Cell3Element() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell3 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell3 = new MVCViewTableCell((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet_tblImportSectionTable_trRow1_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1
				};
			}
		}
		/// <summary>
		/// Creates the evaluations management field set under cell 1 of the form row, with a legend
		/// and a single table child.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetElement() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet == null) {
				// Visibility is held as a lambda that compares CommonSettings.PortalCode with a
				// fixed code, so the result is not computed once here. Object.Equals yields false,
				// rather than throwing, when PortalCode is null.
				_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet = new MVCViewFieldSet((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsEvaluationsManagementFieldSet", 
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(CommonSettings.PortalCode, "Colombia"); }), 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1, 
					SentenceCode = "Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swEvaluationsManagement", 
				};
				// The legend is set as a plain string wrapper after construction, separate from
				// the SentenceCode given in the initializer above.
				_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet.Legend = new StringValueWrapper("Companies Evaluations Management");
				(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableElement();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable);
			}
		}
		/// <summary>
		/// Builds the evaluations table, form-styled like the import table, and adds one row, row
		/// 0. The field set field must already be assigned so the table gets its parent, and the
		/// table field is set before the row initializer runs so the row gets its parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableElement() {
			if (_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable = new MVCViewTable((string)null) { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsEvaluationsManagementFieldSet_tblEvaluationsManagementTable", 
					CssClass = "Form", 
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet
				};
				(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable).ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Element();
				_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0);
			}
		}
	}
}
