/*
 * Builds part of the view element tree for this company-creation screen's contracts information
 * table: the City/State and Province spans, a validation cell on the location row, and the fourth
 * row with its label and field cells. Every Initialize method builds its element only while the
 * backing field is still null, so repeated calls reuse the first instance. Each new element gets
 * this controller and a ParentElement read from the parent's field at that moment, so a parent
 * must be initialized before its children for the link to be set. Row and cell methods run their
 * children's initializers and then add the resulting fields to their collections. Text built from
 * a format string also gets a data-sentencevalues attribute that serializes its arguments.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Templater;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MetaModels.BaseClasses;
    using Fenlalio.CommonLibrary.MetaModels.Collections;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Common.Controllers;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using Fenlalio.CommonLibrary.ReferenceData.Mvc.Controllers;
    using AlneDex.Mvc.Community.Documents.Controllers;
    using AlneDex.Mvc.Marketplace.Catalog.Controllers;
    using AlneDex.Mvc.Marketplace.DeliveryMethods.Controllers;
    using AlneDex.Mvc.Marketplace.DocumentsLibrary.Controllers;
    using AlneDex.Mvc.Marketplace.FrameAgreementPurchases.Controllers;
    using AlneDex.Mvc.Marketplace.Offers.Controllers;
    using AlneDex.Mvc.Marketplace.Packages.Controllers;
    using AlneDex.Mvc.Marketplace.PostOffers.Controllers;
    using AlneDex.Mvc.Marketplace.Products.Controllers;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.BaseClasses;
    using AlneDex.BLTemplate.Mvc.Common.Controllers;
    using AlneDex.BLTemplate.Mvc.Common.Models;
    using AlneDex.BLTemplate.Mvc.Common.ModelAdapters;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ModelAdapters;
    using AlneDex.BLTemplate.Mvc.Sourcing.Models;
    using AlneDex.BLTemplate.Mvc.Sourcing.ModelAdapters;
    
    
    /// <summary>
    /// Class <c>CompanyCreateWithoutResponsibleControllerGenerated</c> representing ViewController of tag 'CompanyCreateWithoutResponsible' in ControllerLayer 'BusinessLineLayer'.
    /// </summary>
    public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
    {
        #region "Properties" 
        #endregion
        #region "Initialize Methods"
        
        /// <summary>
        /// Initialize _spnLocationElement2 element.
        /// </summary>
        public virtual void InitializeLocationElement2Element()
        {
            #region "Local Variables"
            // One wrapper instance is shared by HelpText and Title, while Text gets its own
            // wrapper with the same format and argument.
            StringFormatValueWrapper textValue;
            List<Object> locationElement2SentenceParams;
            #endregion
            #region "Method Logic"
            // The null guard makes the method idempotent, so calling it again leaves the existing
            // span and its attributes untouched.
            if ((this._spnLocationElement2 == null))
            {
                // The City wrapper itself, not a string copied from it, is the single argument
                // filling the {0} placeholder.
                textValue = new StringFormatValueWrapper {FormatString = new StringValueWrapper("City / State: {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {this.Model.Company.Value.Contact.Value.City})};
                // The span's ParentElement is the location field cell, so that cell's field should
                // already be set when this runs.
                _spnLocationElement2 = new MVCViewSpan("BusinessLine.Tendering.CompanyCreateWithoutResponsible.spnLocationElement2")
                {
                    Controller = this, 
                    Id = "spnLocationElement2", 
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate()
                    {
                            // The span is shown only when a location code is selected and City has
                            // a value. For example, a selected code with an empty City hides it,
                            // and so does a City with no selected code.
                            return (this.Model.Company.Value.Contact.Value.SelectedLocationCode.HasValue && this.Model.Company.Value.Contact.Value.City.HasValue);
                    }), 
                    ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField, 
                    HelpText = textValue, 
                    Title = textValue, 
                    Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper("City / State: {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {this.Model.Company.Value.Contact.Value.City})}
                };
                // Text was assigned a StringFormatValueWrapper just above, so this branch runs
                // whenever the span is created here.
                if ((_spnLocationElement2.Text is StringFormatValueWrapper))
                {
                    // The list holds one entry, matching the single {0} argument. Its value is
                    // City's text, or an empty string when City has no value.
                    locationElement2SentenceParams = new List<object>
                            {
                                new
                                {
                                    isTranslatable = string.Empty, 
                                    value = (Model.Company.Value.Contact.Value.City.HasValue ? Model.Company.Value.Contact.Value.City.Value.ToString() : string.Empty)
                                }
                            };
                    // For a City value of "X", this stores a one-element JSON array whose object
                    // has isTranslatable set to "" and value set to "X", encoded for use as an
                    // HTML attribute.
                    _spnLocationElement2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(locationElement2SentenceParams);
                }
                // Only this span gets the display: block style; the Province span is not given one
                // in this code.
                _spnLocationElement2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display: block;");
            }
            #endregion
        }
        
        /// <summary>
        /// Initialize _spnLocationElement3 element.
        /// </summary>
        public virtual void InitializeLocationElement3Element()
        {
            #region "Local Variables"
            StringFormatValueWrapper textValue;
            List<Object> locationElement3SentenceParams;
            #endregion
            #region "Method Logic"
            // The Province span follows the same pattern as the City/State span, with Province in
            // place of City.
            if ((this._spnLocationElement3 == null))
            {
                // Province is the only argument for "Province: {0}", and the wrapper is shared by
                // HelpText and Title.
                textValue = new StringFormatValueWrapper {FormatString = new StringValueWrapper("Province: {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {this.Model.Company.Value.Contact.Value.Province})};
                _spnLocationElement3 = new MVCViewSpan("BusinessLine.Tendering.CompanyCreateWithoutResponsible.spnLocationElement3")
                {
                    Controller = this, 
                    Id = "spnLocationElement3", 
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate()
                    {
                            // The span is visible only when a location code is selected and
                            // Province has a value; City does not affect it.
                            return (this.Model.Company.Value.Contact.Value.SelectedLocationCode.HasValue && this.Model.Company.Value.Contact.Value.Province.HasValue);
                    }), 
                    ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField, 
                    HelpText = textValue, 
                    Title = textValue, 
                    Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper("Province: {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {this.Model.Company.Value.Contact.Value.Province})}
                };
                // As with the City span, Text has just been set to a format wrapper, so the
                // attribute is always written on creation.
                if ((_spnLocationElement3.Text is StringFormatValueWrapper))
                {
                    // The single entry carries Province's text, or an empty string when Province
                    // has no value.
                    locationElement3SentenceParams = new List<object>
                            {
                                new
                                {
                                    isTranslatable = string.Empty, 
                                    value = (Model.Company.Value.Contact.Value.Province.HasValue ? Model.Company.Value.Contact.Value.Province.Value.ToString() : string.Empty)
                                }
                            };
                    // This serializes the Province argument into data-sentencevalues the same way
                    // as the City/State span does.
                    _spnLocationElement3.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(locationElement3SentenceParams);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initialize _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCell3 element.
        /// </summary>
        public virtual void InitializeContractsInformationAreaContractsInformationTableRowLocationCell3Element()
        {
            #region "Method Logic"
            // This third cell of the location row only gets the Validation CSS class; no child
            // elements are added to it here.
            if ((this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCell3 == null))
            {
                this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "fdsContractsInformationArea_tblContractsInformationTable_trRowLocation_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRowLocation
                };
            }
            #endregion
        }
        
        /// <summary>
        /// Initialize _fdsContractsInformationAreaTblContractsInformationTableTrRow4 element.
        /// </summary>
        public virtual void InitializeContractsInformationAreaContractsInformationTableRow4Element()
        {
            #region "Method Logic"
            // The row field is assigned before its cell initializers run, so each cell's
            // ParentElement reads back this row.
            if ((this._fdsContractsInformationAreaTblContractsInformationTableTrRow4 == null))
            {
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow4", 
                    ParentElement = _fdsContractsInformationAreaTblContractsInformationTable
                };
                // The collection must exist before the Add calls below, or adding a cell would
                // fail on a null collection.
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add call so the field being added has been
                // filled; the order 1, 2, 3 sets the cell order in the row.
                this.InitializeContractsInformationAreaContractsInformationTableRow4Cell1Element();
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4.Cells.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1);
                this.InitializeContractsInformationAreaContractsInformationTableRow4Cell2Element();
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4.Cells.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2);
                // Cell 3 is initialized and added in the same way, but no code here shows what it
                // contains.
                this.InitializeContractsInformationAreaContractsInformationTableRow4Cell3Element();
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4.Cells.Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell3);
            }
            #endregion
        }
        
        /// <summary>
        /// Initialize _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1 element.
        /// </summary>
        public virtual void InitializeContractsInformationAreaContractsInformationTableRow4Cell1Element()
        {
            #region "Method Logic"
            // The first cell holds the row's label and carries the Label CSS class.
            if ((this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1 == null))
            {
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow4_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow4
                };
                // The child collection is created first, then the label is built and added, so the
                // label's ParentElement resolves to this cell.
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddressGenElement();
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1.ChildElements.Add(this._lblAddressGen);
            }
            #endregion
        }
        
        /// <summary>
        /// Initialize _lblAddressGen element.
        /// </summary>
        public virtual void InitializeAddressGenElement()
        {
            #region "Local Variables"
            // The local variables for the sentence parameters and the cast format wrapper are used
            // only in the format-string branch below.
            StringValueWrapper lblAddressGenLocalizationText;
            List<Object> lblAddressGenSentenceParams;
            StringFormatValueWrapper lblAddressGenFomratStringValueWrapper;
            #endregion
            #region "Method Logic"
            // Like the other initializers, this builds the label only once; later calls keep the
            // first instance.
            if ((this._lblAddressGen == null))
            {
                // The plain "Address" text wrapper is shared by HelpText, Title and Text.
                lblAddressGenLocalizationText = new StringValueWrapper("Address");
                // AssociatedElementId ties this label to the element whose Id is "txtAddress",
                // which the next cell holds.
                this._lblAddressGen = new MVCViewLabel("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblAddressGen")
                {
                    Controller = this, 
                    Id = "lblAddressGen", 
                    ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1, 
                    HelpText = lblAddressGenLocalizationText, 
                    Title = lblAddressGenLocalizationText, 
                    Text = lblAddressGenLocalizationText, 
                    AssociatedElementId = "txtAddress"
                };
                // This is the generic path for labels whose Text is a format wrapper. Instead of a
                // fixed list, it builds one entry per format argument.
                if ((this._lblAddressGen.Text is StringFormatValueWrapper))
                {
                    lblAddressGenSentenceParams = new List<Object>();
                    // The cast succeeds because the type test above has passed.
                    lblAddressGenFomratStringValueWrapper = (this._lblAddressGen.Text as StringFormatValueWrapper);
                    // Arguments are added in their format order, so entry n lines up with
                    // placeholder {n}. An argument with no value contributes an empty string, e.g.
                    // arguments (set "A", unset) give values "A" and "".
                    foreach (IValueWrapper<String> valueWrapperTemp in lblAddressGenFomratStringValueWrapper.Values)
                    {
                        lblAddressGenSentenceParams.Add(new
                        {
                            isTranslatable = string.Empty, 
                            value = (valueWrapperTemp.HasValue ? valueWrapperTemp.Value : string.Empty)
                        });
                    }
                    // The resulting array, which is empty when the format has no arguments, is
                    // stored as data-sentencevalues.
                    this._lblAddressGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblAddressGenSentenceParams);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initialize _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2 element.
        /// </summary>
        public virtual void InitializeContractsInformationAreaContractsInformationTableRow4Cell2Element()
        {
            #region "Method Logic"
            // The second cell holds the address input and carries the Field CSS class.
            if ((this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2 == null))
            {
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow4_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow4
                };
                // The child collection is created before InitializeAddressElement runs, and
                // whatever _txtAddress holds afterwards is then added as this cell's only child.
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddressElement();
                this._fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2.ChildElements.Add(this._txtAddress);
            }
            #endregion
        }
        #endregion
    }
}
