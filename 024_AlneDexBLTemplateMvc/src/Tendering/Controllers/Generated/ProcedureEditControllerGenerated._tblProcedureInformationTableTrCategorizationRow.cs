using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

            
namespace  AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Each of these fields stays null until its Initialize method runs; that null check is
        /// what makes each initializer build and register its element at most once per controller
        /// instance.
        /// </summary>
        protected MVCViewTableRow _tblProcedureInformationTableTrCategorizationRow;
        
        protected MVCViewTableCell _tblProcedureInformationTableTrCategorizationRowTdCell1;
        
        protected MVCViewDiv _divCategorizationRow;
        
        protected MVCViewHidden _divCategorizationRowHdnMetaModelUniqueName;

        /// <summary>
        /// The include is typed by the categorization controller, its own model and this
        /// controller's ProcedureEditModel, which its model creator takes as input.
        /// </summary>
        protected MVCViewInclude<CategorizationEditController, CategorizationEditModel, ProcedureEditModel> _divCategorizationRowIncDossierCategorization;

        protected MVCViewDiv _divhiddenScriptDiv;


        
        /// <summary>
        /// Creates the "Buyer:" label span inside the company-name div, using the same wrapper for
        /// its help text, title and visible text.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_LabelElement() 
        {
            if (_spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label == null) 
            {
                var labelText = new StringValueWrapper(@"Buyer:");
                MVCViewSpan instance = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label")
                    {
                        Controller = this,
                        Id = "spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label",
                        CssClass = "DossierMainInfoDetailBoxTitleLabel",
                        ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName,
						HelpText = labelText,
						Title = labelText,
                        Text = labelText
                    };
				_spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label = instance;
                // The serialization runs only when Text holds a format wrapper; then each format
                // argument becomes an object with an empty ModelName and its value, stored as JSON
                // in the data-sentencevalues attribute.
                if (_spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var formattedValue = _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Text as StringFormatValueWrapper;
                    foreach (var arg in formattedValue.Values)
                    {              
                        // An argument without a value is written as an empty string. For two
                        // arguments, the first valued "A" and the second empty, the list holds
                        // value "A" and value "", both with an empty ModelName.
                        sentenceValues.Add(new { ModelName = String.Empty, value = (arg.HasValue ? arg.Value : String.Empty) });
                    }
                    _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label", _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label);
            }
        }
        
        /// <summary>
        /// Adds a line break after the label in the same company-name div; it gets no CSS class and
        /// is registered under the long combined key below.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_breakElement() 
        {
            
            if (_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break == null) 
            {
                MVCViewBreakline instance = new MVCViewBreakline(null)
                    {
                        Controller = this,
                        Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_brkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break",
                        ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName
                    };
																		_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break = instance;
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break", _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break);
            }
        }
        
        /// <summary>
        /// Creates a content zone that shows the contracting authority's full company name by
        /// calling a service action, not by reading text from the model.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBuyerCompanyNameElement() 
        {
            
            if (_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName == null) 
            {
                MVCViewContentZone instance = new MVCViewContentZone(null)
                    {
                        Controller = this,
                        Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_ctzBuyerCompanyName",
                        CssClass = "DossierMainInfoDetailBoxBuyerCompany",
                        ParentElement = _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName
                    };
                // Service mode, together with MVCInstance and ActionName, makes the zone call the
                // CompanyFullName action of the CompanyBusinessCard instance.
                instance.Mode = ContentZoneModeEnum.Service;
																		instance.MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard";
																	instance.ActionName = @"CompanyFullName";
																																																																								// The arguments are built once, at initialization.
																																																																								// The company code comes from the model, and the
																																																																								// user's current language and culture code are
																																																																								// copied into string wrappers at that moment, so
																																																																								// later changes to the user context do not reach
																																																																								// this zone.
																																																																								instance.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
																	                                              {
																		                                              new MVCViewArgument{ Name = @"code", Value = this.Model.ContractingAuthorityCompanyCode }, new MVCViewArgument{ Name = @"currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument{ Name = @"currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
																	                                              });
														_divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName = instance;
							// Called with the zone after it is stored in the field, passing the
							// qualified "CompanyBusinessCard.CompanyFullName" action name.
							GetServiceActionConfiguration(new[] { @"CompanyBusinessCard.CompanyFullName" } , _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName);
				AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBuyerCompanyName", _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName);
            }
        }
        
        /// <summary>
        /// Builds the categorization table row, and through it the cell and everything inside the
        /// cell, then registers the row.
        /// </summary>
        public virtual void InitializeProcedureInformationTableCategorizationRowElement() 
        {
            if (_tblProcedureInformationTableTrCategorizationRow == null) 
            {
                MVCViewTableRow instance = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tblProcedureInformationTable_trCategorizationRow",
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.IsVisible; }),
                        ParentElement = _tblProcedureInformationTable
                    };
					// The row is stored before its cell is built, because the cell initializer
					// reads this field as its ParentElement.
					_tblProcedureInformationTableTrCategorizationRow = instance;
				_tblProcedureInformationTableTrCategorizationRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer fills
				// _tblProcedureInformationTableTrCategorizationRowTdCell1, which the next line
				// adds; if the cell already existed, the existing one is added.
				InitializeProcedureInformationTableCategorizationRowCell1Element();
			_tblProcedureInformationTableTrCategorizationRow.Cells.Add(_tblProcedureInformationTableTrCategorizationRowTdCell1);
				AddViewElementInstance("ProcedureInformationTableCategorizationRow", _tblProcedureInformationTableTrCategorizationRow);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the categorization row and fills it with the categorization
        /// div.
        /// </summary>
        public virtual void InitializeProcedureInformationTableCategorizationRowCell1Element() 
        {
            
            if (_tblProcedureInformationTableTrCategorizationRowTdCell1 == null) 
            {
                MVCViewTableCell instance = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblProcedureInformationTable_trCategorizationRow_tdCell1",
                        ParentElement = _tblProcedureInformationTableTrCategorizationRow
                    };
                            																			// The cell is stored before
                            																			// InitializeCategorizationRowElement runs so the div
                            																			// gets this cell as its parent.
                            																			_tblProcedureInformationTableTrCategorizationRowTdCell1 = instance;
				_tblProcedureInformationTableTrCategorizationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategorizationRowElement();
				_tblProcedureInformationTableTrCategorizationRowTdCell1.ChildElements.Add(_divCategorizationRow);
				AddViewElementInstance("ProcedureInformationTableCategorizationRowCell1", _tblProcedureInformationTableTrCategorizationRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the div that holds the categorization controls, in this child order: hidden
        /// meta-model name, included categorization editor, hidden script div.
        /// </summary>
        public virtual void InitializeCategorizationRowElement() 
        {
            if (_divCategorizationRow == null) 
            {
                MVCViewDiv instance = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divCategorizationRow",
                        ParentElement = _tblProcedureInformationTableTrCategorizationRowTdCell1
                    };
                                                                        // The div is stored first because all three child
                                                                        // initializers use _divCategorizationRow as their
                                                                        // ParentElement.
                                                                        _divCategorizationRow = instance;
				_divCategorizationRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategorizationRowMetaModelUniqueNameElement();
				_divCategorizationRow.ChildElements.Add(_divCategorizationRowHdnMetaModelUniqueName);
				InitializeCategorizationRowDossierCategorizationElement();
				_divCategorizationRow.ChildElements.Add(_divCategorizationRowIncDossierCategorization);
				InitializehiddenScriptDivElement();
				_divCategorizationRow.ChildElements.Add(_divhiddenScriptDiv);
				AddViewElementInstance("CategorizationRow", _divCategorizationRow);
            }
        }
        
        /// <summary>
        /// Creates a hidden input bound to the virtual category's MetaModelUniqueName, and may give
        /// that model node an identifier.
        /// </summary>
        public virtual void InitializeCategorizationRowMetaModelUniqueNameElement() 
        {
            if (_divCategorizationRowHdnMetaModelUniqueName == null) 
            {
                // Value is read once when the element is built, while ValueNode reads the same
                // MetaModelUniqueName path again each time it is called. Both cast
                // CurrentDossier.Value to BuyerDossierModelGenerated and read
                // VirtualCategory.Value.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                    {
                        Controller = this,
                        Id = "divCategorizationRow_hdnMetaModelUniqueName",
                        Name = "divCategorizationRow_hdnMetaModelUniqueName",
                        ParentElement = _divCategorizationRow,
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.Value.MetaModelUniqueName,
                        ValueNode = () => { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.Value.MetaModelUniqueName; }
                    };
                // The conditions short-circuit left to right. For example, if CurrentDossier has a
                // value but VirtualCategory does not, the checks stop there and the node's NodeId
                // is left as it was.
                if (this.Model.CurrentDossier.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.HasValue
				    && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.Value.MetaModelUniqueName != null
				    && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.Value.MetaModelUniqueName.IsEnabled)
                    { // Only set a new identifier when the node is enabled
                        // The identifier wraps the MetaModelUniqueName node, and its Name is set
                        // to the same string used as the hidden element's Id and Name.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.Value.MetaModelUniqueName);
                        newIdentifier.Name = "divCategorizationRow_hdnMetaModelUniqueName";
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).VirtualCategory.Value.MetaModelUniqueName.NodeId = newIdentifier;
                    }
                // Unlike the container elements, the hidden field is stored only after the model
                // node has been updated; it has no children, so nothing reads the field earlier.
                _divCategorizationRowHdnMetaModelUniqueName = instance;
                AddViewElementInstance("CategorizationRowMetaModelUniqueName", _divCategorizationRowHdnMetaModelUniqueName);
            }
        }
        
        /// <summary>
        /// Creates the include that embeds the categorization editor inside the categorization div.
        /// </summary>
        public virtual void InitializeCategorizationRowDossierCategorizationElement() 
        {
            
            if (_divCategorizationRowIncDossierCategorization == null) 
            {
                // The include is built with an empty string as its constructor argument, and
                // RenderElementId is set to "RenderElement".
                MVCViewInclude<CategorizationEditController, CategorizationEditModel, ProcedureEditModel> instance = new 
                    MVCViewInclude<CategorizationEditController, CategorizationEditModel, ProcedureEditModel>("")
                    {
                        Controller = this,
                        Id = "divCategorizationRow_incDossierCategorization",
                        Name = "divCategorizationRow_incDossierCategorization",
                        ParentElement = _divCategorizationRow,
                        RenderElementId = "RenderElement"
                    };
                _divCategorizationRowIncDossierCategorization = instance;
				// The model creator receives this controller's current Model when the include is
				// built, and is cast to the include's creator interface for these three type
				// arguments.
				_divCategorizationRowIncDossierCategorization.ModelCreator = (IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, ProcedureEditModel>) new ProcedureEditDossierCategorizationModelCreator(Model);
				AddViewElementInstance("CategorizationRowDossierCategorization", _divCategorizationRowIncDossierCategorization);
            }
        }
        
        /// <summary>
        /// Creates an empty div that is not displayed (Display is None). It is the last child of
        /// the categorization div and gets no child elements in this method.
        /// </summary>
        public virtual void InitializehiddenScriptDivElement() 
        {
            if (_divhiddenScriptDiv == null) 
            {
                MVCViewDiv instance = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divhiddenScriptDiv",
                        Display = MVCViewElementDisplay.None,
                        ParentElement = _divCategorizationRow
                    };
								_divhiddenScriptDiv = instance;
				AddViewElementInstance("hiddenScriptDiv", _divhiddenScriptDiv);
            }
        }
    }
}
