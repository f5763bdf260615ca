/*
 * Builds the view elements for part of a team edit form's header table. Row 5 shows a "Type"
 * label, a span bound to the current team's BelongsTo value, and an empty "Validation" cell. Row 6
 * is a single empty cell. Row 7 shows a "Team Name" label and the name text box, and is hidden
 * whenever the model has a procedure instance. Each element lives in a protected field and is
 * built lazily by a virtual Initialize method that only acts while that field is null. A
 * container's initializer creates itself first, then calls its children's initializers and adds
 * them to its Cells or ChildElements, so each child can take its parent from a field that is
 * already set.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Mvc.ViewModels;
using Fenlalio.CommonLibrary.Model;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;



using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;




namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel> 
	{       

		#region Elements

        /// <summary>
        /// Each of these fields stays null until its Initialize method first runs, and is reused
        /// after that. Cell 1 of row 5 and the table itself are only read here, as ParentElement
        /// values.
        /// </summary>
        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow5;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1;
        protected MVCViewLabel _lblOriginSide1Gen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow6;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell1;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow7;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1;
        protected MVCViewLabel _lblTeamNameGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2;
        /// <summary>
        /// Filled by InitializeNameElement, which row 7's second cell calls before adding the text
        /// box to its children.
        /// </summary>
        protected MVCViewTextBox _txtName;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell3;
		#endregion

        #region [Initialize "Type A" label]


            /// <summary><Element FullName="lblOriginSide1Gen">label.fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell1_lblOriginSide1Gen</Element></summary>
            public virtual void InitializeOriginSide1GenElement() 
            { 
                // The null guard makes repeated calls do nothing, so a parent initializer can call
                // this without building a second label.
                if (_lblOriginSide1Gen == null) 
                { 
            // One wrapper instance is shared as help text, title and visible text, so all three
            // show the same string.
            var helpText = new StringValueWrapper("Type");
            var title = helpText;
                	_lblOriginSide1Gen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblOriginSide1Gen") {
						Controller = this,	 
						Id = "lblOriginSide1Gen",
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1, HelpText = helpText, Title = title, Text = helpText
						                };
            // For a format wrapper, its arguments are copied into an HTML data attribute.
            // Arguments with no value become empty strings, so values ["A", none] serialize as
            // [{FormatName:"", Value:"A"}, {FormatName:"", Value:""}].
            if (_lblOriginSide1Gen.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var format = _lblOriginSide1Gen.Text as StringFormatValueWrapper; 
                foreach (var value in format.Values)
                    values.Add(new { FormatName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                _lblOriginSide1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

           	} 
        }

    

        #endregion
        #region "Type A"


            /// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2">element.fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2</Element></summary>
            public virtual void InitializeDetailsP2GenHeaderTableRow5Cell2Element() 
            { 
            

                // The cell must exist before its child span is built, because the span takes this
                // field as its ParentElement.
                if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 == null) 
                { 
                	_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = new MVCViewTableCell(null) {
						Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2",
						CssClass = "Field",
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow5,
						ChildElements = new MVCViewElementCollection<MVCViewElement>() 
						                };
                // Builds the span or leaves it as it is, then appends it; the span is the cell's
                // only child.
                InitializeDetailsP2GenHeaderTableRow5Cell2BelongsToElement();
				_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo);
            	} 
            }

    

			/// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2_spnBelongsTo">span.fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2_spnBelongsTo</Element></summary>
			public virtual void InitializeDetailsP2GenHeaderTableRow5Cell2BelongsToElement() 
            { 

                // Each step below runs once per controller instance, so the screen code and NodeId
                // are set only on the first call.
                if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo == null) 
                { 
                    // AddIfNew keeps the screen code list free of repeats when the span is built
                    // again under a new controller.
                    IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureOriginSide");
                	// The span's key is the screen-code prefix plus the BelongsTo value's string
                	// form. A value rendering as "V" gives
                	// "Marketplace.ProcedureProfile.ProcedureOriginSide.V". Building the key reads
                	// CurrentTeam.Value.BelongsTo.Value before any HasValue check. ValueNode is a
                	// lambda, so it reads the model's current node each time it is called, not a
                	// copy taken here.
                	_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo = new MVCViewSpan("Marketplace.ProcedureProfile.ProcedureOriginSide." + Model.CurrentTeam.Value.BelongsTo.Value.ToString()) {
						                	Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2_spnBelongsTo",
						ValueNode = (() => { return Model.CurrentTeam.Value.BelongsTo; }),
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2
						                };
                    // Text becomes the BelongsTo node itself only when both the team and the value
                    // are present; otherwise it is null.
                    _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo.Text = Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.BelongsTo.HasValue ? Model.CurrentTeam.Value.BelongsTo : null;
                // The same format-argument export as for the labels, applied to the span's text.
                if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var format = _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo.Text as StringFormatValueWrapper; 
                    foreach (var value in format.Values)
                        values.Add(new { FormatName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                		// The node gets an identifier only when it exists and is enabled. A
                		// disabled or missing node keeps whatever NodeId it already had.
                		if (Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.BelongsTo != null && Model.CurrentTeam.Value.BelongsTo.IsEnabled)
                		{
                			// The identifier wraps the model node and is named with the span's Id,
                			// so the node and the element share one name.
                			var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentTeam.Value.BelongsTo);
                			nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2_spnBelongsTo";
							Model.CurrentTeam.Value.BelongsTo.NodeId = nodeId;
                		}
            	} 
            }

        #endregion
        #region "Type B"


            /// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell3">element.fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell3</Element></summary>
            public virtual void InitializeDetailsP2GenHeaderTableRow5Cell3Element() 
            { 
            

                // A bare cell with CSS class "Validation" and no children. It is attached to row 5
                // by whatever builds that row.
                if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 == null) 
                { 
                	_fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = new MVCViewTableCell(null) {
						Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell3",
						CssClass = "Validation",
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow5
						                };
                	} 
            }

        #endregion
        #region "BlankRow"


            /// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow6">element.fdsDetailsP2Gen_tblHeaderTable_trRow6</Element></summary>
            public virtual void InitializeDetailsP2GenHeaderTableRow6Element() 
            { 
            

                // Row 6 holds one empty, unstyled cell and no data binding.
                if (_fdsDetailsP2GenTblHeaderTableTrRow6 == null) 
                { 
                	_fdsDetailsP2GenTblHeaderTableTrRow6 = new MVCViewTableRow(null) {
						Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6",
						ParentElement = _fdsDetailsP2GenTblHeaderTable,
						Cells = new MVCViewTableCellCollection() 
						                };
                // The row is assigned before this call, so the cell's ParentElement resolves to
                // this row and not to null.
                InitializeDetailsP2GenHeaderTableRow6Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow6TdCell1);
            	} 
            }

    

            /// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell1">element.fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell1</Element></summary>
            public virtual void InitializeDetailsP2GenHeaderTableRow6Cell1Element() 
            { 
            

                if (_fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 == null) 
                { 
                	_fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = new MVCViewTableCell(null) {
						Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell1",
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow6
						                };
                	} 
            }

        #endregion
        #region "Team Panel"


            /// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow7">element.fdsDetailsP2Gen_tblHeaderTable_trRow7</Element></summary>
            public virtual void InitializeDetailsP2GenHeaderTableRow7Element() 
            { 
            

                // Row 7 groups the team-name label, the text box and a third cell, added in that
                // order.
                if (_fdsDetailsP2GenTblHeaderTableTrRow7 == null) 
                { 
                	// IsVisible is a delegate, so the check runs each time visibility is read, not
                	// here. The row shows only while Model.ProcedureInstance has no value.
                	_fdsDetailsP2GenTblHeaderTableTrRow7 = new MVCViewTableRow(null) {
						Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7",
						IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.ProcedureInstance.HasValue; }),
						ParentElement = _fdsDetailsP2GenTblHeaderTable,
						Cells = new MVCViewTableCellCollection() 
						                };
                // The three cells are added strictly in order 1, 2, 3, which is the column order
                // of the row. Each is initialized just before it is added, so the Add call never
                // receives a null field on the first run.
                InitializeDetailsP2GenHeaderTableRow7Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1);
                InitializeDetailsP2GenHeaderTableRow7Cell2Element();
				_fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2);
                InitializeDetailsP2GenHeaderTableRow7Cell3Element();
				_fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell3);
            	} 
            }

    

            /// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1">element.fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1</Element></summary>
            public virtual void InitializeDetailsP2GenHeaderTableRow7Cell1Element() 
            { 
            

                // The "Label" cell has one child, the team-name label.
                if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 == null) 
                { 
                	_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = new MVCViewTableCell(null) {
						Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1",
						CssClass = "Label",
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7,
						ChildElements = new MVCViewElementCollection<MVCViewElement>() 
						                };
                // The label's ParentElement reads this cell's field, which is already set at this
                // point.
                InitializeTeamNameGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1.ChildElements.Add(_lblTeamNameGen);
            	} 
            }

    

            /// <summary>Element control label with "AssociatedElementId": txtName
			/// <Element FullName="lblTeamNameGen">label.fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1_lblTeamNameGen</Element></summary>
            public virtual void InitializeTeamNameGenElement() 
            { 
                // Same lazy pattern as the Type label, plus a link to the text box.
                if (_lblTeamNameGen == null) 
                { 
            var helpText = new StringValueWrapper("Team Name");
            var title = helpText;
                	// The string passed to the constructor is this label's own key; the text shown
                	// comes from the shared "Team Name" wrapper.
                	_lblTeamNameGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblTeamNameGen") {
						Controller = this,	 
						Id = "lblTeamNameGen",
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1, HelpText = helpText, Title = title, Text = helpText
						                };
                	// Ties the label to the element whose Id is "txtName", the text box placed in
                	// the next cell of this row.
                	_lblTeamNameGen.AssociatedElementId= "txtName";
            // Exports format arguments in the same way as the Type label, with empty strings for
            // missing values.
            if (_lblTeamNameGen.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var format = _lblTeamNameGen.Text as StringFormatValueWrapper; 
                foreach (var value in format.Values)
                    values.Add(new { FormatName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                _lblTeamNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

           	} 
        }

    

        #endregion
        #region txtName


            /// <summary><Element FullName="fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2">element.fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2</Element></summary>
            public virtual void InitializeDetailsP2GenHeaderTableRow7Cell2Element() 
            { 
            

                // The "Field" cell of row 7 holds only the name text box.
                if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 == null) 
                { 
                	_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = new MVCViewTableCell(null) {
						Controller = this,	 
						Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2",
						CssClass = "Field",
						ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7,
						ChildElements = new MVCViewElementCollection<MVCViewElement>() 
						                };
                // Builds the text box or leaves it as it is, with this cell already assigned as
                // its possible parent.
                InitializeNameElement();
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2.ChildElements.Add(_txtName);
            	} 
            }

    

        #endregion
	}	
}
