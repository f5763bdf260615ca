/*
 * Lazily builds one branch of the controller's view-element tree for the first step of the buyer
 * dossier edit screen: an edit header row holding one cell, which holds a "Header" fieldset, which
 * holds a form table of fourteen rows, the first being the unique identifier row with a label
 * cell, a field cell and a third cell. Each Initialize method runs only while its backing field is
 * null. It creates the element with Controller set to this, a fixed Id and ParentElement taken
 * from the parent's field. It then calls the initializer of each child and adds that child, and
 * finally registers the element through AddViewElementInstance under a short key. Because a
 * parent's field is assigned before its children's initializers run, calling the outermost method
 * first gives every descendant a non-null ParentElement.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Models.Generated;
using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Table Elements
        
        
        /// <summary>
        /// Each field stays null until its Initialize method assigns it, and that null test is the
        /// only guard keeping an element from being rebuilt or registered twice, so later calls
        /// reuse the first instance.
        /// </summary>
        protected MVCViewTableRow _tblBuyerDossierFirstStepTableInternalTrEditHeaderRow;
        
        protected MVCViewTableCell _tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1;
        
        protected MVCViewFieldSet _fdsHeader;
        
        protected MVCViewTable _tblHeaderTable;
        
        protected MVCViewTableRow _trUniqueIdentifierRow;
        
        protected MVCViewTableCell _trUniqueIdentifierRowTdCell1;
        
        protected MVCViewLabel _lblDossierUniqueIdentifierGen;
        
        protected MVCViewTableCell _trUniqueIdentifierRowTdCell2;
        
        protected MVCViewTextBox _txtUniqueIdentifierGen;
        
        protected MVCViewTableCell _trUniqueIdentifierRowTdCell3;
        
        /// <summary>
        /// From the legal framework row to the related dossier row, the only use of these rows here
        /// is being added to the header table, in the order of the declarations below.
        /// </summary>
        protected MVCViewTableRow _trLegalFrameworkRow;
        
        protected MVCViewTableRow _trSpecificLegalFrameworkRow;
        
        protected MVCViewTableRow _trEProcurementProfileRow;
        
        protected MVCViewTableRow _trSubProcedureTypeRow;
        
        protected MVCViewTableRow _trProcedurePurposeRow;
        
        protected MVCViewTableRow _trContractScopeRow;
        
        protected MVCViewTableRow _trContractPriorityRow;
        
        protected MVCViewTableRow _trBORow;
        
        protected MVCViewTableRow _trDossierReferenceRow;
        
        protected MVCViewTableRow _trDossierNameRow;
        
        protected MVCViewTableRow _trDescriptionRow;
        
        protected MVCViewTableRow _trRelatedToAnotherDossierRow;
        
        protected MVCViewTableRow _trRelatedDossierRow;
        #endregion
        
        /// <summary>
        /// Entry point of this branch; it needs the internal first-step table field already set,
        /// otherwise the row's ParentElement is captured as null and the guard will not rebuild it
        /// later.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableInternalEditHeaderRowElement()
        {
            if (_tblBuyerDossierFirstStepTableInternalTrEditHeaderRow == null)
            {
                this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRow = 
                    new MVCViewTableRow(null) 
                    { 
                        Controller = this,
                        Id = @"tblBuyerDossierFirstStepTableInternal_trEditHeaderRow",
                        ParentElement = this._tblBuyerDossierFirstStepTableInternal,
                    };
                
                // The cell collection must exist before the child cell initializer returns,
                // because the cell is added to it right after.
                this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRow.Cells = new MVCViewTableCellCollection();
                
                this.InitializeBuyerDossierFirstStepTableInternalEditHeaderRowCell1Element();
                // Adds whatever the cell field holds after the call, so an override of the cell
                // initializer that leaves the field null would put null into the row.
                this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRow.Cells.Add(this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1);    
                
                // Registration happens last, after the whole subtree below this row has been built
                // and registered, so child keys are registered before their parents' keys.
                this.AddViewElementInstance("BuyerDossierFirstStepTableInternalEditHeaderRow", this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRow);
            }
        }
        
        public virtual void InitializeBuyerDossierFirstStepTableInternalEditHeaderRowCell1Element()
        {
            if (_tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1 == null)
            {
                // The parent row is assigned before this runs when called from the row
                // initializer, which is why ParentElement is non-null here on that path.
                this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1 = 
                    new MVCViewTableCell(null) 
                    { 
                        Controller = this,
                        Id = @"tblBuyerDossierFirstStepTableInternal_trEditHeaderRow_tdCell1",
                        ParentElement = this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRow,
                    };
                
                this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Building the fieldset here also builds the header table and all fourteen of its
                // rows, because each initializer recurses into its children.
                this.InitializeHeaderElement();
                this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1.ChildElements.Add(this._fdsHeader);    
                
                this.AddViewElementInstance("BuyerDossierFirstStepTableInternalEditHeaderRowCell1", this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1);
            }
        }
        
        public virtual void InitializeHeaderElement()
        {
            if (_fdsHeader == null)
            {
                // The constructor argument and SentenceCode carry lookup codes, while HelpText,
                // Title and Legend are set to the literal text "Header".
                this._fdsHeader = 
                    new MVCViewFieldSet(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsHeader") 
                    { 
                        Controller = this,
                        Id = @"fdsHeader",
                        ParentElement = this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1,
                        HelpText = new StringValueWrapper("Header"),
                        Title = new StringValueWrapper("Header"),
                        Legend = new StringValueWrapper("Header"),
                        SentenceCode = @"BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsHeader.ScreenElementHelpText",
                    };
                
                this._fdsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeHeaderTableElement();
                this._fdsHeader.ChildElements.Add(this._tblHeaderTable);    
                
                this.AddViewElementInstance("Header", this._fdsHeader);
            }
        }
        
        public virtual void InitializeHeaderTableElement()
        {
            if (_tblHeaderTable == null)
            {
                // The "Form" CSS class is set on the table only; its label and field cells carry
                // their own "Label" and "Field" classes.
                this._tblHeaderTable = 
                    new MVCViewTable(null) 
                    { 
                        Controller = this,
                        Id = @"tblHeaderTable",
                        CssClass = @"Form",
                        ParentElement = this._fdsHeader,
                    };
                
                this._tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each pair of lines builds a row and appends it, so the order of these pairs is
                // the order the rows appear in the table, starting with the unique identifier and
                // ending with the related dossier.
                this.InitializeUniqueIdentifierRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trUniqueIdentifierRow);    
                
                this.InitializeLegalFrameworkRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trLegalFrameworkRow);    
                
                this.InitializeSpecificLegalFrameworkRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trSpecificLegalFrameworkRow);    
                
                this.InitializeEProcurementProfileRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trEProcurementProfileRow);    
                
                this.InitializeSubProcedureTypeRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trSubProcedureTypeRow);    
                
                this.InitializeProcedurePurposeRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trProcedurePurposeRow);    
                
                this.InitializeContractScopeRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trContractScopeRow);    
                
                this.InitializeContractPriorityRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trContractPriorityRow);    
                
                this.InitializeBORowElement();
                this._tblHeaderTable.ChildElements.Add(this._trBORow);    
                
                this.InitializeDossierReferenceRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trDossierReferenceRow);    
                
                this.InitializeDossierNameRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trDossierNameRow);    
                
                this.InitializeDescriptionRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trDescriptionRow);    
                
                this.InitializeRelatedToAnotherDossierRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trRelatedToAnotherDossierRow);    
                
                this.InitializeRelatedDossierRowElement();
                this._tblHeaderTable.ChildElements.Add(this._trRelatedDossierRow);    
                
                // Registered only after all fourteen rows have been added, so the table is
                // complete by the time it is registered.
                this.AddViewElementInstance("HeaderTable", this._tblHeaderTable);
            }
        }
        
        public virtual void InitializeUniqueIdentifierRowElement()
        {
            if (_trUniqueIdentifierRow == null)
            {
                // Unlike the other elements here, this row gets a visibility rule instead of being
                // always shown.
                this._trUniqueIdentifierRow = 
                    new MVCViewTableRow(null) 
                    { 
                        Controller = this,
                        Id = @"trUniqueIdentifierRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                            { 
                                // The lambda is stored, not run, so the flag is read from the
                                // current dossier's unique identifier each time visibility is
                                // evaluated; Model and CurrentDossier.Value must be available
                                // then, not when the row is built.
                                return Model.CurrentDossier.Value.UniqueIdentifier.IsVisible;
                            }),
                        ParentElement = this._tblHeaderTable,
                    };
                
                // The three cells are added in order label, field, third cell, matching the column
                // order of the other form rows.
                this._trUniqueIdentifierRow.Cells = new MVCViewTableCellCollection();
                
                this.InitializeUniqueIdentifierRowCell1Element();
                this._trUniqueIdentifierRow.Cells.Add(this._trUniqueIdentifierRowTdCell1);    
                
                this.InitializeUniqueIdentifierRowCell2Element();
                this._trUniqueIdentifierRow.Cells.Add(this._trUniqueIdentifierRowTdCell2);    
                
                this.InitializeUniqueIdentifierRowCell3Element();
                this._trUniqueIdentifierRow.Cells.Add(this._trUniqueIdentifierRowTdCell3);    
                
                this.AddViewElementInstance("UniqueIdentifierRow", this._trUniqueIdentifierRow);
            }
        }
        
        public virtual void InitializeUniqueIdentifierRowCell1Element()
        {
            if (_trUniqueIdentifierRowTdCell1 == null)
            {
                // The "Label" class marks this as the left column holding the caption label.
                this._trUniqueIdentifierRowTdCell1 = 
                    new MVCViewTableCell(null) 
                    { 
                        Controller = this,
                        Id = @"trUniqueIdentifierRow_tdCell1",
                        CssClass = @"Label",
                        ParentElement = this._trUniqueIdentifierRow,
                    };
                
                this._trUniqueIdentifierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeDossierUniqueIdentifierGenElement();
                this._trUniqueIdentifierRowTdCell1.ChildElements.Add(this._lblDossierUniqueIdentifierGen);    
                
                this.AddViewElementInstance("UniqueIdentifierRowCell1", this._trUniqueIdentifierRowTdCell1);
            }
        }
        
        public virtual void InitializeDossierUniqueIdentifierGenElement()
        {
            if (_lblDossierUniqueIdentifierGen == null)
            {
                // Text is set as a plain literal here, and the block below acts only if Text is a
                // StringFormatValueWrapper.
                this._lblDossierUniqueIdentifierGen = 
                    new MVCViewLabel(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDossierUniqueIdentifierGen") 
                    { 
                        Controller = this,
                        Id = @"lblDossierUniqueIdentifierGen",
                        ParentElement = this._trUniqueIdentifierRowTdCell1,
                        HelpText = new StringValueWrapper("Dossier Unique Identifier"),
                        Title = new StringValueWrapper("Dossier Unique Identifier"),
                        Text = new StringValueWrapper("Dossier Unique Identifier"),
                    };
                
                #region handle translation
                
                // When the text carries format values, they are exposed to the page through a data
                // attribute so the client side can fill them into the translated sentence.
                if (this._lblDossierUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    List<object> attributes = new List<object>();
                    StringFormatValueWrapper currenttext = this._lblDossierUniqueIdentifierGen.Text as StringFormatValueWrapper;
                    // One entry per format value, in order; for values "A" and one without a
                    // value, the list becomes two objects with empty valuename and valuevalue "A"
                    // and "" respectively.
                    foreach (IValueWrapper<string> value in currenttext.Values)
                    {
                        attributes.Add(new
                        {
                        	valuename = string.Empty,
                        	valuevalue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    
                    // Serialized through the HTML-attribute JSON helper so the list can be placed
                    // inside the element's attribute value.
                    this._lblDossierUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributes);
                }
                
                #endregion
                
                
                // Registered only after the attribute has been set, so the instance stored under
                // this key already carries its sentence values.
                this.AddViewElementInstance("DossierUniqueIdentifierGen", this._lblDossierUniqueIdentifierGen);
            }
        }
        
        public virtual void InitializeUniqueIdentifierRowCell2Element()
        {
            if (_trUniqueIdentifierRowTdCell2 == null)
            {
                // The "Field" class marks the middle column holding the editable text box.
                this._trUniqueIdentifierRowTdCell2 = 
                    new MVCViewTableCell(null) 
                    { 
                        Controller = this,
                        Id = @"trUniqueIdentifierRow_tdCell2",
                        CssClass = @"Field",
                        ParentElement = this._trUniqueIdentifierRow,
                    };
                
                this._trUniqueIdentifierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds the unique identifier text box and adds it as the only child of this
                // field cell.
                this.InitializeUniqueIdentifierGenElement();
                this._trUniqueIdentifierRowTdCell2.ChildElements.Add(this._txtUniqueIdentifierGen);    
                
                this.AddViewElementInstance("UniqueIdentifierRowCell2", this._trUniqueIdentifierRowTdCell2);
            }
        }
    }
}
