/*
 * Lazily builds part of the award edit page's element tree: the main-category span in row 1, the
 * third cell of row 1, all of row 3, and rows 4 with its first cell. Each Initialize method
 * creates its element only while its backing field is null, sets Controller, Id and ParentElement,
 * and registers it with AddViewElementInstance under a string key, so repeat calls change nothing.
 * Row methods assign the row field first and then call the cell initializers, so every cell's
 * ParentElement points at the finished row. A cell initializer called on its own before its row
 * exists gets a null ParentElement.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.BLTemplate.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{ 
		
			/// <summary>
			/// Shows the main category as "{0} - {1} ({2})" from CategoryCode, CategoryName and
			/// CategoryTypeName in that order. For example, code "A1", name "Roads" and type
			/// "Works" render as "A1 - Roads (Works)".
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow1Cell2MainCategoryElement() 
			{ 
				if(_tblObjectOfTheContractTableTrRow1TdCell2SpnMainCategory == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow1TdCell2SpnMainCategory = new MVCViewSpan(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow1_tdCell2_spnMainCategory", 
						ParentElement = _tblObjectOfTheContractTableTrRow1TdCell2, 
					};
// Text holds the model's value wrappers, not their current strings, so the format is filled from
// the wrappers rather than fixed at this point.
_tblObjectOfTheContractTableTrRow1TdCell2SpnMainCategory.Text= 
						 
							
				
					new StringFormatValueWrapper
					 {FormatString= 
						 	new StringValueWrapper("{0} - {1} ({2})")
						,
						Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{ Model.CategoryCode, Model.CategoryName, Model.CategoryTypeName })
					}
			;
				// Text was just set to a StringFormatValueWrapper, so this branch runs. It writes
				// the three values to data-sentencevalues as JSON.
				if(_tblObjectOfTheContractTableTrRow1TdCell2SpnMainCategory.Text is StringFormatValueWrapper)
				{
					// Entries follow the placeholder order, and each has an empty Key. A model
					// value without a value becomes String.Empty, so the list always has three
					// entries.
					var sentenceValues = new System.Collections.Generic.List<dynamic>(){ 
							new { Key = "", Value = Model.CategoryCode.HasValue ? Model.CategoryCode.Value.ToString() : String.Empty }, new { Key = "", Value = Model.CategoryName.HasValue ? Model.CategoryName.Value.ToString() : String.Empty }, new { Key = "", Value = Model.CategoryTypeName.HasValue ? Model.CategoryTypeName.Value.ToString() : String.Empty }
					};
					_tblObjectOfTheContractTableTrRow1TdCell2SpnMainCategory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
					// Registration comes after the attribute is set, so the registered span
					// already carries data-sentencevalues.
					AddViewElementInstance("ObjectOfTheContractTableRow1Cell2MainCategory", _tblObjectOfTheContractTableTrRow1TdCell2SpnMainCategory);
				}
				
			}
			
			
			/// <summary>
			/// Builds the empty "Validation" cell that closes row 1; it gets no child elements.
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow1Cell3Element() 
			{ 
				if(_tblObjectOfTheContractTableTrRow1TdCell3 == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow1TdCell3 = new MVCViewTableCell(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow1_tdCell3", 
						CssClass = "Validation", 
						ParentElement = _tblObjectOfTheContractTableTrRow1, 
					};
					AddViewElementInstance("ObjectOfTheContractTableRow1Cell3", _tblObjectOfTheContractTableTrRow1TdCell3);
				}
				
			}
			
			/// <summary>
			/// Builds the type-of-contract row, whose visibility is a delegate rather than a value
			/// computed now.
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow3Element() 
			{ 
				if(_tblObjectOfTheContractTableTrRow3 == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow3 = new MVCViewTableRow(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow3", 
						IsVisible = new DelegateValueWrapper<bool?>(delegate(){return Model.CurrentBuyerDossier.Value.TypeOfContractCode.HasValue && Model.TypeOfContractDescription.IsVisible;}), 
						ParentElement = _tblObjectOfTheContractTable, 
					};
					// Cells go in label, field, validation order. Each initializer runs before its
					// Add, so the field added is never the null it was before the call.
					_tblObjectOfTheContractTableTrRow3.Cells = new MVCViewTableCellCollection();
					
					InitializeObjectOfTheContractTableRow3Cell1Element();
					_tblObjectOfTheContractTableTrRow3.Cells.Add(_tblObjectOfTheContractTableTrRow3TdCell1);
					InitializeObjectOfTheContractTableRow3Cell2Element();
					_tblObjectOfTheContractTableTrRow3.Cells.Add(_tblObjectOfTheContractTableTrRow3TdCell2);
					InitializeObjectOfTheContractTableRow3Cell3Element();
					_tblObjectOfTheContractTableTrRow3.Cells.Add(_tblObjectOfTheContractTableTrRow3TdCell3);

					AddViewElementInstance("ObjectOfTheContractTableRow3", _tblObjectOfTheContractTableTrRow3);
				}
				
			}
			
			/// <summary>
			/// Builds the "Label" cell of row 3 and puts the type-of-contract caption label in it
			/// as its only child.
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow3Cell1Element() 
			{ 
				if(_tblObjectOfTheContractTableTrRow3TdCell1 == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow3TdCell1 = new MVCViewTableCell(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow3_tdCell1", 
						CssClass = "Label", 
						ParentElement = _tblObjectOfTheContractTableTrRow3, 
					};
					_tblObjectOfTheContractTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeDescription1GenElement();
					_tblObjectOfTheContractTableTrRow3TdCell1.ChildElements.Add(_lblDescription1Gen);

					AddViewElementInstance("ObjectOfTheContractTableRow3Cell1", _tblObjectOfTheContractTableTrRow3TdCell1);
				}
				
			}
			
			/// <summary>
			/// Builds the fixed caption "Type of Contract: ". The same wrapper is used for
			/// HelpText, Title and Text.
			/// </summary>
			public virtual void InitializeDescription1GenElement() 
			{ 
				if(_lblDescription1Gen == null)
				{
					var spanText = 
							new StringValueWrapper("Type of Contract: ")
													;

					AwardEditControllerGenerated thisController = this;
					
					_lblDescription1Gen = 
						new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblDescription1Gen")
						{ 
							Controller = this, 
							Id = "lblDescription1Gen" , 
							ParentElement = _tblObjectOfTheContractTableTrRow3TdCell1
								,HelpText = spanText 
								,Title = spanText 

								,Text = spanText
												};
				// Text here is a plain StringValueWrapper, so this branch is skipped. For a format
				// wrapper, it would store each format value, or an empty string when a value has
				// none.
				if(_lblDescription1Gen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
					var formatValueWrapper = _lblDescription1Gen.Text as StringFormatValueWrapper;
					foreach(var val in formatValueWrapper.Values)
					{
						sentenceValues.Add(new { Key = "", Value = val.HasValue ? val.Value : String.Empty });
					}
					_lblDescription1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
					AddViewElementInstance("Description1Gen", _lblDescription1Gen);
				}
				
			}
			
			
			/// <summary>
			/// Builds the "Field" cell of row 3, holding the type-of-contract text box as its only
			/// child.
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow3Cell2Element() 
			{ 
				if(_tblObjectOfTheContractTableTrRow3TdCell2 == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow3TdCell2 = new MVCViewTableCell(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow3_tdCell2", 
						CssClass = "Field", 
						ParentElement = _tblObjectOfTheContractTableTrRow3, 
					};
					_tblObjectOfTheContractTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeTypeOfContractDescriptionElement();
					_tblObjectOfTheContractTableTrRow3TdCell2.ChildElements.Add(_txtTypeOfContractDescription);

					AddViewElementInstance("ObjectOfTheContractTableRow3Cell2", _tblObjectOfTheContractTableTrRow3TdCell2);
				}
				
			}
			
			/// <summary>
			/// Builds a disabled text box bound to TypeOfContractDescription. It is bound both
			/// through the ValueNode delegate and through Value, which is read once at
			/// construction.
			/// </summary>
			public virtual void InitializeTypeOfContractDescriptionElement() 
			{ 
				if(_txtTypeOfContractDescription == null)
				{
					var spanText = 
							new StringValueWrapper("")
													;

					AwardEditControllerGenerated thisController = this;
					
					_txtTypeOfContractDescription = 
						new MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtTypeOfContractDescription")
						{ 
							Controller = this, 
							Id = "txtTypeOfContractDescription" , 
							Name = "txtTypeOfContractDescription", 
							ValueNode = delegate(){return Model.TypeOfContractDescription;}, 
							IsEnabled = false, 
							ParentElement = _tblObjectOfTheContractTableTrRow3TdCell2
								,HelpText = spanText 
								,Title = spanText 
								,Value = Model.TypeOfContractDescription
						 
												};
				// ReferenceEquals tests for null without any overloaded == on the node type. A
				// node identifier is attached only when the node exists and is enabled, so a
				// disabled description keeps whatever NodeId it had.
				if(!object.ReferenceEquals(Model.TypeOfContractDescription, null) && Model.TypeOfContractDescription.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.TypeOfContractDescription);
					// The identifier name matches the text box's Name,
					// "txtTypeOfContractDescription", tying the model node to that input.
					nodeId.Name = "txtTypeOfContractDescription";
					Model.TypeOfContractDescription.NodeId = nodeId;
				}
					AddViewElementInstance("TypeOfContractDescription", _txtTypeOfContractDescription);
				}
				
			}
			
			/// <summary>
			/// Builds the empty "Validation" cell that closes row 3.
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow3Cell3Element() 
			{ 
				if(_tblObjectOfTheContractTableTrRow3TdCell3 == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow3TdCell3 = new MVCViewTableCell(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow3_tdCell3", 
						CssClass = "Validation", 
						ParentElement = _tblObjectOfTheContractTableTrRow3, 
					};
					AddViewElementInstance("ObjectOfTheContractTableRow3Cell3", _tblObjectOfTheContractTableTrRow3TdCell3);
				}
				
			}
			
			/// <summary>
			/// Builds the location row, visible exactly when the DossierLocationStreetAddress node
			/// is visible. The check runs in a delegate, so the node's state at the time it is
			/// evaluated decides.
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow4Element() 
			{ 
				if(_tblObjectOfTheContractTableTrRow4 == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow4 = new MVCViewTableRow(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow4", 
						IsVisible = new DelegateValueWrapper<bool?>(delegate(){return Model.DossierLocationStreetAddress.IsVisible;}), 
						ParentElement = _tblObjectOfTheContractTable, 
					};
					// Cells are built and added in the same label, field, validation order as row
					// 3, each initializer running before its Add.
					_tblObjectOfTheContractTableTrRow4.Cells = new MVCViewTableCellCollection();
					
					InitializeObjectOfTheContractTableRow4Cell1Element();
					_tblObjectOfTheContractTableTrRow4.Cells.Add(_tblObjectOfTheContractTableTrRow4TdCell1);
					InitializeObjectOfTheContractTableRow4Cell2Element();
					_tblObjectOfTheContractTableTrRow4.Cells.Add(_tblObjectOfTheContractTableTrRow4TdCell2);
					InitializeObjectOfTheContractTableRow4Cell3Element();
					_tblObjectOfTheContractTableTrRow4.Cells.Add(_tblObjectOfTheContractTableTrRow4TdCell3);

					AddViewElementInstance("ObjectOfTheContractTableRow4", _tblObjectOfTheContractTableTrRow4);
				}
				
			}
			
			/// <summary>
			/// Builds the "Label" cell of row 4 and fills it with the main-site-or-location caption
			/// label as its only child.
			/// </summary>
			public virtual void InitializeObjectOfTheContractTableRow4Cell1Element() 
			{ 
				if(_tblObjectOfTheContractTableTrRow4TdCell1 == null)
				{
					AwardEditControllerGenerated thisController = this;
					
					_tblObjectOfTheContractTableTrRow4TdCell1 = new MVCViewTableCell(null) 
					{ 
						Controller = this, 
						Id = "tblObjectOfTheContractTable_trRow4_tdCell1", 
						CssClass = "Label", 
						ParentElement = _tblObjectOfTheContractTableTrRow4, 
					};
					_tblObjectOfTheContractTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					// The label initializer must run before the Add below so that
					// _lblMainSiteOrLocationOfWorksPlaceGen is set when it is added.
					InitializeMainSiteOrLocationOfWorksPlaceGenElement();
					_tblObjectOfTheContractTableTrRow4TdCell1.ChildElements.Add(_lblMainSiteOrLocationOfWorksPlaceGen);

					AddViewElementInstance("ObjectOfTheContractTableRow4Cell1", _tblObjectOfTheContractTableTrRow4TdCell1);
				}
				
			}
			
	
	}
}
