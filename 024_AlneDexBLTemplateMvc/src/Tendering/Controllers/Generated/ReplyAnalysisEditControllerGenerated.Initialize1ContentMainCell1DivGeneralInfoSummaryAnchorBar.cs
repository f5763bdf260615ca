/*
 * Builds part of the reply analysis edit page's view element tree: an anchor bar for the general
 * information block, and a container table whose first row leads to a "General Info" fieldset, its
 * header table and the three cells of that table's first row. Every Initialize method follows one
 * pattern: it does nothing if its element field is already set; otherwise it builds the element,
 * ties it to this controller and to its parent's field, stores it in its own field, calls its
 * children's initializers and adds their fields to its child collection, and finally hands it to
 * AddViewElementInstance under a string key. Control therefore runs top-down. Each parent field is
 * assigned before its children are built, because each child reads that field as its
 * ParentElement.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	/// <summary>
	/// Controller Generated.
	/// WARNING This controller is automatically generated! Please do not change any manual changes to this class will be lost when re-generated! Instead change the inheriting class 
	/// Please see model for additional remarks
	/// </summary>
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Models.ReplyAnalysisEditModel>
	{
				
		/// <summary>
		/// Builds the anchor bar in the general information div: a go-to-top link plus a named
		/// anchor that other links can jump to. The null guard makes repeat calls return without
		/// change, so the bar is created at most once per controller instance. The general info div
		/// field must already be assigned, or ParentElement is set to null.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfoSummaryAnchorBarElement()
		{
			//Cellector only initializes an element once, unless told otherwise [AllowReInitializeAttribute]
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar == null)     
																	
																						
											
			{	
				
				// The bar is built in a local and copied into the field only once fully
				// configured, so the null guard above never sees a half-built element.
				MVCViewAnchorBar tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar = new MVCViewAnchorBar("BusinessLine.Tendering.ReplyAnalysisEdit.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_divDivGeneralInfo_ancbarSummaryAnchorBarSummaryAnchor");
				// Every element in this file is linked to the same controller instance before any
				// other property is set.
				tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.	Controller = this;   // Link element with controller
																	
					// The explicit Id spells the nesting path from the form down to this bar,
					// joined with underscores; the containers below use the same scheme.
					tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.   Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_divDivGeneralInfo_ancbarSummaryAnchorBar"; // will overwrite default Id = "AlneDex.BLTemplate/Tendering/ReplyAnalysisEdit/frmMainForm/tblMainTable/trRow2/tdCell1/tblContent/trMain/tdCell1/divDivGeneralInfo/ancbarSummaryAnchorBar"
																 													tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.   CssClass = @"AnchorContainer";
 															// This reads the div's field as it stands at this
 															// moment, so the div's initializer has to store its
 															// element before calling this method.
 															tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.   ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo;     // Tie to Parent. 
																 													// One wrapper is assigned to both HelpText and
																 													// Title, so the two properties carry the same
																 													// literal. Unlike the link text below, this literal
																 													// is not looked up through GetGlobalSentenceValue.
																 													StringValueWrapper varHelpText = new StringValueWrapper("Back To Top");
											tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.   HelpText = varHelpText;
																 													tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.   Title = varHelpText;
																											
					// The link text comes from GetGlobalSentenceValue, given a sentence key and
					// its default value. Href "#Top" targets the page fragment named Top, and the
					// link's Id is the short "GoToTop" rather than a path.
					tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.GoToTop =  new MVCViewLink()
			
															{
					
								Id = @"GoToTop",
 								CssClass = @"AnchorLink",
																										Text = new StringValueWrapper
						
								{
									Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue)
								}
								,
																										Href = new StringValueWrapper
						
								{
									Value = "#Top"
								}
								
								};
															// The anchor's Name "RequestSummary" is what a link
															// with href "#RequestSummary" would point to. Its
															// label "General Information" is a fixed literal,
															// and the class "jumptarget" is added alongside
															// "AnchorLabel".
															tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar.Anchor = 
										new MVCViewAnchor("BusinessLine.Tendering.ReplyAnalysisEdit.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_divDivGeneralInfo_ancbarSummaryAnchorBarSummaryAnchor")
			
															{
					
								Id = @"SummaryAnchor",
 								CssClass = @"AnchorLabel jumptarget",
																										Text = new StringValueWrapper("General Information")
						
								,
																										Name = new StringValueWrapper
						
								{
									Value = "RequestSummary"
								}
								
								};
														
				
					// Add view element
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar = tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar;
 	
																																		
					// Registration comes last, after the field is set, under a key equal to the
					// method name without "Initialize" and "Element", here
					// "MainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfoSummaryAnchorBar".
					this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfoSummaryAnchorBar",_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar);
											
				
			}
		}
		/// <summary>
		/// Builds the full-width container table and its five rows, in this child order: Row1,
		/// RowTelematicRegister, Row2, RowLots, Row3. Each child is initialized and then added
		/// straight away, so the order of these pairs is the order of ChildElements; moving a pair
		/// reorders the rows.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerElement()
		{
			//Cellector only initializes an element once, unless told otherwise [AllowReInitializeAttribute]
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer == null)     
																	
																						
											
			{	
				
				// Unlike the anchor bar, the table is created without a code string.
				MVCViewTable tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer = new MVCViewTable();
				// Linking to the controller happens on the local before it is published to the
				// field.
				tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.	Controller = this;   // Link element with controller
																	
					tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.   Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer"; // will overwrite default Id = "AlneDex.BLTemplate/Tendering/ReplyAnalysisEdit/frmMainForm/tblMainTable/trRow2/tdCell1/tblContent/trMain/tdCell1/tblContainer"
																 													tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.   CssClass = @"FullWidth";
 															// The parent is the content cell's field, which must
 															// be set before this method runs.
 															tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.   ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;     // Tie to Parent. 
																		 											// The collection must exist before the Add calls
																		 											// below, which would otherwise throw on a null
																		 											// ChildElements.
																		 											tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.   ChildElements = new MVCViewElementCollection<MVCViewElement>();
											
				
					// Add view element
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer = tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer;
 	
																								// Initialize children
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Element();
				
				// Set children
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1);
												
				// Initialize children
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegisterElement();
				
				// Set children
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister);
												
				// Initialize children
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Element();
				
				// Set children
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2);
												
				// Initialize children
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowLotsElement();
				
				// Set children
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots);
												
				// Initialize children
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow3Element();
				
				// Set children
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3);
													
				
					// Registered only after all five rows are attached, so the instance handed
					// over already holds its children.
					this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1Container",_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer);
											
				
			}
		}
		/// <summary>
		/// Builds the container's first row with its single cell. Rows keep their cells in Cells,
		/// an MVCViewTableCellCollection, not in ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Element()
		{
			//Cellector only initializes an element once, unless told otherwise [AllowReInitializeAttribute]
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 == null)     
																	
																						
											
			{	
				
				// Same local-then-field order as above, so the guard only ever sees a complete
				// row.
				MVCViewTableRow tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 = new MVCViewTableRow();
				tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.	Controller = this;   // Link element with controller
																	
					tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.   Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow1"; // will overwrite default Id = "AlneDex.BLTemplate/Tendering/ReplyAnalysisEdit/frmMainForm/tblMainTable/trRow2/tdCell1/tblContent/trMain/tdCell1/tblContainer/trRow1"
																 																			 // The row's parent is the container table's field,
																 																			 // assigned just before this initializer is called
																 																			 // from the table's method.
																 																			 tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.   ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer;     // Tie to Parent. 
																		 										// Cells starts empty and receives only Cell1 below.
																		 										tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.   Cells = new MVCViewTableCellCollection();																			
											
				
					// Add view element
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 = tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1;
 	
																						// Initialize children
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Cell1Element();
				
				// Set children
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1);
													
																								
					// Key follows the method name:
					// "MainFormMainTableRow2Cell1ContentMainCell1ContainerRow1".
					this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow1",_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1);
											
				
			}
		}
		/// <summary>
		/// Builds the one cell of container Row1. Its only child is the HeaderP2Gen fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Cell1Element()
		{
			//Cellector only initializes an element once, unless told otherwise [AllowReInitializeAttribute]
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 == null)     
																	
																						
											
			{	
				
				// A plain cell created without a code string; it holds children through
				// ChildElements rather than Cells.
				MVCViewTableCell tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 = new MVCViewTableCell();
				tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.	Controller = this;   // Link element with controller
																	
					tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.   Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow1_tdCell1"; // will overwrite default Id = "AlneDex.BLTemplate/Tendering/ReplyAnalysisEdit/frmMainForm/tblMainTable/trRow2/tdCell1/tblContent/trMain/tdCell1/tblContainer/trRow1/tdCell1"
																 																			 // Parent is the Row1 field, which Row1's initializer
																 																			 // stores before calling this method.
																 																			 tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.   ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1;     // Tie to Parent. 
																				// Created before the fieldset is added below.
																				tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.   ChildElements = new MVCViewElementCollection<MVCViewElement>();
											
				
					// Add view element
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 = tempFrmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1;
 	
																								// Initialize children
				this.InitializeHeaderP2GenElement();
				
				// Set children
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.ChildElements.Add(_fdsHeaderP2Gen);
													
				
					// Registered after the fieldset is attached.
					this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Cell1",_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1);
											
				
			}
		}
		
		/// <summary>
		/// Builds the "General Info" fieldset and, through its initializer, the header table inside
		/// it.
		/// </summary>
		public virtual void InitializeHeaderP2GenElement()
		{
			//Cellector only initializes an element once, unless told otherwise [AllowReInitializeAttribute]
			if (_fdsHeaderP2Gen == null)     
																	
																						
											
			{	
				// The legend is a fixed literal, "General Info", distinct from the anchor label
				// "General Information" above.
				StringValueWrapper varLegend = new StringValueWrapper("General Info");
				
				// The same dotted code is passed to the constructor and set as SentenceCode.
				MVCViewFieldSet tempFdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsHeaderP2Gen") {SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsHeaderP2Gen"};
				tempFdsHeaderP2Gen.	Controller = this;   // Link element with controller
																	
					// Ids restart at the fieldset with the short "fdsHeaderP2Gen" instead of the
					// long form path. Descendants build on it, for example
					// "fdsHeaderP2Gen_tblHeaderTable_trRow1".
					tempFdsHeaderP2Gen.   Id = @"fdsHeaderP2Gen"; // will overwrite default Id = "AlneDex.BLTemplate/Tendering/ReplyAnalysisEdit/fdsHeaderP2Gen"
																			 											// Ties the fieldset to the container cell, whose
																			 											// field must already be set when this runs.
																			 											tempFdsHeaderP2Gen.   ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1;     // Tie to Parent. 
															 													// Legend takes the wrapper built before the element,
															 													// so it is ready when assigned here.
															 													tempFdsHeaderP2Gen.   Legend = varLegend;
																		 											// Must exist before the header table is added below.
																		 											tempFdsHeaderP2Gen.   ChildElements = new MVCViewElementCollection<MVCViewElement>();
											
				
					// Add view element
					_fdsHeaderP2Gen = tempFdsHeaderP2Gen;
 	
																								// Initialize children
				this.InitializeHeaderP2GenHeaderTableElement();
				
				// Set children
				_fdsHeaderP2Gen.ChildElements.Add(_fdsHeaderP2GenTblHeaderTable);
													
				
					// Key "HeaderP2Gen" follows the method name, as the other keys do.
					this.AddViewElementInstance("HeaderP2Gen",_fdsHeaderP2Gen);
											
				
			}
		}
		/// <summary>
		/// Builds the header table with eight rows, added as Row1 through Row8 in that order. Each
		/// row's initializer runs just before its Add, so the field being added has been set,
		/// either now or by an earlier call.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableElement()
		{
			//Cellector only initializes an element once, unless told otherwise [AllowReInitializeAttribute]
			if (_fdsHeaderP2GenTblHeaderTable == null)     
																	
																						
											
			{	
				
				// Built in a local like the other elements, so the guard never sees it
				// half-configured.
				MVCViewTable tempFdsHeaderP2GenTblHeaderTable = new MVCViewTable();
				tempFdsHeaderP2GenTblHeaderTable.	Controller = this;   // Link element with controller
																	
					tempFdsHeaderP2GenTblHeaderTable.   Id = @"fdsHeaderP2Gen_tblHeaderTable"; // will overwrite default Id = "AlneDex.BLTemplate/Tendering/ReplyAnalysisEdit/fdsHeaderP2Gen/tblHeaderTable"
																 													// Applies the "Form" class to the header table,
																 													// while the outer container uses "FullWidth".
																 													tempFdsHeaderP2GenTblHeaderTable.   CssClass = @"Form";
 															// Parent is the fieldset field, set before this
 															// initializer is called.
 															tempFdsHeaderP2GenTblHeaderTable.   ParentElement = _fdsHeaderP2Gen;     // Tie to Parent. 
																		 											// Created before the eight row Add calls, which need
																		 											// a non-null collection.
																		 											tempFdsHeaderP2GenTblHeaderTable.   ChildElements = new MVCViewElementCollection<MVCViewElement>();
											
				
					// Add view element
					_fdsHeaderP2GenTblHeaderTable = tempFdsHeaderP2GenTblHeaderTable;
 	
																								// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow1Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1);
												
				// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow2Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow2);
												
				// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow3Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow3);
												
				// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow4Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow4);
												
				// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow5Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow5);
												
				// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow6Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow6);
												
				// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow7Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow7);
												
				// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow8Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow8);
													
				
					// Registered only after all eight rows are attached.
					this.AddViewElementInstance("HeaderP2GenHeaderTable",_fdsHeaderP2GenTblHeaderTable);
											
				
			}
		}
		/// <summary>
		/// Builds header Row1 and its three cells, added as Cell1, Cell2, Cell3 in that order; the
		/// call order decides their order in Cells.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
		{
			//Cellector only initializes an element once, unless told otherwise [AllowReInitializeAttribute]
			if (_fdsHeaderP2GenTblHeaderTableTrRow1 == null)     
																	
																						
											
			{	
				
				// Row created without a code string, like the container's rows.
				MVCViewTableRow tempFdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow();
				tempFdsHeaderP2GenTblHeaderTableTrRow1.	Controller = this;   // Link element with controller
																	
					// Id continues the fieldset-based scheme: table id plus "_trRow1".
					tempFdsHeaderP2GenTblHeaderTableTrRow1.   Id = @"fdsHeaderP2Gen_tblHeaderTable_trRow1"; // will overwrite default Id = "AlneDex.BLTemplate/Tendering/ReplyAnalysisEdit/fdsHeaderP2Gen/tblHeaderTable/trRow1"
																			// Parent is the header table field, already stored
																			// when its initializer calls this one.
																			tempFdsHeaderP2GenTblHeaderTableTrRow1.   ParentElement = _fdsHeaderP2GenTblHeaderTable;     // Tie to Parent. 
																		 																			 // Cells starts empty and receives the three cells
																		 																			 // below in call order.
																		 																			 tempFdsHeaderP2GenTblHeaderTableTrRow1.   Cells = new MVCViewTableCellCollection();																			
											
				
					// Add view element
					_fdsHeaderP2GenTblHeaderTableTrRow1 = tempFdsHeaderP2GenTblHeaderTableTrRow1;
 	
																						// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
													
																						// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
													
																						// Initialize children
				this.InitializeHeaderP2GenHeaderTableRow1Cell3Element();
				
				// Set children
				_fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
													
				
					// Registered last, under "HeaderP2GenHeaderTableRow1", once all three cells
					// are attached.
					this.AddViewElementInstance("HeaderP2GenHeaderTableRow1",_fdsHeaderP2GenTblHeaderTableTrRow1);
											
				
			}
		}
	}
}
