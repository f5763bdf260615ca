/*
 * Lazily builds part of the view element tree for a company search screen: a table row in the
 * create-company section with a help-text span and a "Create new" button that opens a company
 * creation page in a modal dialog, plus the main form's button bar with Cancel and Add buttons.
 * Each Initialize method creates its element only while its backing field is null, sets that
 * field's ParentElement from a field its parent initializer already assigned, then calls child
 * initializers and adds the resulting fields to its own collection. Button labels use one text
 * wrapper for HelpText, Title and Text. InitializeElements starts the build from the main form,
 * then runs a hook and updates the model's culture. InitializePerspectivePlaceholderValue picks a
 * title text and sentence code from the model's current perspective.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;




namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {
    #region Handle Controller elements

        #region Main Form

            /// <summary>
            /// Builds the first row of the create-company table once; later calls find the field
            /// set and do nothing. The row field is assigned before the cell initializers run
            /// because each cell reads it as its ParentElement. Cell1 is added before Cell2, which
            /// fixes their order in the row.
            /// </summary>
            public virtual void InitializeMainFormCreateCompanySectionTable1Row1Element()
            {
                if(_frmMainFormDivCreateCompanySectionTblTable1TrRow1 == null)
                {
                    _frmMainFormDivCreateCompanySectionTblTable1TrRow1 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_divCreateCompanySection_tblTable1_trRow1",
                        ParentElement = _frmMainFormDivCreateCompanySectionTblTable1
                    
                    };
                
                    _frmMainFormDivCreateCompanySectionTblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                
                        // Each cell initializer runs before its Add so the field being added
                        // already holds the built cell rather than null.
                        this.InitializeMainFormCreateCompanySectionTable1Row1Cell1Element();
                        _frmMainFormDivCreateCompanySectionTblTable1TrRow1.Cells.Add(_frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1);
                        this.InitializeMainFormCreateCompanySectionTable1Row1Cell2Element();
                        _frmMainFormDivCreateCompanySectionTblTable1TrRow1.Cells.Add(_frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2);
                    
                }
            }
        
            /// <summary>
            /// The left cell takes 80% of the row width and the button cell 20%, so the two cells
            /// together fill the row. It holds only the help-text span.
            /// </summary>
            public virtual void InitializeMainFormCreateCompanySectionTable1Row1Cell1Element()
            {
                if(_frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1 == null)
                {
                    _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_divCreateCompanySection_tblTable1_trRow1_tdCell1",
                        Width = new System.Web.UI.WebControls.Unit("80%"),
                        ParentElement = _frmMainFormDivCreateCompanySectionTblTable1TrRow1
                    
                    };
                
                    _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                        this.InitializeIfYouDontFindTheCompanyThatYouGenElement();
                        _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1.ChildElements.Add(_spnIfYouDontFindTheCompanyThatYouGen);
                    
                }
            }
        
            public virtual void InitializeIfYouDontFindTheCompanyThatYouGenElement()
            {
                // Null check makes repeated calls return without rebuilding or re-adding anything.
                if(_spnIfYouDontFindTheCompanyThatYouGen == null)
                {
                    // One wrapper instance serves as HelpText, Title and Text, so all three show
                    // the same sentence.
                    var dlgtSpnIfYouDontFindTheCompanyThatYouGenText = new StringValueWrapper("If you don't find the company that you are searching for, you may add it here");
                    // The constructor argument is a dotted key ending in the element id, in the
                    // same pattern used by every button in this file.
                    _spnIfYouDontFindTheCompanyThatYouGen = new MVCViewSpan("BusinessLine.TenderingSupport.CompanySearchViewFull.spnIfYouDontFindTheCompanyThatYouGen")
                    {
                        Controller = this,
                        Id = "spnIfYouDontFindTheCompanyThatYouGen",
                        CssClass = "HelpText",
                        ParentElement = _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1,
                    
                        HelpText = dlgtSpnIfYouDontFindTheCompanyThatYouGenText,
                        Title = dlgtSpnIfYouDontFindTheCompanyThatYouGenText,
                    
                        Text = dlgtSpnIfYouDontFindTheCompanyThatYouGenText
                    
                    };
                
                    // Only when the text is a format wrapper are its format values exported to the
                    // client; a plain text leaves the attribute unset.
                    if(_spnIfYouDontFindTheCompanyThatYouGen.Text is StringFormatValueWrapper)
                    {
                        var lstSentenceValues = new List<object>();
                        var wrpText = _spnIfYouDontFindTheCompanyThatYouGen.Text as StringFormatValueWrapper;
                    
                        foreach(IValueWrapper<string> sentenceValue in wrpText.Values)
                        {
                            // Each format value becomes an object with an empty Culture. A value
                            // without content becomes an empty string so the list keeps one entry
                            // per value; for values "Acme" and one with no value the attribute
                            // holds [{Culture:"",Value:"Acme"},{Culture:"",Value:""}].
                            lstSentenceValues.Add(new{
                                Culture = string.Empty,
                                Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            
                            });
                        }
                    
                        // The list is serialized through the HTML-attribute helper and stored in
                        // data-sentencevalues on the span.
                        _spnIfYouDontFindTheCompanyThatYouGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                    }
                
                }
            }
        
            /// <summary>
            /// The right cell holds the create button and carries the button-line CSS class that
            /// the main form's button div also uses.
            /// </summary>
            public virtual void InitializeMainFormCreateCompanySectionTable1Row1Cell2Element()
            {
                if(_frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2 == null)
                {
                    _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_divCreateCompanySection_tblTable1_trRow1_tdCell2",
                        CssClass = "VortalButtonLine",
                        Width = new System.Web.UI.WebControls.Unit("20%"),
                        ParentElement = _frmMainFormDivCreateCompanySectionTblTable1TrRow1
                    
                    };
                
                    _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                        this.InitializeCreateCompanyButtonElement();
                        _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2.ChildElements.Add(_btnCreateCompanyButton);
                    
                }
            }
        
            /// <summary>
            /// Builds the "Create new" button. Its click opens another controller's page in a modal
            /// instead of calling an action on this controller.
            /// </summary>
            public virtual void InitializeCreateCompanyButtonElement()
            {
                if(_btnCreateCompanyButton == null)
                {
                    var dlgtBtnCreateCompanyButtonText = new StringValueWrapper("Create new");
                    _btnCreateCompanyButton = new MVCViewButton("BusinessLine.TenderingSupport.CompanySearchViewFull.btnCreateCompanyButton")
                    {
                        Controller = this,
                        Id = "btnCreateCompanyButton",
                        ParentElement = _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2,
                    
                        HelpText = dlgtBtnCreateCompanyButtonText,
                        Title = dlgtBtnCreateCompanyButtonText,
                    
                        Text = dlgtBtnCreateCompanyButtonText
                    
                    };
                
                    // Same format-value export as for the help span, written to the button's
                    // data-sentencevalues attribute.
                    if(_btnCreateCompanyButton.Text is StringFormatValueWrapper)
                    {
                        var lstSentenceValues = new List<object>();
                        var wrpText = _btnCreateCompanyButton.Text as StringFormatValueWrapper;
                    
                        foreach(IValueWrapper<string> sentenceValue in wrpText.Values)
                        {
                            lstSentenceValues.Add(new{
                                Culture = string.Empty,
                                Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            
                            });
                        }
                    
                        _btnCreateCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                    }
                
                
                    // The modal is 747 wide and 650 high, with Esc closing turned off, and loads
                    // Create on CompanyCreateWithoutResponsible in the Tendering area. The
                    // callback URL targets AddCreatedCompany on this controller and embeds
                    // Model.ModelKey.Value, so Model and its key must be set when this initializer
                    // runs, since the URL is built here and not at click time.
                    _btnCreateCompanyButton.OnClick.Add(
                        new MVCViewElementOpenPageInModalDialogBoxTrigger()
                        {
                        
                            ModalDialogId = "CreateCompanyModal",
                            DialogHeight = 650,
                            DialogWidth = 747,
                            ScrollBar = false,
                            EscClose = false,
                            ModalClose = true,
                            ShowTitle = true,
                            IframeScrollBar = true,
                        
                            AreaName = "Tendering",
                            ControllerName = "CompanyCreateWithoutResponsible",
                            ActionName = "Create",
                            CallBackUrl =  Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, this.ControllerName, "AddCreatedCompany", false)
                        
                        }
                    );
                
                    // The action key passed here, "CompanyCreateWithoutResponsible.Create",
                    // matches the controller and action that the modal trigger opens.
                    this.GetServiceActionConfiguration(new []{"CompanyCreateWithoutResponsible.Create"}, _btnCreateCompanyButton);
                    
                    }
                }
            

        #endregion //Main Form


    #region Main Form Buttons

        /// <summary>
        /// Builds the bar under the main form that holds Cancel then Add, in that child order. Its
        /// parent is _frmMainForm, so it relies on the main form field being assigned before this
        /// runs.
        /// </summary>
        public virtual void InitializeMainFormButtonsElement() {
            if(_frmMainFormDivButtons == null)
            {
                _frmMainFormDivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_divButtons",
                    CssClass = "VortalButtonLine ModalSeparator",
                    ParentElement = _frmMainForm
                };
                
                _frmMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeCancelGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnCancelGen);
                this.InitializeAddGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnAddGen);
                
            }
        }

        public virtual void InitializeCancelGenElement()
        {
            // Null check keeps the button and its click trigger from being created or added twice.
            if(_btnCancelGen == null)
            {
                var dlgtBtnCancelGenText = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.TenderingSupport.CompanySearchViewFull.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    CssClass = "VortalBlueButton HeaderUnderline",
                    ParentElement = _frmMainFormDivButtons,
                    
                    HelpText = dlgtBtnCancelGenText,
                    Title = dlgtBtnCancelGenText,
                    
                    Text = dlgtBtnCancelGenText
                    
                };
                
                // Exports format values to data-sentencevalues only when the Cancel text is a
                // format wrapper.
                if(_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValues = new List<object>();
                    StringFormatValueWrapper wrpText = _btnCancelGen.Text as StringFormatValueWrapper;
                    
                    foreach(IValueWrapper<string> sentenceValue in wrpText.Values)
                    {
                        lstSentenceValues.Add(new{
                            Culture = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            
                        });
                    }
                    
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }
                
                
                // Cancel makes an Ajax GET to Cancel on this same controller and area, blocking
                // the form while the request runs.
                _btnCancelGen.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = this.ControllerName,
                        ActionName = "Cancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    }
                );
                
                // The key follows the Controller.Action form of the trigger above:
                // "CompanySearchViewFull.Cancel".
                this.GetServiceActionConfiguration(new []{"CompanySearchViewFull.Cancel"}, _btnCancelGen);
                
            }
        }

        public virtual void InitializeAddGenElement()
        {
            if(_btnAddGen == null)
            {
                var dlgtBtnAddGenText = new StringValueWrapper("Add");
                _btnAddGen = new MVCViewButton("BusinessLine.TenderingSupport.CompanySearchViewFull.btnAddGen")
                {
                    Controller = this,
                    Id = "btnAddGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective == CompanySearchViewFullPerspectiveEnum.Multiple; }),
                    ParentElement = _frmMainFormDivButtons,
                    
                    HelpText = dlgtBtnAddGenText,
                    Title = dlgtBtnAddGenText,
                    
                    Text = dlgtBtnAddGenText
                    
                };
                
                // Same format-value export as the other buttons, written to the Add button's
                // attribute.
                if(_btnAddGen.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValues = new List<object>();
                    StringFormatValueWrapper wrpText = _btnAddGen.Text as StringFormatValueWrapper;
                    
                    foreach(IValueWrapper<string> sentenceValue in wrpText.Values)
                    {
                        lstSentenceValues.Add(new{
                            Culture = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            
                        });
                    }
                    
                    _btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }
                
                
                // Add makes an Ajax POST to SelectMultiple on this controller, blocking the form.
                // Its one argument carries the rows selected in the grid whose id GetId returns
                // for "grdCompaniesMatchingResults". MultiSelection is true, so more than one row
                // can be sent.
                _btnAddGen.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = this.ControllerName,
                        ActionName = "SelectMultiple",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument {
                                Name = "grdCompaniesMatchingResultsSelection",
                                Value = new MVCViewSelectionArgumentValue {
                                    GridId = this.GetId("grdCompaniesMatchingResults"),
                                    MultiSelection = true
                                }
                            }
                        )
                        
                    }
                );
                
                // The key names the same action the trigger posts to,
                // "CompanySearchViewFull.SelectMultiple".
                this.GetServiceActionConfiguration(new []{"CompanySearchViewFull.SelectMultiple"}, _btnAddGen);
                
            }
        }

        #endregion //Main Form Buttons


    #endregion //Handle Controller elements


    #region Methods


        /// <summary>
        /// Base initialization runs first, then the main form tree is built, then the
        /// after-initialize hook runs. The model's desired culture is updated last from its
        /// selected language.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
            this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        /// <summary>
        /// Returns null unless the perspective is Single or Multiple and the key is "SearchTitle".
        /// For example, Multiple with "SearchTitle" yields "Select Companies" and gives the element
        /// the sentence code ending in Multiple_SearchTitle. A null element still gets the text,
        /// but no sentence code is set.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
        
            IValueWrapper<string> placeholderValue = null;
        
            switch(Model.CurrentPerspective)
            {
            
                case CompanySearchViewFullPerspectiveEnum.Single:
            
                    switch(key)
                    {
                    
                        case "SearchTitle":
                        
                            placeholderValue = new StringValueWrapper("Select Company");
                        
                            // The element is optional, so callers may ask for the text alone
                            // without attaching a sentence code.
                            if(element != null)
                            {
                                element.SetSentenceCode("BusinessLine.TenderingSupport.CompanySearchViewFull.Single_SearchTitle");
                            }
                        
                            break;
                    
                    }
                
                // Closes the Single case of the outer switch; an unmatched key leaves the value
                // null.
                break;
            
                // Same lookup as Single, with the plural title and the Multiple_SearchTitle
                // sentence code.
                case CompanySearchViewFullPerspectiveEnum.Multiple:
            
                    switch(key)
                    {
                    
                        case "SearchTitle":
                        
                            placeholderValue = new StringValueWrapper("Select Companies");
                        
                            if(element != null)
                            {
                                element.SetSentenceCode("BusinessLine.TenderingSupport.CompanySearchViewFull.Multiple_SearchTitle");
                            }
                        
                            break;
                    
                    }
                
                break;
            
            }
        
            // Null here means no placeholder text exists for this perspective and key.
            return placeholderValue;
        }
    #endregion //Methods
    }
}
