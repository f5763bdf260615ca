/*
 * Lazily builds the first three rows of a header table of view elements for the operation-type
 * display controller, each row holding a "Label" cell, a "Field" cell and a "Validation" cell.
 * Every Initialize method creates its element only while the backing field is null, sets
 * Controller to this controller and ParentElement to the enclosing element's field, then
 * initializes its children and adds them to its collection. Rows 1 and 2 bind text boxes to the
 * Code and Name of the model's operation type, and row 3 is assembled the same way. Because each
 * child reads its parent's field when it is created, a row must exist before its cells, and the
 * table field before its rows, or ParentElement is captured as null.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Operations.Models;
using System.Resources;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModel>
    {

        
        #region InitializeBOGeneralInformationP2GenHeaderTableRow1Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow1Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Element() 
		{ 
								
			// The null guard makes the method run once: a second call returns at once, so the
			// three cells are never added to the row twice.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1 == null)
			{
				// The row is stored in its field before any cell initializer runs, because each
				// cell copies this field into its ParentElement; building the cells first would
				// leave them with a null parent.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1",

					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTable,
				};

				// Initializes the row cells collection.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Initializes the cell1 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow1Cell1Element();
                // Cells go in as cell1, cell2, cell3 (label, field, validation by their CssClass),
                // and this add order is their order in the row. If a cell initializer was called
                // directly earlier, it skips creation here, but the existing cell is still added.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1);
                // Initializes the cell2 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow1Cell2Element();
                // The value-bearing cell goes second, between its label and its validation cell.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2);
                // Initializes the cell3 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow1Cell3Element();
                // The validation cell is created without child elements, so the row ends with an
                // empty third cell.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3);
            }			
		}

        #endregion

        #region InitializeBOGeneralInformationP2GenHeaderTableRow1Cell1Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow1Cell1Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Cell1Element() 
		{ 
								
			// Guarded like the row: once the cell exists, its label is neither rebuilt nor added
			// again. The row field must already be set, since it becomes this cell's parent.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
				// CssClass "Label" sets the styling of this column, as "Field" and "Validation" do
				// for the other two cells of each row.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1_tdCell1",
					CssClass					= "Label",
					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1,
				};
				// Initializes the child elements collection.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
	
				// Initializes the _lblBusinessOperationTypeRefGen inner element.
				this.InitializeBusinessOperationTypeRefGenElement();
				// Adds the _lblBusinessOperationTypeRefGen element to the _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1 container.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblBusinessOperationTypeRefGen);
													
					
			}						
		}

        /// <summary>
        /// Sets the values of the BusinessOperationTypeRefGenElement
        /// </summary>	
        public virtual void InitializeBusinessOperationTypeRefGenElement()
        {
            // The label is built once; its ParentElement is cell1, so cell1 must already be
            // assigned when this runs.
            if (this._lblBusinessOperationTypeRefGen == null)
            {
                // IValueWrapper text

                var textValueWrapper = new StringValueWrapper("Business Operation Type Ref.\t\t");
                // One wrapper instance serves HelpText, Title and Text, so all three carry the
                // same string, including its two trailing tab characters.
                this._lblBusinessOperationTypeRefGen = new MVCViewLabel("Community.Operations.OperationTypeDisplay.lblBusinessOperationTypeRefGen")
                {
                    Controller	    = this,
                    Id				= "lblBusinessOperationTypeRefGen",

                    ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper,
                };


                //Adding sentence variables value.
                if (this._lblBusinessOperationTypeRefGen.Text is StringFormatValueWrapper)
                {
                    // For a format wrapper, each entry of Values becomes an anonymous pair with an
                    // empty Key and the value, or an empty string when the entry has none; for
                    // example Values of [set to "5", unset] give [{Key:"", Value:"5"}, {Key:"",
                    // Value:""}].
                    var objsList = new List<object>();
                    // The "as" cast cannot yield null here because the type test just above has
                    // passed.
                    var localLblBusinessOperationTypeRefGenTextWrapper = this._lblBusinessOperationTypeRefGen.Text as StringFormatValueWrapper;
                    // The order of Values is kept in the list, so the position of each entry in
                    // the attribute matches its position in the wrapper.
                    foreach (var variable in localLblBusinessOperationTypeRefGenTextWrapper.Values)
                    {
                        objsList.Add(new
                        {
                            Key = string.Empty,
                            Value = variable.HasValue ? variable.Value : string.Empty
                        });
                    }
                    // The list is written to the label's "data-sentencevalues" HTML attribute; a
                    // wrapper with no Values still writes the attribute, holding an empty list.
                    this._lblBusinessOperationTypeRefGen.Attributes["data-sentencevalues"] = objsList.SerializeToHtmlAttribute();
                }
            }
        }

        #endregion
        
        #region InitializeBOGeneralInformationP2GenHeaderTableRow1Cell2Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow1Cell2Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Cell2Element() 
		{ 
								
			// Same once-only pattern for the "Field" cell, which holds the reference text box; row
			// 1 must already be set to serve as its parent.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2 == null)
			{
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1_tdCell2",
					CssClass					= "Field",
					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1,
				};
				// Initializes the child elements collection.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
	
				// Initializes the _txtReference inner element.
				this.InitializeReferenceElement();
				// Adds the _txtReference element to the _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2 container.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._txtReference);
													
					
			}						
		}
		/// <summary>
		/// Sets the values of the ReferenceElement
		/// </summary>	
		public virtual void InitializeReferenceElement() 
		{ 
			// The text box is created only once, so later model changes do not refresh Value
			// through this method.
			if (this._txtReference == null)
			{
				// An empty wrapper is shared by HelpText and Title, so the box has no help text or
				// tooltip.
				var textValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so Code is read whenever it is evaluated, while Value is
				// read once, here. Neither read checks HasValue; that check appears only in the
				// condition below. MaxLength caps input at 100 characters.
				this._txtReference = new MVCViewTextBox("Community.Operations.OperationTypeDisplay.txtReference")
				{
					Controller					= this,
					Id							= "txtReference",
					Name						= "txtReference",
					ValueNode					= () => this.Model.OperationTypeToDisplay.Value.Code,

					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2,
					HelpText					= textValueWrapper,
					Title						= textValueWrapper,
																	Value						= this.Model.OperationTypeToDisplay.Value.Code,
															MaxLength					= 100					};
				// A node identifier is attached only when the operation type is present, Code is
				// non-null and Code, cast to NodeBase<INode>, is enabled. A disabled or missing
				// node keeps whatever NodeId it had, and a Code that is not a NodeBase<INode>
				// makes the cast throw InvalidCastException.
				if (this.Model.OperationTypeToDisplay.HasValue && this.Model.OperationTypeToDisplay.Value.Code != null &&
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.OperationTypeToDisplay.Value.Code)).IsEnabled)
				{
					// The identifier wraps the Code node and is named "txtReference", the same as
					// the text box Id and Name, which ties the model node to this view element.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.OperationTypeToDisplay.Value.Code);
					nodeId.Name = "txtReference";
					// Setting NodeId changes the model node itself, not a copy held by the view.
					this.Model.OperationTypeToDisplay.Value.Code.NodeId = nodeId;
				}
			}
		}
		#endregion
        
        #region InitializeBOGeneralInformationP2GenHeaderTableRow1Cell3Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow1Cell3Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Cell3Element() 
		{ 
								
			// The "Validation" cell gets no ChildElements collection here, unlike the label and
			// field cells, so it keeps whatever MVCViewTableCell sets by default.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3 == null)
			{
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1_tdCell3",
					CssClass					= "Validation",
					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1,
				};
            }						
		}

        #endregion

        #region InitializeBOGeneralInformationP2GenHeaderTableRow2Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow2Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Element() 
		{ 
								
			// Row 2 follows the row 1 pattern: it is stored first so its cells can take it as
			// parent, and it runs only once.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2 == null)
			{
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2",

					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTable,
				};

				// Initializes the row cells collection.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Initializes the cell1 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow2Cell1Element();
                // Label cell first, as in row 1.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1);
                // Initializes the cell2 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow2Cell2Element();
                // The name text box cell is second.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2);
                // Initializes the cell3 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow2Cell3Element();
                // Empty validation cell last.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3);
            }			
		}

        #endregion

        #region InitializeBOGeneralInformationP2GenHeaderTableRow2Cell1Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow2Cell1Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Cell1Element() 
		{ 
								
			// This cell's parent is row 2, so
			// InitializeBOGeneralInformationP2GenHeaderTableRow2Element must have stored its row
			// field before this runs.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2_tdCell1",
					CssClass					= "Label",
					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2,
				};
				// Initializes the child elements collection.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
	
				// Initializes the _lblBusinessOperationTypeNameGen inner element.
				this.InitializeBusinessOperationTypeNameGenElement();
				// Adds the _lblBusinessOperationTypeNameGen element to the _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1 container.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(this._lblBusinessOperationTypeNameGen);
													
					
			}						
		}

        /// <summary>
        /// Sets the values of the BusinessOperationTypeNameGenElement
        /// </summary>	
        public virtual void InitializeBusinessOperationTypeNameGenElement()
        {
            // Built once, with cell1 of row 2 as parent.
            if (this._lblBusinessOperationTypeNameGen == null)
            {
                // IValueWrapper text

                var textValueWrapper = new StringValueWrapper("Business Operation Type Name");
                // Unlike the row 1 label, this string has no trailing tabs; one wrapper again
                // feeds HelpText, Title and Text.
                this._lblBusinessOperationTypeNameGen = new MVCViewLabel("Community.Operations.OperationTypeDisplay.lblBusinessOperationTypeNameGen")
                {
                    Controller	    = this,
                    Id				= "lblBusinessOperationTypeNameGen",

                    ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper,
                };


                //Adding sentence variables value.
                if (this._lblBusinessOperationTypeNameGen.Text is StringFormatValueWrapper)
                {
                    // Same conversion as for the row 1 label: each value becomes a pair with an
                    // empty Key, and an unset value becomes an empty string.
                    var objsList = new List<object>();
                    var localLblBusinessOperationTypeNameGenTextWrapper = this._lblBusinessOperationTypeNameGen.Text as StringFormatValueWrapper;
                    // The values keep the wrapper's order.
                    foreach (var variable in localLblBusinessOperationTypeNameGenTextWrapper.Values)
                    {
                        objsList.Add(new
                        {
                            Key = string.Empty,
                            Value = variable.HasValue ? variable.Value : string.Empty
                        });
                    }
                    // Written to the same attribute name as the row 1 label uses, but on this
                    // label.
                    this._lblBusinessOperationTypeNameGen.Attributes["data-sentencevalues"] = objsList.SerializeToHtmlAttribute();
                }
            }
        }

        #endregion
        
        #region InitializeBOGeneralInformationP2GenHeaderTableRow2Cell2Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow2Cell2Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Cell2Element() 
		{ 
								
			// "Field" cell for the name text box, created once under row 2.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2 == null)
			{
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2_tdCell2",
					CssClass					= "Field",
					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2,
				};
				// Initializes the child elements collection.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
	
				// Initializes the _txtNameGen inner element.
				this.InitializeNameGenElement();
				// Adds the _txtNameGen element to the _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2 container.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(this._txtNameGen);
													
					
			}						
		}
		/// <summary>
		/// Sets the values of the NameGenElement
		/// </summary>	
		public virtual void InitializeNameGenElement() 
		{ 
			// Created once; MaxLength below caps input at 70 characters.
			if (this._txtNameGen == null)
			{
				// An empty wrapper shared by HelpText and Title.
				var textValueWrapper = new StringValueWrapper("");
				// Value is guarded here: a missing operation type or a null Name gives an
				// empty-string wrapper, otherwise the text comes from
				// Name.GetValueFromCulture(true). ValueNode still reads Name lazily, with no such
				// guard.
				this._txtNameGen = new MVCViewTextBox("Community.Operations.OperationTypeDisplay.txtNameGen")
				{
					Controller					= this,
					Id							= "txtNameGen",
					Name						= "txtNameGen",
					ValueNode					= () => this.Model.OperationTypeToDisplay.Value.Name,

					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2,
					HelpText					= textValueWrapper,
					Title						= textValueWrapper,
																	Value						= (this.Model.OperationTypeToDisplay.HasValue && this.Model.OperationTypeToDisplay.Value.Name != null) ? new StringValueWrapper(this.Model.OperationTypeToDisplay.Value.Name.GetValueFromCulture(true)) : new StringValueWrapper(string.Empty),
															MaxLength					= 70					};
				// Same rule as for Code: only a present, non-null and enabled Name node gets an
				// identifier, and the cast to NodeBase<INode> throws if Name is of another type.
				if (this.Model.OperationTypeToDisplay.HasValue && this.Model.OperationTypeToDisplay.Value.Name != null &&
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.OperationTypeToDisplay.Value.Name)).IsEnabled)
				{
					// The identifier is named "txtNameGen", matching this text box's Id and Name.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.OperationTypeToDisplay.Value.Name);
					nodeId.Name = "txtNameGen";
					this.Model.OperationTypeToDisplay.Value.Name.NodeId = nodeId;
				}
			}
		}
		#endregion
        
        #region InitializeBOGeneralInformationP2GenHeaderTableRow2Cell3Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow2Cell3Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Cell3Element() 
		{ 
								
			// Empty "Validation" cell for row 2, again with no child collection.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3 == null)
			{
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2_tdCell3",
					CssClass					= "Validation",
					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2,
				};
            }						
		}

        #endregion

        #region InitializeBOGeneralInformationP2GenHeaderTableRow3Element

        /// <summary>
		/// Sets the values of the BOGeneralInformationP2GenHeaderTableRow3Element
		/// </summary>	
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow3Element() 
		{ 
								
			// Row 3 is stored before its cell initializers run so they can take it as
			// ParentElement; the guard keeps its cells from being added twice.
			if (this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3 == null)
			{
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3 = new MVCViewTableRow()
				{
					Controller					= this,
					Id							= "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow3",

					ParentElement				= this._fdsBOGeneralInformationP2GenTblHeaderTable,
				};

				// Initializes the row cells collection.
				this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Initializes the cell1 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow3Cell1Element();
                // Label cell, added first.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1);
                // Initializes the cell2 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow3Cell2Element();
                // Value cell, added second.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2);
                // Initializes the cell3 HTML table cell inner element.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow3Cell3Element();
                // Validation cell, added last, which completes the three-cell layout shared by
                // every row here.
                this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3);
            }			
		}

        #endregion
        

    }
}
