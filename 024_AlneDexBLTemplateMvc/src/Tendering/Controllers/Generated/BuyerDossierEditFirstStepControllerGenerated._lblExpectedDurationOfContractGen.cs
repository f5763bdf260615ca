/*
 * Builds, on demand, the part of the buyer dossier edit form that sits in the second cell of the
 * fourth object-classification row. That part is a nested table whose single row holds a numeric
 * box for the contract duration and a select for the duration type. Each initializer creates its
 * element only while its field is null, wires it to this controller and to its parent, runs each
 * child's initializer before adding that child's field to its own collection, and then registers
 * the element under a string key with AddViewElementInstance. Calling the outermost initializer
 * builds the whole subtree from the top down, and calling it again changes nothing. The duration
 * box takes its value, limits and node identifier from the Duration node of the model's current
 * dossier.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel> 
	{
		
		/// <summary>
		/// Label linked to the duration box as its associated label; the box copies this field when
		/// it is built, so the label must already exist by then for the link to be set.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedDurationOfContractGen;
		
		/// <summary>
		/// Outer cell hosting the duration table; its parent is the fourth row of the
		/// object-classification table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2;
		
		/// <summary>
		/// Full-width table inside the outer cell, holding one row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable;
		
		/// <summary>
		/// Only row of the duration table: the value cell comes first and the type cell second.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1;
		
		/// <summary>
		/// Numeric input bound to the Duration node of the current dossier.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxDurationGen;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2;
		
		/// <summary>
		/// Select placed in the row's second cell, built by InitializeDurationTypeP2GenElement.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selDurationTypeP2Gen;
		
		/// <summary>
		/// Entry point for this subtree. Every initializer below follows the same order: assign the
		/// field, set parent links, call the child initializer, add the child field, then register.
		/// Calling the child initializer before the Add matters, because on a first build the child
		/// field is still null until that call assigns it.
		/// </summary>
		public virtual void InitializeObjectClassificationObjectClassificationRow4Cell2Element()
		{
		    // The null guard makes repeated calls harmless: once the cell exists, nothing is
		    // rebuilt, re-added or registered a second time.
		    if (_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2 == null)
		    {
		        // Layout elements are constructed with a null argument, whereas the numeric box
		        // gets a sentence code string.
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
		        // Ties the element to this controller instance.
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2.Id = "fdsObjectClassification_tblObjectClassification_trRow4_tdCell2";
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2.CssClass = @"Field";
		        // Reads the row field as it stands now; if the row has not been initialized yet,
		        // this cell's ParentElement stays null.
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4;
		
		        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
		            // Initialize child elements
		        //Child elements
		        this.InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableElement();
		        ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable);
		
		        // Registration comes last, so the registered cell already carries its child table.
		        this.AddViewElementInstance("ObjectClassificationObjectClassificationRow4Cell2", (IMVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2);
		    }            
		}
		
		/// <summary>
		/// Builds the full-width table inside the outer cell and its single row.
		/// </summary>
		public virtual void InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableElement()
		{
		    // Same idempotence guard as the outer cell.
		    if (_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable == null)
		    {
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable.Id = "fdsObjectClassification_tblObjectClassification_trRow4_tdCell2_tblDurationTable";
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable.CssClass = @"FullWidth";
		        // The outer cell's field is assigned before this method is called from there, so
		        // this parent link is not null on that path.
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2;
		
		        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable).ChildElements = new MVCViewElementCollection<MVCViewElement>();
		            // Initialize child elements
		        //Child elements
		        this.InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Element();
		        ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1);
		
		        // The registry key is a compact name that differs from the element's Id.
		        this.AddViewElementInstance("ObjectClassificationObjectClassificationRow4Cell2DurationTable", (IMVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable);
		    }            
		}
		
		/// <summary>
		/// Builds the table row. Unlike the cells and the table, a row keeps its children in the
		/// typed Cells collection rather than in ChildElements.
		/// </summary>
		public virtual void InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Element()
		{
		    if (_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1 == null)
		    {
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Id = "fdsObjectClassification_tblObjectClassification_trRow4_tdCell2_tblDurationTable_trRow1";
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable;
		
		        // A fresh Cells collection is created only on first build, so cells are never
		        // appended twice.
		        _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Cells = new MVCViewTableCellCollection();
		            // Initialize child elements
		        //Child elements
		        this.InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Cell1Element();
		        ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(object)_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Cells).Add(_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1);
		        // The second cell is built and added after the first, so Cells holds the value
		        // cell before the type cell; swapping these two pairs swaps their order in the
		        // row.
		        this.InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Cell2Element();
		        ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(object)_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Cells).Add(_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2);
		
		        // Registers the row after both cells are in place.
		        this.AddViewElementInstance("ObjectClassificationObjectClassificationRow4Cell2DurationTableRow1", (IMVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1);
		    }            
		}
		
		/// <summary>
		/// Builds the row's first cell, which holds the duration numeric box.
		/// </summary>
		public virtual void InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Cell1Element()
		{
		    if (_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1 == null)
		    {
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1.Id = "fdsObjectClassification_tblObjectClassification_trRow4_tdCell2_tblDurationTable_trRow1_tdCell1";
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1.CssClass = @"Field";
		        // The row field is already assigned when this is called from the row initializer.
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1;
		
		        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
		            // Initialize child elements
		        //Child elements
		        this.InitializeDurationGenElement();
		        ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(object)this._nbxDurationGen);
		
		        // Registered after the numeric box has been added as its child.
		        this.AddViewElementInstance("ObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Cell1", (IMVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1);
		    }            
		}
		
		/// <summary>
		/// Builds the duration numeric box and, when the Duration node is enabled, gives that node
		/// an identifier that points back to this box.
		/// </summary>
		public virtual void InitializeDurationGenElement()
		{
		    if (_nbxDurationGen == null)
		    {
		        // The constructor takes the box's own sentence code. The node identifier below
		        // uses the label's code instead.
		        this._nbxDurationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.nbxDurationGen");
		        this._nbxDurationGen.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
		        this._nbxDurationGen.Id = "nbxDurationGen";
		        // Name is the same string as Id, and the node identifier below is given this same
		        // Name.
		        this._nbxDurationGen.Name = "nbxDurationGen";
		        // ValueNode is a lambda, so it reads the dossier's Duration each time it is
		        // evaluated. Value, set further down, is copied only once at build time.
		        this._nbxDurationGen.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration;
		        this._nbxDurationGen.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1;
		        this._nbxDurationGen.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		        this._nbxDurationGen.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		
		        // Copies whatever the label field holds at this moment, so a label initialized
		        // later is not linked.
		        _nbxDurationGen.AssociatedLabel = _lblExpectedDurationOfContractGen;
		        _nbxDurationGen.MaskType = (NumberDataMask)0;
		        // Reads CurrentDossier.Value without checking HasValue, so a current dossier must
		        // exist whenever the box is first built.
		        _nbxDurationGen.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration;
		        // The lower limit is copied only when Duration exists and its MinValue holds a
		        // number. For example, MinValue 1 sets the box's MinValue to 1, while a null
		        // MinValue leaves the box's own setting untouched.
		        if (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.MinValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.MinValue.HasValue)
		        {
		            _nbxDurationGen.MinValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.MinValue;
		        }
		
		        // The upper limit follows the same rule. For example, MaxValue 36 caps the box at
		        // 36, and an empty MaxValue leaves the box unbounded by this code.
		        if (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.MaxValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.MaxValue.HasValue)
		        {
		            _nbxDurationGen.MaxValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.MaxValue;
		        }
		
		        // The identifier is attached only when a current dossier exists, Duration is
		        // non-null and IsEnabled is true. A disabled Duration keeps whatever NodeId it
		        // already had.
		        if (this.Model.CurrentDossier.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.IsEnabled)
		        {
		            // The identifier wraps the Duration node itself and is then stored back on
		            // that node as its NodeId.
		            var duration216 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration);
		            duration216.Name = @"nbxDurationGen";
		            // Human-readable label text paired with the label's sentence code.
		            duration216.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected Duration of Contract");
		            duration216.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblExpectedDurationOfContractGen");
		            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).Duration.NodeId = duration216;
		        }
		
		        // Registered under "DurationGen" after all settings and the node identifier are in
		        // place.
		        this.AddViewElementInstance("DurationGen", (IMVCViewElement)this._nbxDurationGen);
		    }            
		}
		
		/// <summary>
		/// Builds the row's second cell, which holds the duration-type select.
		/// </summary>
		public virtual void InitializeObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Cell2Element()
		{
		    if (_fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2 == null)
		    {
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2.Id = "fdsObjectClassification_tblObjectClassification_trRow4_tdCell2_tblDurationTable_trRow1_tdCell2";
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2.CssClass = @"Field";
		        // The row field is already assigned when this is called from the row initializer,
		        // so the parent link is set.
		        this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1;
		
		        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
		            // Initialize child elements
		        //Child elements
		        this.InitializeDurationTypeP2GenElement();
		        ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(object)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(object)this._selDurationTypeP2Gen);
		
		        // Registered only after the select has been built and added, which finishes the
		        // row's last cell and the whole subtree.
		        this.AddViewElementInstance("ObjectClassificationObjectClassificationRow4Cell2DurationTableRow1Cell2", (IMVCViewElement)this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2);
		    }            
		}
	}
}
