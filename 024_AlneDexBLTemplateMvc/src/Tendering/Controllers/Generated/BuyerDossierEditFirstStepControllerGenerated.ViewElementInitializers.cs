/*
 * Builds, on demand, one branch of the view element tree for the buyer dossier first-step page: a
 * table cell that holds a range table, whose row holds four cells, the first holding a currency
 * box for the dossier's lower base price. Each initializer does its work only while its backing
 * field is null. It creates the element and sets its controller, id and parent from the parent's
 * field, then runs its children's initializers and adds their fields to its own collection, and
 * last registers itself under a name. A parent stores its field before calling its children so
 * that they can read it as their ParentElement.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel> {
		
		#region ViewElement Initializers
		/// <summary>
		/// Sets up the outer 60%-wide "Field" cell. Calling it again once the field is set does
		/// nothing, so the tree is built only once per controller instance.
		/// </summary>
		public virtual void InitializeTableRangeRow1Cell3Element() {
			if(this._tblTableRangeTrRow1TdCell3 == null) {
				this._tblTableRangeTrRow1TdCell3 = new MVCViewTableCell();
				this._tblTableRangeTrRow1TdCell3.Controller = this;
				this._tblTableRangeTrRow1TdCell3.Id = "tblTableRange_trRow1_tdCell3";
				this._tblTableRangeTrRow1TdCell3.CssClass = "Field";
				this._tblTableRangeTrRow1TdCell3.Width = new System.Web.UI.WebControls.Unit("60%");
				// The parent is whatever _tblTableRangeTrRow1 holds when this runs. If this method
				// is called before that row is created, ParentElement stays null, and the null
				// guard stops any later call from setting it.
				this._tblTableRangeTrRow1TdCell3.ParentElement = this._tblTableRangeTrRow1;
				this._tblTableRangeTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer must run before the Add below, because the Add reads the
				// field that the initializer fills. If that child already exists, its guard skips
				// it and the existing instance is added here.
				this.InitializeTableRangeRow1Cell3RangeTableElement();
				this._tblTableRangeTrRow1TdCell3.ChildElements.Add(this._tblTableRangeTrRow1TdCell3TblRangeTable);
				// The registration key ("TableRangeRow1Cell3") differs from the HTML Id above, so
				// a lookup by name must use this key, not the Id.
				this.AddViewElementInstance("TableRangeRow1Cell3", this._tblTableRangeTrRow1TdCell3);
			}
		}
		
		/// <summary>
		/// Sets up the full-width inner table that lays out the range controls inside the outer
		/// cell. It builds only one row.
		/// </summary>
		public virtual void InitializeTableRangeRow1Cell3RangeTableElement() {
			if(this._tblTableRangeTrRow1TdCell3TblRangeTable == null) {
				this._tblTableRangeTrRow1TdCell3TblRangeTable = new MVCViewTable();
				this._tblTableRangeTrRow1TdCell3TblRangeTable.Controller = this;
				this._tblTableRangeTrRow1TdCell3TblRangeTable.Id = "tblTableRange_trRow1_tdCell3_tblRangeTable";
				this._tblTableRangeTrRow1TdCell3TblRangeTable.CssClass = "FullWidth";
				this._tblTableRangeTrRow1TdCell3TblRangeTable.ParentElement = this._tblTableRangeTrRow1TdCell3;
				this._tblTableRangeTrRow1TdCell3TblRangeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTableRangeRow1Cell3RangeTableRow1Element();
				this._tblTableRangeTrRow1TdCell3TblRangeTable.ChildElements.Add(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1);
				this.AddViewElementInstance("TableRangeRow1Cell3RangeTable", this._tblTableRangeTrRow1TdCell3TblRangeTable);
			}
		}
		
		/// <summary>
		/// A row keeps its children in a Cells collection rather than ChildElements. The order of
		/// the four initialize-and-add pairs below sets the cell order, 1 to 4, in the rendered
		/// row.
		/// </summary>
		public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Element() {
			if(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1 == null) {
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1 = new MVCViewTableRow();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.Controller = this;
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1";
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTable;
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeTableRangeRow1Cell3RangeTableRow1Cell1Element();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.Cells.Add(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1);
				this.InitializeTableRangeRow1Cell3RangeTableRow1Cell2Element();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.Cells.Add(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2);
				this.InitializeTableRangeRow1Cell3RangeTableRow1Cell3Element();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.Cells.Add(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3);
				this.InitializeTableRangeRow1Cell3RangeTableRow1Cell4Element();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1.Cells.Add(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4);
				this.AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1", this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1);
			}
		}
		
		/// <summary>
		/// The first inner cell has the "Field" class and holds only the lower-bound currency box.
		/// </summary>
		public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Cell1Element() {
			if(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1 == null) {
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1 = new MVCViewTableCell();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1.Controller = this;
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1.Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1_tdCell1";
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1.CssClass = "Field";
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1;
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFromValueGenElement();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1.ChildElements.Add(this._cbxFromValueGen);
				this.AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1Cell1", this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Sets up the currency box for the lower base price. It binds the box to CurrentDossier's
		/// BasePriceFrom node, copies that node's limits, and attaches a server validation call on
		/// change.
		/// </summary>
		public virtual void InitializeFromValueGenElement() {
			if(this._cbxFromValueGen == null) {
				// A single wrapper holding an empty string is shared by HelpText and Title, so
				// both start out with the same empty text.
				StringValueWrapper fromValueGenHelpTextAndTitleStringValueWrapper = new StringValueWrapper("");
				this._cbxFromValueGen = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.cbxFromValueGen");
				this._cbxFromValueGen.Controller = this;
				this._cbxFromValueGen.Id = "cbxFromValueGen";
				this._cbxFromValueGen.Name = "cbxFromValueGen";
				// ValueNode is a delegate, so the node is looked up again each time it is invoked.
				// Value, set below, is assigned once while the box is being initialized.
				this._cbxFromValueGen.ValueNode = () => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom;
				this._cbxFromValueGen.Width = new System.Web.UI.WebControls.Unit("60px");
				this._cbxFromValueGen.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1;
				this._cbxFromValueGen.HelpText = fromValueGenHelpTextAndTitleStringValueWrapper;
				this._cbxFromValueGen.Title = fromValueGenHelpTextAndTitleStringValueWrapper;
				this._cbxFromValueGen.Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom;
				// MinValue is copied only when BasePriceFrom exists and its MinValue is non-null
				// and holds a value. For example, a node with a MinValue of 0 gives the box a
				// minimum of 0, while an empty MinValue leaves the box's own default in place.
				if(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.MinValue != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.MinValue.HasValue) {
					this._cbxFromValueGen.MinValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.MinValue;
				}
				// This applies the same three-part check to MaxValue, so an unset upper limit on
				// the node never overwrites the box's default.
				if(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.MaxValue != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.MaxValue.HasValue) {
					this._cbxFromValueGen.MaxValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.MaxValue;
				}
				// On change, an AJAX GET is sent to BuyerDossierEditFirstStep/ValidateBudgetRange
				// with the form blocked. It passes fromValue and toValue, both URI-encoded and
				// read from this box and the upper box. The Element lambdas read their fields only
				// when they run, so _cbxToValueGen does not have to exist yet when this trigger is
				// built.
				this._cbxFromValueGen.OnChange.Add(new MVCViewElementCallActionTrigger() { 
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierEditFirstStep",
					ActionName = "ValidateBudgetRange",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { 
                    	Name = "fromValue",
                    	Value = new MVCViewFormElementArgumentValue() { 
                    		Element = () => this._cbxFromValueGen,
                    		AddEncodeUri = true
                    	}
                    }, new MVCViewArgument() { 
                    	Name = "toValue",
                    	Value = new MVCViewFormElementArgumentValue() { 
                    		Element = () => this._cbxToValueGen,
                    		AddEncodeUri = true
                    	}
                    })
				});
				// A node identifier is attached only when the dossier node has a value and
				// BasePriceFrom exists and is enabled. When these conditions fail, the model node
				// keeps whatever NodeId it had before.
				if(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.IsEnabled) {
					// The identifier wraps the BasePriceFrom node and is named after the box.
					// Storing it on the node ties that model node to the form field
					// "cbxFromValueGen".
					MVCViewElementNodeIdentifier fromValueGenNodeIdentifier = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom);
					fromValueGenNodeIdentifier.Name = "cbxFromValueGen";
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentDossier)).Value.BasePriceFrom.NodeId = fromValueGenNodeIdentifier;
				}
				// The box is passed together with the single action key
				// "BuyerDossierEditFirstStep.ValidateBudgetRange", the same action that the
				// OnChange trigger calls.
				GetServiceActionConfiguration(new List<string>() { 
					"BuyerDossierEditFirstStep.ValidateBudgetRange"
				}, this._cbxFromValueGen);
				// Registration comes last, so the box is listed under "FromValueGen" only once it
				// is fully configured.
				this.AddViewElementInstance("FromValueGen", this._cbxFromValueGen);
			}
		}
		
		/// <summary>
		/// The second inner cell sets no CssClass, unlike its siblings. It holds only _lblAndGen,
		/// which sits between the two bound boxes in the row.
		/// </summary>
		public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Cell2Element() {
			if(this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2 == null) {
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2 = new MVCViewTableCell();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2.Controller = this;
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2.Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1_tdCell2";
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1;
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As with the other children, the label's initializer runs first so that the Add
				// below receives an instance and not null.
				this.InitializeAndGenElement();
				this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2.ChildElements.Add(this._lblAndGen);
				this.AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1Cell2", this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2);
			}
		}
		#endregion
		
	}
}
