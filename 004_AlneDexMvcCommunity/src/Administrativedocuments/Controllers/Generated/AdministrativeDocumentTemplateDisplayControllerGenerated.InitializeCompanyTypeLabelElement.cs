/*
 * Builds part of a page's view-element tree once and lazily. It covers a label and radio-button
 * group for the company-type choice, the cells of the first two rows of the target-companies
 * table, and a nested div, table, row, cell and fieldset chain under the second row. Each
 * Initialize method returns early when its backing field is already set; otherwise it creates the
 * element with Controller, Id and ParentElement, then calls its children's initializers and adds
 * their fields to its ChildElements or Cells. A parent field must be assigned before its child
 * initializer runs, or the child's ParentElement is captured as null. The radio group reads the
 * model, so the model must be loaded first.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    ///<summary>
    ///Auto-generated compoment that represents the page: <see cref="AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel" />.
    ///<para>The following MTRules directives will be ignored by the MTGenerator: "NoUnusedUsing, RegionsAndRegionNaming, TypeLengthLimit"</para>
    ///<para>This element should NEVER be modified. Any new code should be placed on the controller, unless they are MTRules directives. MTRules directives should be added to the model.</para>
    ///</summary>
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
    {
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeCompanyTypeLabelElement()
		{
			// A set field means the label was already built, so repeated calls leave the existing
			// element and its attributes untouched.
			if (_lblCompanyTypeLabel == null)
  			{
				// AddIfNew keeps the screen-code list free of duplicates when several initializers
				// register the same code.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
				// The sentence code given here is also used as the radio group's code and as the
				// node id's SentenceCode, so renaming it means changing all three.
				// AssociatedElementId must equal the radio group's Id, "rdbgCompanyType".
				_lblCompanyTypeLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgCompanyType") 
				{ 
					Controller = this,
					Id = "lblCompanyTypeLabel",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1,
					AssociatedElementId = "rdbgCompanyType"
					
				
				};
				
				_lblCompanyTypeLabel.Text = (new StringValueWrapper("Companies to which this Document applies to:"));
				// This branch runs only when Text holds a format wrapper. It then exposes the
				// format's arguments to the page as a serialized list in the data-sentencevalues
				// attribute.
				if (_lblCompanyTypeLabel.Text is StringFormatValueWrapper)
				{
			 		List<object> InitializeCompanyTypeLabelElementSolvableFormatList = new List<object>();
					StringFormatValueWrapper InitializeCompanyTypeLabelElementSolvableFormat = _lblCompanyTypeLabel.Text as StringFormatValueWrapper;
					// Each argument becomes one entry with an empty TermId. An argument without a
					// value yields an empty string rather than being skipped, so two arguments,
					// one holding "X" and one empty, give two entries with Values "X" and "".
					foreach (IValueWrapper<string>InitializeCompanyTypeLabelElementSolvableArgument in InitializeCompanyTypeLabelElementSolvableFormat.Values)
					{
						InitializeCompanyTypeLabelElementSolvableFormatList.Add(new 
						{
							TermId = String.Empty,
							Value = InitializeCompanyTypeLabelElementSolvableArgument.HasValue ? InitializeCompanyTypeLabelElementSolvableArgument.Value : String.Empty
						});
					}
					_lblCompanyTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(InitializeCompanyTypeLabelElementSolvableFormatList);
				}
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell2Element()
		{
			// The cell field is assigned before InitializeCompanyTypeElement is called, so the
			// radio group's ParentElement refers to this cell.
			if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2 == null)
  			{
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1
					
				
				};
				// The collection is created before the child is added. If the radio group already
				// existed, it is added here with whatever ParentElement it was given when first
				// built.
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyTypeElement();
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2.ChildElements.Add(_rdbgCompanyType);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeCompanyTypeElement()
		{
			// When this runs before InitializeCompanyTypeLabelElement, the AssociatedLabel
			// assignment below stores null, because the label field is read only at this moment.
			if (_rdbgCompanyType == null)
  			{
				// A single empty wrapper instance is shared by HelpText and Title.
				var InitializeCompanyTypeElementDefaultHelpText = new StringValueWrapper("");
				_rdbgCompanyType = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgCompanyType") 
				{ 
					Controller = this,
					Id = "rdbgCompanyType",
					//Name attribute must stay in the Elements dir used to generate the name attribute
					Name = "rdbgCompanyType",
					ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType ,
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2,
					HelpText = InitializeCompanyTypeElementDefaultHelpText,
					Title  = InitializeCompanyTypeElementDefaultHelpText
					
				
				};
				_rdbgCompanyType.AssociatedLabel = _lblCompanyTypeLabel; 
			 	// A radio button is created for each node in Model.NationalityType. Its sentence
			 	// code and Text come from the enum value's name, and its Value comes from the
			 	// enum's integer value, so an item whose underlying value is 2 posts "2". It is
			 	// checked only when CompanyType has a value equal to that item's value.
			 	_rdbgCompanyType.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<NationalityValueNode, Services.Community.Contracts.Administrativedocuments.NationalityDataContract?>(Model.NationalityType,itemCompanyType => new MVCViewRadioButton("Community.Administrativedocuments.Nationality." + itemCompanyType.Value.ToString())
				{ 
					Text = new StringValueWrapper(itemCompanyType.Value.ToString()),
					Value = new StringValueWrapper(((int)itemCompanyType.Value).ToString()),
					Checked = (Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value.Equals(itemCompanyType.Value)) 
				});
				// Registers the screen whose sentence codes prefix each radio button created
				// above.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.Nationality");
				// The node identifier is attached only when the template exists, its CompanyType
				// is not null and that node is enabled. In every other case NodeId keeps its
				// previous value.
				if(Model.CurrentAdministrativeDocumentTemplate.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType != null && Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.IsEnabled)
				{
					var CompanyTypeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType);
					// Name and Label repeat the radio group's Name and the label's text, so
					// changes to either must be mirrored here.
					CompanyTypeNodeId.Name = "rdbgCompanyType";
					CompanyTypeNodeId.Label = new StringValueWrapper("Companies to which this Document applies to:");
					CompanyTypeNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgCompanyType");						
					Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.NodeId = CompanyTypeNodeId;
				}
				
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell3Element()
		{
			// The cell gets the "Validation" CSS class and no child elements.
			if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3 == null)
  			{
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1
					
				
				};
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Element()
		{
			// Row 2 takes the table field as its parent, so that table must be initialized before
			// this row for the link to be non-null.
			if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2 == null)
  			{
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2 = new MVCViewTableRow(null) 
				{ 
					Controller = this,
					Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow2",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable
					
				
				};
				// The Cells collection exists before the cell initializer runs, so the cell can be
				// added right after it is built.
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2.Cells = new MVCViewTableCellCollection();
				 InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Cell1Element();
 				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Cell1Element()
		{
			if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1 == null)
  			{
				// A column span of 3 lets this single cell cover the width of row 1's three cells.
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow2_tdCell1",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2,
					ColumnSpan = new IntValueWrapper(3)
					
				
				};
				// The div is created by InitializeFCD1Element and then added, following the same
				// parent-first order as the other initializers.
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFCD1Element();
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1.ChildElements.Add(_divFCD1);
				// ColumnSpan is assigned again with a new wrapper of the same value, 3, replacing
				// the one set in the initializer.
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper (3);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeFCD1Element()
		{
			if (_divFCD1 == null)
  			{
				// The div's parent is row 2's single spanning cell, which is assigned just before
				// this initializer is called.
				_divFCD1 = new MVCViewDiv(null) 
				{ 
					Controller = this,
					Id = "divFCD1",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1
					
				
				};
				_divFCD1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 InitializeFCD1FCT1Element();
				_divFCD1.ChildElements.Add(_divFCD1TblFCT1);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeFCD1FCT1Element()
		{
			if (_divFCD1TblFCT1 == null)
  			{
				// The nested table uses the "Form" CSS class, like the foreign-countries table
				// further down.
				_divFCD1TblFCT1 = new MVCViewTable(null) 
				{ 
					Controller = this,
					Id = "divFCD1_tblFCT1",
					CssClass = "Form",
					ParentElement = _divFCD1
					
				
				};
				_divFCD1TblFCT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 InitializeFCD1FCT1FCT1R1Element();
 				_divFCD1TblFCT1.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeFCD1FCT1FCT1R1Element()
		{
			if (_divFCD1TblFCT1TrFCT1R1 == null)
  			{
				_divFCD1TblFCT1TrFCT1R1 = new MVCViewTableRow(null) 
				{ 
					Controller = this,
					Id = "divFCD1_tblFCT1_trFCT1R1",
					ParentElement = _divFCD1TblFCT1
					
				
				};
				// The row's only cell is built and added to the Cells collection, which is created
				// first.
				_divFCD1TblFCT1TrFCT1R1.Cells = new MVCViewTableCellCollection();
				 InitializeFCD1FCT1FCT1R1FCT1C1Element();
 				_divFCD1TblFCT1TrFCT1R1.Cells.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeFCD1FCT1FCT1R1FCT1C1Element()
		{
			if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1 == null)
  			{
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1",
					ParentElement = _divFCD1TblFCT1TrFCT1R1
					
				
				};
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				      // The foreign-countries fieldset is added first and the document-relate
				      // fieldset second, so they are stored in that order in the cell's
				      // ChildElements.
				      InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetElement();
                 _divFCD1TblFCT1TrFCT1R1TdFCT1C1.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet);
                 InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetElement();
 				_divFCD1TblFCT1TrFCT1R1TdFCT1C1.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetElement()
		{
			if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet == null)
  			{
				// SentenceCode here uses the "swForeignCountries" code of the page rather than a
				// label code.
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet = new MVCViewFieldSet(null) 
				{ 
					Controller = this,
					Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet",
					ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1,
					SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.swForeignCountries"
					
				
				};
				// The legend is assigned after construction as a plain string wrapper.
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.Legend = new StringValueWrapper("Select Foreign Countries");
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableElement();
 				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable);
			}
		}
		///<summary>
       	///Base method that initializes the child components of the associated element.
        ///</summary>
		public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableElement()
		{
			if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable == null)
  			{
				// The table is parented to the foreign-countries fieldset, whose field is set
				// before this initializer is called.
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable = new MVCViewTable(null) 
				{ 
					Controller = this,
					Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet_tblForeignCountriesTable",
					CssClass = "Form",
					ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet
					
				
				};
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 // Row 0 is built and added last, completing the chain from the fieldset down to
				 // its first table row.
				 InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Element();
 				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0);
			}
		}
	}
}
