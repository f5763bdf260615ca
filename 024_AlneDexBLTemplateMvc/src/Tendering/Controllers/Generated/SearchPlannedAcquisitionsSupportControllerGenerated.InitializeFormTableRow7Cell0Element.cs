/*
 * Builds, on first call, part of the view-element tree of the planned-acquisitions search form:
 * row 7 with a tip message, a blank spacer row, row 8 with a count label and row 9 with the
 * results grid. Each method follows one pattern: it checks its backing field for null, creates the
 * element, ties it to this controller and to its parent's field, runs the child's initializer
 * before adding that child, and then registers the element under a string key through
 * AddViewElementInstance. Because of the null guard, a second call does nothing, so no element is
 * rebuilt or registered twice. Leaf elements read from Model, so Model must be set before these
 * methods run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Expressions;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Model;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Creates the single cell of row 7, spanning three columns. Its only child is the tip div.
		/// ParentElement takes whatever _tblFormTableTrRow7 holds at this moment, so the row field
		/// should be assigned before this runs.
		/// </summary>
		public virtual void InitializeFormTableRow7Cell0Element()
		{
			if ((this._tblFormTableTrRow7TdCell0 == null)) {
				this._tblFormTableTrRow7TdCell0 = new MVCViewTableCell();
				this._tblFormTableTrRow7TdCell0.Controller = this;
				this._tblFormTableTrRow7TdCell0.Id = "tblFormTable_trRow7_tdCell0";
				this._tblFormTableTrRow7TdCell0.ParentElement = this._tblFormTableTrRow7;
				this._tblFormTableTrRow7TdCell0.ColumnSpan = new IntValueWrapper(3);
				this._tblFormTableTrRow7TdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned here, so when the div initializer sets its
				// ParentElement from _tblFormTableTrRow7TdCell0, it gets this cell and not null.
				this.InitializetipPlannedAcquisitionsElement();
				this._tblFormTableTrRow7TdCell0.ChildElements.Add(this._divtipPlannedAcquisitions);
				this._tblFormTableTrRow7TdCell0.ColumnSpan = new IntValueWrapper(3);
				// The registration key ("FormTableRow7Cell0") differs from the HTML Id
				// ("tblFormTable_trRow7_tdCell0"), so lookups by key must use the first form.
				this.AddViewElementInstance("FormTableRow7Cell0", this._tblFormTableTrRow7TdCell0);
			}
		}
		
		/// <summary>
		/// Creates the div that wraps the tip text, styled with the ValidateCompanyMessage CSS
		/// class, and nests the read-only tip text box inside it.
		/// </summary>
		public virtual void InitializetipPlannedAcquisitionsElement()
		{
			if ((this._divtipPlannedAcquisitions == null)) {
				this._divtipPlannedAcquisitions = new MVCViewDiv();
				this._divtipPlannedAcquisitions.Controller = this;
				this._divtipPlannedAcquisitions.Id = "divtipPlannedAcquisitions";
				this._divtipPlannedAcquisitions.CssClass = "ValidateCompanyMessage";
				this._divtipPlannedAcquisitions.ParentElement = this._tblFormTableTrRow7TdCell0;
				this._divtipPlannedAcquisitions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div field is set before the text initializer runs, so the text box can take
				// this div as its parent.
				this.InitializetipPlannedAcquisitionsTextElement();
				this._divtipPlannedAcquisitions.ChildElements.Add(this._txttipPlannedAcquisitionsText);
				this.AddViewElementInstance("tipPlannedAcquisitions", this._divtipPlannedAcquisitions);
			}
		}
		
		/// <summary>
		/// Creates a disabled text box that shows the model's SVTipPlannedAcquisitionsText node. A
		/// single empty help-text wrapper is shared as both HelpText and Title.
		/// </summary>
		public virtual void InitializetipPlannedAcquisitionsTextElement()
		{
			if ((this._txttipPlannedAcquisitionsText == null)) {
				StringValueWrapper ControlHelpText = new StringValueWrapper("");
				this._txttipPlannedAcquisitionsText = new MVCViewTextBox("BusinessLine.Tendering.SearchPlannedAcquisitions.txttipPlannedAcquisitionsText");
				this._txttipPlannedAcquisitionsText.Controller = this;
				this._txttipPlannedAcquisitionsText.Id = "txttipPlannedAcquisitionsText";
				this._txttipPlannedAcquisitionsText.Name = "txttipPlannedAcquisitionsText";
				// ValueNode is a lambda, so it reads Model.SVTipPlannedAcquisitionsText each time
				// it is invoked. Value, by contrast, is fixed to the node held at initialization.
				this._txttipPlannedAcquisitionsText.ValueNode = () => { return Model.SVTipPlannedAcquisitionsText; };
				// The box is always disabled for the user, whatever the state of the model node
				// checked below.
				this._txttipPlannedAcquisitionsText.IsEnabled = false;
				this._txttipPlannedAcquisitionsText.ParentElement = this._divtipPlannedAcquisitions;
				this._txttipPlannedAcquisitionsText.HelpText = ControlHelpText;
				this._txttipPlannedAcquisitionsText.Title = ControlHelpText;
				this._txttipPlannedAcquisitionsText.Value = this.Model.SVTipPlannedAcquisitionsText;
				// A node identifier is attached only when the model node exists and is enabled. If
				// the node is null, Value is null and the identifier step is skipped instead of
				// throwing.
				if ((!object.ReferenceEquals(this.Model.SVTipPlannedAcquisitionsText, null) 
							&& this.Model.SVTipPlannedAcquisitionsText.IsEnabled)) {
					MVCViewElementNodeIdentifier txttipPlannedAcquisitionsTextNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SVTipPlannedAcquisitionsText);
					txttipPlannedAcquisitionsTextNodeIdentifier.Name = "txttipPlannedAcquisitionsText";
					this.Model.SVTipPlannedAcquisitionsText.NodeId = txttipPlannedAcquisitionsTextNodeIdentifier;
				}
				this.AddViewElementInstance("tipPlannedAcquisitionsText", this._txttipPlannedAcquisitionsText);
			}
		}
		
		/// <summary>
		/// Creates a spacer row in the form table with one empty three-column cell, used to
		/// separate row 7 from row 8.
		/// </summary>
		public virtual void InitializeFormTableBlankRow1Element()
		{
			if ((this._tblFormTableTrBlankRow1 == null)) {
				this._tblFormTableTrBlankRow1 = new MVCViewTableRow();
				this._tblFormTableTrBlankRow1.Controller = this;
				this._tblFormTableTrBlankRow1.Id = "tblFormTable_trBlankRow1";
				this._tblFormTableTrBlankRow1.ParentElement = this._tblFormTable;
				this._tblFormTableTrBlankRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeFormTableBlankRow1BlankCell1Element();
				this._tblFormTableTrBlankRow1.Cells.Add(this._tblFormTableTrBlankRow1TdBlankCell1);
				this.AddViewElementInstance("FormTableBlankRow1", this._tblFormTableTrBlankRow1);
			}
		}
		
		/// <summary>
		/// Builds the spacer row's only cell. Its field is set before the label initializer runs,
		/// so the label's parent link points at this cell.
		/// </summary>
		public virtual void InitializeFormTableBlankRow1BlankCell1Element()
		{
			if ((this._tblFormTableTrBlankRow1TdBlankCell1 == null)) {
				this._tblFormTableTrBlankRow1TdBlankCell1 = new MVCViewTableCell();
				this._tblFormTableTrBlankRow1TdBlankCell1.Controller = this;
				this._tblFormTableTrBlankRow1TdBlankCell1.Id = "tblFormTable_trBlankRow1_tdBlankCell1";
				this._tblFormTableTrBlankRow1TdBlankCell1.ParentElement = this._tblFormTableTrBlankRow1;
				this._tblFormTableTrBlankRow1TdBlankCell1.ColumnSpan = new IntValueWrapper(3);
				this._tblFormTableTrBlankRow1TdBlankCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFormTableBlankRow1BlankCell1BlankLabel1Element();
				this._tblFormTableTrBlankRow1TdBlankCell1.ChildElements.Add(this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1);
				this._tblFormTableTrBlankRow1TdBlankCell1.ColumnSpan = new IntValueWrapper(3);
				this.AddViewElementInstance("FormTableBlankRow1BlankCell1", this._tblFormTableTrBlankRow1TdBlankCell1);
			}
		}
		
		/// <summary>
		/// Creates the empty span in the spacer cell.
		/// </summary>
		public virtual void InitializeFormTableBlankRow1BlankCell1BlankLabel1Element()
		{
			if ((this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1 == null)) {
				this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1 = new MVCViewSpan();
				this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1.Controller = this;
				this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1.Id = "tblFormTable_trBlankRow1_tdBlankCell1_spnBlankLabel1";
				this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1.ParentElement = this._tblFormTableTrBlankRow1TdBlankCell1;
				this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1.Text = new StringValueWrapper("");
				// Sentence-value data is emitted only when the text is a format wrapper. Each
				// format argument becomes a {name, value} entry with an empty name, and an
				// argument without a value becomes an empty string. The list is serialized into
				// the data-sentencevalues HTML attribute.
				if ((this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1.Text is StringFormatValueWrapper)) {
					var spannedStrings = new List<object>();
					var blankSpanSentence = this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> arg in blankSpanSentence.Values) {
						spannedStrings.Add(new { name = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
					}
					this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spannedStrings);
				}
				this.AddViewElementInstance("FormTableBlankRow1BlankCell1BlankLabel1", this._tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1);
			}
		}
		
		/// <summary>
		/// Creates row 8, whose one cell holds the planned-acquisition count label.
		/// </summary>
		public virtual void InitializeFormTableRow8Element()
		{
			if ((this._tblFormTableTrRow8 == null)) {
				this._tblFormTableTrRow8 = new MVCViewTableRow();
				this._tblFormTableTrRow8.Controller = this;
				this._tblFormTableTrRow8.Id = "tblFormTable_trRow8";
				this._tblFormTableTrRow8.ParentElement = this._tblFormTable;
				this._tblFormTableTrRow8.Cells = new MVCViewTableCellCollection();
				this.InitializeFormTableRow8Cell1Element();
				this._tblFormTableTrRow8.Cells.Add(this._tblFormTableTrRow8TdCell1);
				this.AddViewElementInstance("FormTableRow8", this._tblFormTableTrRow8);
			}
		}
		
		/// <summary>
		/// Builds row 8's single three-column cell and nests the count span inside it, after first
		/// assigning the cell field so the span can link back to it.
		/// </summary>
		public virtual void InitializeFormTableRow8Cell1Element()
		{
			if ((this._tblFormTableTrRow8TdCell1 == null)) {
				this._tblFormTableTrRow8TdCell1 = new MVCViewTableCell();
				this._tblFormTableTrRow8TdCell1.Controller = this;
				this._tblFormTableTrRow8TdCell1.Id = "tblFormTable_trRow8_tdCell1";
				this._tblFormTableTrRow8TdCell1.ParentElement = this._tblFormTableTrRow8;
				this._tblFormTableTrRow8TdCell1.ColumnSpan = new IntValueWrapper(3);
				this._tblFormTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializePlanedAcquisitionCountSpanElement();
				this._tblFormTableTrRow8TdCell1.ChildElements.Add(this._spnPlanedAcquisitionCountSpan);
				this._tblFormTableTrRow8TdCell1.ColumnSpan = new IntValueWrapper(3);
				this.AddViewElementInstance("FormTableRow8Cell1", this._tblFormTableTrRow8TdCell1);
			}
		}
		
		/// <summary>
		/// Creates a span labelled "Planned acquisitions ({0})", with the model's
		/// SVPlanedAcquisitionCount node as the single format argument.
		/// </summary>
		public virtual void InitializePlanedAcquisitionCountSpanElement()
		{
			if ((this._spnPlanedAcquisitionCountSpan == null)) {
				
				// The title wrapper is a separate instance from the one assigned to Text below,
				// but both wrap the same model count node, so they show the same number.
				var __PlanedAcquisitionCountSpanControlTitle = new StringFormatValueWrapper() {
						FormatString = new StringValueWrapper("Planned acquisitions ({0})")
						,
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { this.Model.SVPlanedAcquisitionCount })
				};
				this._spnPlanedAcquisitionCountSpan = new MVCViewSpan("BusinessLine.Tendering.SearchPlannedAcquisitions.spnPlanedAcquisitionCountSpan");
				this._spnPlanedAcquisitionCountSpan.Controller = this;
				this._spnPlanedAcquisitionCountSpan.Id = "spnPlanedAcquisitionCountSpan";
				this._spnPlanedAcquisitionCountSpan.ParentElement = this._tblFormTableTrRow8TdCell1;
				this._spnPlanedAcquisitionCountSpan.HelpText = __PlanedAcquisitionCountSpanControlTitle;
				this._spnPlanedAcquisitionCountSpan.Title = __PlanedAcquisitionCountSpanControlTitle;
				this._spnPlanedAcquisitionCountSpan.Text = new StringFormatValueWrapper() {
						FormatString = new StringValueWrapper("Planned acquisitions ({0})")
						,
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { this.Model.SVPlanedAcquisitionCount })
				};
				if ((this._spnPlanedAcquisitionCountSpan.Text is StringFormatValueWrapper)) {
					// Unlike the tip text, the count node is dereferenced here without a null
					// check, so Model.SVPlanedAcquisitionCount must be non-null. With a count of
					// 12, the list holds one entry whose value is "12". When HasValue is false,
					// the value is an empty string.
					var spannedStrings = new List<object>(){new { name = string.Empty, value = this.Model.SVPlanedAcquisitionCount.HasValue ? this.Model.SVPlanedAcquisitionCount.Value.ToString() : string.Empty }};
					// The serialized entries go into the data-sentencevalues attribute, so the
					// count is available in the rendered HTML alongside the formatted text.
					this._spnPlanedAcquisitionCountSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spannedStrings);
				}
				this.AddViewElementInstance("PlanedAcquisitionCountSpan", this._spnPlanedAcquisitionCountSpan);
			}
		}
		
		/// <summary>
		/// Creates row 9, whose one cell holds the planned-acquisitions grid.
		/// </summary>
		public virtual void InitializeFormTableRow9Element()
		{
			if ((this._tblFormTableTrRow9 == null)) {
				this._tblFormTableTrRow9 = new MVCViewTableRow();
				this._tblFormTableTrRow9.Controller = this;
				this._tblFormTableTrRow9.Id = "tblFormTable_trRow9";
				this._tblFormTableTrRow9.ParentElement = this._tblFormTable;
				this._tblFormTableTrRow9.Cells = new MVCViewTableCellCollection();
				this.InitializeFormTableRow9Cell1Element();
				this._tblFormTableTrRow9.Cells.Add(this._tblFormTableTrRow9TdCell1);
				this.AddViewElementInstance("FormTableRow9", this._tblFormTableTrRow9);
			}
		}
		
		/// <summary>
		/// Builds row 9's three-column cell. The grid initializer runs after the cell field is set
		/// and before the grid is added, so the grid exists and can reference this cell when it is
		/// inserted.
		/// </summary>
		public virtual void InitializeFormTableRow9Cell1Element()
		{
			if ((this._tblFormTableTrRow9TdCell1 == null)) {
				this._tblFormTableTrRow9TdCell1 = new MVCViewTableCell();
				this._tblFormTableTrRow9TdCell1.Controller = this;
				this._tblFormTableTrRow9TdCell1.Id = "tblFormTable_trRow9_tdCell1";
				this._tblFormTableTrRow9TdCell1.ParentElement = this._tblFormTableTrRow9;
				this._tblFormTableTrRow9TdCell1.ColumnSpan = new IntValueWrapper(3);
				this._tblFormTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializePlannedAcquisitionsGridElement();
				this._tblFormTableTrRow9TdCell1.ChildElements.Add(this._grdPlannedAcquisitionsGrid);
				this._tblFormTableTrRow9TdCell1.ColumnSpan = new IntValueWrapper(3);
				this.AddViewElementInstance("FormTableRow9Cell1", this._tblFormTableTrRow9TdCell1);
			}
		}
	}
}
