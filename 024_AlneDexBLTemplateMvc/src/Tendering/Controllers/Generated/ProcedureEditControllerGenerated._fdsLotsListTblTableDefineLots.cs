/*
 * Builds the label, a yes/no radio button group and an empty validation cell in one table row of
 * the procedure edit view, for limiting replies to small companies by lot. The row initializer
 * creates the row, then calls each cell initializer and adds that cell to the row; each cell
 * initializer in turn builds its own child element. Each element is created at most once, guarded
 * by a null check on its field, and is registered through AddViewElementInstance under a name.
 * Clicking the radio group sends an Ajax GET to OnLimitToSmallCompaniesByLotChanged with the
 * selected value.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
	
		#region Indexed Elements 
		
		
		
		
		#endregion Indexed Elements
		
		#region PrivateFields
        /// <summary>
        /// These fields stay null until their initializer runs; the null checks rely on that so
        /// repeated calls reuse the same instance.
        /// </summary>
        protected MVCViewTable _fdsLotsListTblTableDefineLots; 
		protected MVCViewTableRow _trLimitToSmallCompaniesByLot; 
		protected MVCViewTableCell _trLimitToSmallCompaniesByLotTdCell1; 
		protected MVCViewLabel _lblLimitToSmallCompaniesByLotGen; 
		protected MVCViewTableCell _trLimitToSmallCompaniesByLotTdCell2; 
		protected MVCViewRadioButtonGroup _rdbgLimitToSmallCompaniesByLotP2Gen; 
		protected MVCViewTableCell _trLimitToSmallCompaniesByLotTdCell3; 
		#endregion PrivateFields
		#region Initialization

		/// <summary>
		/// Creates the row only if it does not exist yet, then builds its three cells in order.
		/// </summary>
		public virtual void InitializeLimitToSmallCompaniesByLotElement()
		{
			if (this._trLimitToSmallCompaniesByLot == null)
			{
				this._trLimitToSmallCompaniesByLot = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trLimitToSmallCompaniesByLot",
					IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.MvcExpression.DelegateValue<bool?>( () =>{
	                // The delegate is evaluated when visibility is read, not once at creation. The
	                // row shows only when the node is visible, DefineLots is true and
	                // LimitRepliesToSmallCompanies is false. For example, DefineLots true with
	                // LimitRepliesToSmallCompanies true hides the row. The && operators
	                // short-circuit, so .Value.Value is read only after HasValue is true.
	                return	this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.IsVisible && this.Model.CurrentRequest.Value.DefineLots.HasValue && this.Model.CurrentRequest.Value.DefineLots.Value.Value.Equals(true) && this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.HasValue && this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.Value.Value.Equals(false);
	                }),
					ParentElement = this._fdsLotsListTblTableDefineLots,
				};
				
				// The collection must exist before the Add calls below.
				this._trLimitToSmallCompaniesByLot.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs before its Add so that the field holds the cell. The
				// order of the Adds fixes the column order: label, field, validation.
				InitializeLimitToSmallCompaniesByLotCell1Element();
				this._trLimitToSmallCompaniesByLot.Cells.Add(this._trLimitToSmallCompaniesByLotTdCell1);
				
				InitializeLimitToSmallCompaniesByLotCell2Element();
				this._trLimitToSmallCompaniesByLot.Cells.Add(this._trLimitToSmallCompaniesByLotTdCell2);
				
				InitializeLimitToSmallCompaniesByLotCell3Element();
				this._trLimitToSmallCompaniesByLot.Cells.Add(this._trLimitToSmallCompaniesByLotTdCell3);

				
				this.AddViewElementInstance("LimitToSmallCompaniesByLot", this._trLimitToSmallCompaniesByLot);
			}
		}	
		
		public virtual void InitializeLimitToSmallCompaniesByLotCell1Element()
		{	
			if (this._trLimitToSmallCompaniesByLotTdCell1 == null)
			{
				// ParentElement is read from the row field at this point, so the row must be
				// initialized before this cell is.
				this._trLimitToSmallCompaniesByLotTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trLimitToSmallCompaniesByLot_tdCell1",
					CssClass = "Label",
					ParentElement = this._trLimitToSmallCompaniesByLot,
				};

				this._trLimitToSmallCompaniesByLotTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLimitToSmallCompaniesByLotGenElement();
	            this._trLimitToSmallCompaniesByLotTdCell1.ChildElements.Add(this._lblLimitToSmallCompaniesByLotGen);
				
				this.AddViewElementInstance("LimitToSmallCompaniesByLotCell1", this._trLimitToSmallCompaniesByLotTdCell1);
			}
		}
		public virtual void InitializeLimitToSmallCompaniesByLotGenElement()
		{
			if (this._lblLimitToSmallCompaniesByLotGen == null)
			{
			    // One wrapper serves as help text, title and visible text of the label.
			    var lblLimitToSmallCompaniesByLotGenHelpText = new StringValueWrapper( "Are the lots associated to mipymes?" );

				
				
				this._lblLimitToSmallCompaniesByLotGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblLimitToSmallCompaniesByLotGen")
				{
					Controller = this,
					Id = "lblLimitToSmallCompaniesByLotGen",
					ParentElement = _trLimitToSmallCompaniesByLotTdCell1,
					
					HelpText = lblLimitToSmallCompaniesByLotGenHelpText,
					Title = lblLimitToSmallCompaniesByLotGenHelpText,
					Text = lblLimitToSmallCompaniesByLotGenHelpText,
				};
				
				// This runs only when the label text is a format wrapper. Its values are then
				// copied into the data-sentencevalues attribute as JSON.
				if(this._lblLimitToSmallCompaniesByLotGen.Text is StringFormatValueWrapper)
	            {
	                var values = new List<object>();
	                var wrapper = this._lblLimitToSmallCompaniesByLotGen.Text as StringFormatValueWrapper; 
	                foreach(var val in wrapper.Values)
	                {
	                        // Each entry gets an empty Name, and a missing value becomes an empty
	                        // string.
	                        values.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
	                }
	                this._lblLimitToSmallCompaniesByLotGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
	            }
				this.AddViewElementInstance("LimitToSmallCompaniesByLotGen", this._lblLimitToSmallCompaniesByLotGen);
			}
			
			
		}
		
		public virtual void InitializeLimitToSmallCompaniesByLotCell2Element()
		{	
			if (this._trLimitToSmallCompaniesByLotTdCell2 == null)
			{
				this._trLimitToSmallCompaniesByLotTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trLimitToSmallCompaniesByLot_tdCell2",
					CssClass = "Field",
					ParentElement = this._trLimitToSmallCompaniesByLot,
				};

				this._trLimitToSmallCompaniesByLotTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLimitToSmallCompaniesByLotP2GenElement();
	            this._trLimitToSmallCompaniesByLotTdCell2.ChildElements.Add(this._rdbgLimitToSmallCompaniesByLotP2Gen);
				
				this.AddViewElementInstance("LimitToSmallCompaniesByLotCell2", this._trLimitToSmallCompaniesByLotTdCell2);
			}
		}
		public virtual void InitializeLimitToSmallCompaniesByLotP2GenElement()
		{
		    // This wrapper is created on every call, even when the group already exists and the
		    // wrapper goes unused.
		    var rdbLimitToSmallCompaniesByLotP2GenHelpText = new StringValueWrapper( "" );

			
			
            if (_rdbgLimitToSmallCompaniesByLotP2Gen == null)
            {
				_rdbgLimitToSmallCompaniesByLotP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgLimitToSmallCompaniesByLotFalseText")
				{
					Controller = this,
					Id = "rdbgLimitToSmallCompaniesByLot",
					Name = "rdbgLimitToSmallCompaniesByLot",
					ValueNode = () => this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot,
					IsEnabled = this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled && !this.Model.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.ViewProcedure),
					HelpText = rdbLimitToSmallCompaniesByLotP2GenHelpText,
					Title = rdbLimitToSmallCompaniesByLotP2GenHelpText,
				};
			
				// The trigger is attached only when the group is first created, so repeated calls
				// do not stack duplicate click handlers.
				_rdbgLimitToSmallCompaniesByLotP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger() 
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "OnLimitToSmallCompaniesByLotChanged",
					UseAjax = true,
					
					BlockForm = true,
					Method = HttpVerbs.Get,
					
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument() { Name = "limitToSmallCompaniesByLot", 
								Value = new MVCViewFormElementArgumentValue() 
								{ 
									Element = () => this._rdbgLimitToSmallCompaniesByLotP2Gen, 
									AddEncodeUri = true 
								} 
							},
					})
				});
			}			
			// This runs outside the null guard, so every call replaces the item creator. It maps
			// the boolean node to Yes and No items with their resource keys.
			this._rdbgLimitToSmallCompaniesByLotP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgLimitToSmallCompaniesByLotP2Gen, this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgLimitToSmallCompaniesByLotTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgLimitToSmallCompaniesByLotFalseText");
            
            // The node identifier is set only when a request exists and the node is enabled. It
            // names the node after the group.
            if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot != null && this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled)
            {
                var nodeIdentifierrdbgLimitToSmallCompaniesByLot = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot);
                nodeIdentifierrdbgLimitToSmallCompaniesByLot.Name = "rdbgLimitToSmallCompaniesByLot";
                this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.NodeId = nodeIdentifierrdbgLimitToSmallCompaniesByLot;
            }
            // Makes the group available to the view under its id.
            ViewData["rdbgLimitToSmallCompaniesByLot"] = this._rdbgLimitToSmallCompaniesByLotP2Gen;
			// Applies the service action configuration for the change action to the group.
			GetServiceActionConfiguration(new[] { "ProcedureEdit.OnLimitToSmallCompaniesByLotChanged" }, this._rdbgLimitToSmallCompaniesByLotP2Gen);
			
			// Unlike the other initializers, this registration also runs on every call, not only
			// on first creation.
			this.AddViewElementInstance("LimitToSmallCompaniesByLotP2Gen", this._rdbgLimitToSmallCompaniesByLotP2Gen);
			
			
		}
		
		public virtual void InitializeLimitToSmallCompaniesByLotCell3Element()
		{	
			if (this._trLimitToSmallCompaniesByLotTdCell3 == null)
			{
				// The validation cell is given no child elements.
				this._trLimitToSmallCompaniesByLotTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trLimitToSmallCompaniesByLot_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trLimitToSmallCompaniesByLot,
				};

				
				this.AddViewElementInstance("LimitToSmallCompaniesByLotCell3", this._trLimitToSmallCompaniesByLotTdCell3);
			}
		}
		#endregion Initialization
    }
}
