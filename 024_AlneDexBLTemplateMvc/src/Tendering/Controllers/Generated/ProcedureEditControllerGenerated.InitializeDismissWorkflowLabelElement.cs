/*
 * Builds part of a procedure edit page's view tree on demand. It covers the team configuration
 * cell with its dismiss-workflow label, the dismiss-workflow row that embeds a workflow dossier
 * view, and the internal documents fieldset down to the cell that holds a span, a grid and a
 * buttons div. Each Initialize method creates its element only while its backing field is null and
 * takes its parent from a field that is already assigned. It then calls its children's
 * initializers, adds each child to its collection and registers the element by name through
 * AddViewElementInstance. The label and the dismiss-workflow row decide their visibility when it
 * is read, from the current dossier's DismissWorkflow value.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.Operators;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Calling this again returns without change once the field is set. ParentElement is read
		/// from the cell field when the label is built, so that cell must be created first;
		/// InitializeTeamConfigurationTeamConfigurationTableRow1Cell3Element does this before
		/// calling here.
		/// </summary>
		public virtual void InitializeDismissWorkflowLabelElement()
		{
			if(this._lblDismissWorkflowLabel == null)
			{
				// One wrapper instance is shared by the help text, title and text, so all three
				// show the same string.
				StringValueWrapper __helpText__ = new StringValueWrapper("No need for team & workflow on this procedure");

				// The constructor argument is the sentence key, and the string above is the text
				// used for it. IsVisible is a delegate, so DismissWorkflow.IsVisible is read
				// through Model.CurrentDossier.Value each time visibility is asked for, not once
				// here.
				this._lblDismissWorkflowLabel = new MVCViewLabel($@"BusinessLine.Tendering.ProcedureEdit.lblDismissWorkflowLabel")
				{
					Controller = this,
					Id = $@"lblDismissWorkflowLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.Value.DismissWorkflow.IsVisible),
					ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3,
					HelpText = __helpText__,
					Title = __helpText__,
					Text = __helpText__
				};

				// This branch runs only when Text is a format wrapper; for the plain wrapper
				// assigned above, the type test decides whether any attribute is written.
				if(this._lblDismissWorkflowLabel.Text is StringFormatValueWrapper)
				{
					List<object> __textParameters = new List<object>();

					StringFormatValueWrapper _stringFormatValueWrapper = this._lblDismissWorkflowLabel.Text as StringFormatValueWrapper;

					// Each format value becomes one entry with an empty Parameter. An unset value
					// gives an empty string, so values "A" and an unset one give [{Parameter:"",
					// Value:"A"}, {Parameter:"", Value:""}].
					foreach(IValueWrapper<string> _value in _stringFormatValueWrapper.Values)
					{
						__textParameters.Add(new { Parameter = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
					}

					// The list goes into the data-sentencevalues attribute in the form made by
					// JsonHelper.SerializeToHtmlAttribute.
					this._lblDismissWorkflowLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__textParameters);
				}

				// The registration name differs from the element Id, which keeps its "lbl" prefix.
				AddViewElementInstance("DismissWorkflowLabel", this._lblDismissWorkflowLabel);
			}
		}

		protected MVCViewLabel _lblDismissWorkflowLabel = null;

		public virtual void InitializeDismissWorkflowRowElement()
		{
			if(this._trDismissWorkflowRow == null)
			{
				// The row is visible when DismissWorkflow has no value or its value is not true.
				// Unset shows it, false shows it, and true hides it, which hides the embedded
				// workflow view with it.
				this._trDismissWorkflowRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = $@"trDismissWorkflowRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CurrentDossier.Value.DismissWorkflow.HasValue || !this.Model.CurrentDossier.Value.DismissWorkflow.Value.Value.Equals(true)),
					ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTable
				};

				// The cell collection must exist before the child is added. The child cell reads
				// this row's field as its parent, which is why the row is assigned before the
				// child initializer runs.
				this._trDismissWorkflowRow.Cells = new MVCViewTableCellCollection();
				this.InitializeDismissWorkflowRowCell1Element();
				this._trDismissWorkflowRow.Cells.Add(this._trDismissWorkflowRowTdCell1);

				AddViewElementInstance("DismissWorkflowRow", this._trDismissWorkflowRow);
			}
		}

		public virtual void InitializeDismissWorkflowRowCell1Element()
		{
			if(this._trDismissWorkflowRowTdCell1 == null)
			{
				// The cell spans two columns so the included workflow view takes the full row
				// width.
				this._trDismissWorkflowRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $@"trDismissWorkflowRow_tdCell1",
					ParentElement = this._trDismissWorkflowRow,
					ColumnSpan = new IntValueWrapper(2)
				};

				// The child collection is created before the include is initialized and added,
				// because the include takes this cell's field as its parent.
				this._trDismissWorkflowRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProcedureWorkflowDossierViewElement();
				this._trDismissWorkflowRowTdCell1.ChildElements.Add(this._incProcedureWorkflowDossierView);

				// This assigns the same span of 2 that the initializer already set, so the span
				// stays at two columns.
				this._trDismissWorkflowRowTdCell1.ColumnSpan = new IntValueWrapper(2);

				AddViewElementInstance("DismissWorkflowRowCell1", this._trDismissWorkflowRowTdCell1);
			}
		}

		protected MVCViewTableCell _trDismissWorkflowRowTdCell1 = null;

		public virtual void InitializeProcedureWorkflowDossierViewElement()
		{
			if(this._incProcedureWorkflowDossierView == null)
			{
				// The include's type arguments tie it to the workflow dossier controller and
				// model, with the procedure edit model as the host model. RenderElementId points
				// at the team configuration table.
				this._incProcedureWorkflowDossierView = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>($@"")
				{
					Controller = this,
					Id = $@"incProcedureWorkflowDossierView",
					Name = $@"incProcedureWorkflowDossierView",
					ParentElement = this._trDismissWorkflowRowTdCell1,
					RenderElementId = $@"TeamConfigurationTable"
				};

				// The include gets its model through this creator, which is constructed with the
				// controller's current Model.
				this._incProcedureWorkflowDossierView.ModelCreator = new ProcedureEditProcedureWorkflowDossierViewModelCreator(this.Model);

				AddViewElementInstance("ProcedureWorkflowDossierView", this._incProcedureWorkflowDossierView);
			}
		}

		protected MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> _incProcedureWorkflowDossierView = null;

		public virtual void InitializeTeamConfigurationTeamConfigurationTableRow1Cell3Element()
		{
			if(this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3 == null)
			{
				// The cell takes 99% of the width. Its parent is the row1 field, which must
				// already be set when this runs.
				this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $@"fdsTeamConfiguration_tblTeamConfigurationTable_trRow1_tdCell3",
					Width = new Unit(@"99%"),
					ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1
				};

				this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created only after this cell's field is assigned, so the label's
				// ParentElement points at this cell and not at null.
				this.InitializeDismissWorkflowLabelElement();
				this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3.ChildElements.Add(this._lblDismissWorkflowLabel);

				AddViewElementInstance("TeamConfigurationTeamConfigurationTableRow1Cell3", this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3);
			}
		}

		public virtual void InitializeRowInternalDocsElement()
		{
			if(this._trRowInternalDocs == null)
			{
				// This row sets no IsVisible, unlike the dismiss-workflow row. Its parent is the
				// procedure information table field.
				this._trRowInternalDocs = new MVCViewTableRow()
				{
					Controller = this,
					Id = $@"trRowInternalDocs",
					ParentElement = this._tblProcedureInformationTable
				};

				this._trRowInternalDocs.Cells = new MVCViewTableCellCollection();
				this.InitializeRowInternalDocsCell2Element();
				this._trRowInternalDocs.Cells.Add(this._trRowInternalDocsTdCell2);

				AddViewElementInstance("RowInternalDocs", this._trRowInternalDocs);
			}
		}

		protected MVCViewTableRow _trRowInternalDocs = null;

		public virtual void InitializeRowInternalDocsCell2Element()
		{
			if(this._trRowInternalDocsTdCell2 == null)
			{
				// The CSS classes are the only styling on the wrapper cell that holds the internal
				// documents fieldset.
				this._trRowInternalDocsTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $@"trRowInternalDocs_tdCell2",
					CssClass = $@"Field PaddingBottom20",
					ParentElement = this._trRowInternalDocs
				};

				this._trRowInternalDocsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeInternalDocsElement();
				this._trRowInternalDocsTdCell2.ChildElements.Add(this._fdsInternalDocs);

				AddViewElementInstance("RowInternalDocsCell2", this._trRowInternalDocsTdCell2);
			}
		}

		protected MVCViewTableCell _trRowInternalDocsTdCell2 = null;

		public virtual void InitializeInternalDocsElement()
		{
			if(this._fdsInternalDocs == null)
			{
				// The legend is shown through this wrapper. SentenceCode repeats the key passed to
				// the constructor.
				StringValueWrapper __sentence = new StringValueWrapper("Internal Documents");

				this._fdsInternalDocs = new MVCViewFieldSet($@"BusinessLine.Tendering.ProcedureEdit.fdsInternalDocs")
				{
					Controller = this,
					Id = $@"fdsInternalDocs",
					ParentElement = this._trRowInternalDocsTdCell2,
					SentenceCode = $@"BusinessLine.Tendering.ProcedureEdit.fdsInternalDocs",
					Legend = __sentence
				};

				this._fdsInternalDocs.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeInternalDocsInternalDocsTableElement();
				this._fdsInternalDocs.ChildElements.Add(this._fdsInternalDocsTblInternalDocsTable);

				AddViewElementInstance("InternalDocs", this._fdsInternalDocs);
			}
		}

		protected MVCViewFieldSet _fdsInternalDocs = null;

		public virtual void InitializeInternalDocsInternalDocsTableElement()
		{
			if(this._fdsInternalDocsTblInternalDocsTable == null)
			{
				// The table holds a single row, the row2 element, added below.
				this._fdsInternalDocsTblInternalDocsTable = new MVCViewTable()
				{
					Controller = this,
					Id = $@"fdsInternalDocs_tblInternalDocsTable",
					CssClass = $@"Form",
					ParentElement = this._fdsInternalDocs
				};

				this._fdsInternalDocsTblInternalDocsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeInternalDocsInternalDocsTableRow2Element();
				this._fdsInternalDocsTblInternalDocsTable.ChildElements.Add(this._fdsInternalDocsTblInternalDocsTableTrRow2);

				AddViewElementInstance("InternalDocsInternalDocsTable", this._fdsInternalDocsTblInternalDocsTable);
			}
		}

		protected MVCViewTable _fdsInternalDocsTblInternalDocsTable = null;

		public virtual void InitializeInternalDocsInternalDocsTableRow2Element()
		{
			if(this._fdsInternalDocsTblInternalDocsTableTrRow2 == null)
			{
				this._fdsInternalDocsTblInternalDocsTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = $@"fdsInternalDocs_tblInternalDocsTable_trRow2",
					ParentElement = this._fdsInternalDocsTblInternalDocsTable
				};

				this._fdsInternalDocsTblInternalDocsTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeInternalDocsInternalDocsTableRow2Cell1Element();
				this._fdsInternalDocsTblInternalDocsTableTrRow2.Cells.Add(this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1);

				AddViewElementInstance("InternalDocsInternalDocsTableRow2", this._fdsInternalDocsTblInternalDocsTableTrRow2);
			}
		}

		protected MVCViewTableRow _fdsInternalDocsTblInternalDocsTableTrRow2 = null;

		public virtual void InitializeInternalDocsInternalDocsTableRow2Cell1Element()
		{
			if(this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1 == null)
			{
				// This cell holds everything the internal documents section shows.
				this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $@"fdsInternalDocs_tblInternalDocsTable_trRow2_tdCell1",
					ParentElement = this._fdsInternalDocsTblInternalDocsTableTrRow2
				};

				this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order: the empty-list span, the document grid, then
				// the buttons div. The collection keeps that order.
				this.InitializeNoInternalDocsListElement();
				this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1.ChildElements.Add(this._spnNoInternalDocsList);
				this.InitializeGridDocumentListElement();
				this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1.ChildElements.Add(this._grdGridDocumentList);
				this.InitializeInternalDocsInternalDocsTableRow2Cell1ButtonsElement();
				this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1.ChildElements.Add(this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons);

				AddViewElementInstance("InternalDocsInternalDocsTableRow2Cell1", this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1);
			}
		}

		protected MVCViewTableCell _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1 = null;

		/// <summary>
		/// Like the other element fields, these stay null until their initializer runs, and the
		/// null checks rely on that to avoid building an element twice.
		/// </summary>
		protected MVCViewSpan _spnNoInternalDocsList = null;

		protected MVCViewGrid _grdGridDocumentList = null;

		/// <summary>
		/// Without an initializer this field still starts as null, the default for a reference
		/// field, so its null check behaves like the others.
		/// </summary>
		protected MVCViewDiv _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons;
	}
}
