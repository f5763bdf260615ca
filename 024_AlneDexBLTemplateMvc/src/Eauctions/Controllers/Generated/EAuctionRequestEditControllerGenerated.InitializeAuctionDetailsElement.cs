/*
 * Builds part of an edit screen's view element tree on demand: an auction-details field set
 * holding a settings table, whose rows hold cells, which hold a label or a field. Every
 * initializer shown returns at once if its backing field is already set, so each element is
 * created once and a repeat call is harmless. When it does build, it sets the controller, id and
 * parent, stores the element in its field, then calls the child initializers and adds each child,
 * and registers itself through AddViewElementInstance last. A child reads its parent's field for
 * ParentElement, so it must be initialized from inside its parent's initializer, after that field
 * is assigned.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated 
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.BI.MvcLib.GraphDesigner.ViewElements.Elements.Graphs.EntityModels;
    using Fenlalio.BI.MvcLib.GraphDesigner.ViewElements.Elements.Graphs.ObjectModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Entities;
    using AlneDex.BLTemplate.Services.Entities;
    using AlneDex.BLTemplate.Mvc.Eauctions.ModelProviders;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models.Composers;
    using AlneDex.BLTemplate.Services.Contracts.Entities.Filters;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models.ViewModels;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.CodeGeneration;
    
    
    
    public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        public virtual void InitializeAuctionDetailsElement()
        {
            // The null check makes this idempotent; since the method is virtual and children are
            // called through this, an override in a derived controller replaces this element's
            // construction wherever it is requested.
            if ((this._fdsAuctionDetails == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Auction Information" text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fdsAuctionDetails_HelpText = new StringValueWrapper("Auction Information");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet fdsAuctionDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Eauctions.EAuctionRequestEdit.fdsAuctionDetails");
                fdsAuctionDetails.Controller = this;
                fdsAuctionDetails.Id = "fdsAuctionDetails";
                // Takes whatever _stpAuctionInformation holds at this moment; if that parent has
                // not been built yet, ParentElement stays null and the null check above keeps it
                // from being rebuilt later.
                fdsAuctionDetails.ParentElement = this._stpAuctionInformation;
                fdsAuctionDetails.HelpText = fdsAuctionDetails_HelpText;
                fdsAuctionDetails.Title = fdsAuctionDetails_HelpText;
                fdsAuctionDetails.Legend = fdsAuctionDetails_HelpText;
                // The sentence code is a separate key with a ScreenElementHelpText suffix, apart
                // from the element key passed to the constructor.
                fdsAuctionDetails.SentenceCode = "BusinessLine.Eauctions.EAuctionRequestEdit.fdsAuctionDetails.ScreenElementHelpText";
                // The field is assigned before the children are built because each child sets its
                // ParentElement from this field.
                this._fdsAuctionDetails = fdsAuctionDetails;
                this._fdsAuctionDetails.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The settings table goes in before the bidders grid options, so the collection
                // holds them in that order.
                this.InitializeAuctionSettingsTableElement();
                this._fdsAuctionDetails.ChildElements.Add(this._tblAuctionSettingsTable);
                this.InitializeBidersGridOptionsElement();
                this._fdsAuctionDetails.ChildElements.Add(this._fdsBidersGridOptions);
                // Registration comes after all children are attached, so the instance stored under
                // "AuctionDetails" is already fully populated.
                this.AddViewElementInstance("AuctionDetails", this._fdsAuctionDetails);
            }
        }
        
        public virtual void InitializeAuctionSettingsTableElement()
        {
            if ((this._tblAuctionSettingsTable == null))
            {
                // Unlike the field set, the table is constructed with null instead of an element
                // key and gets no help text or title.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblAuctionSettingsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                tblAuctionSettingsTable.Controller = this;
                tblAuctionSettingsTable.Id = "tblAuctionSettingsTable";
                tblAuctionSettingsTable.CssClass = "Form";
                tblAuctionSettingsTable.ParentElement = this._fdsAuctionDetails;
                this._tblAuctionSettingsTable = tblAuctionSettingsTable;
                // The child collection is created before any row initializer runs, because each
                // pair below adds directly to it.
                this._tblAuctionSettingsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Twenty rows follow, each built and then added in this fixed order; if a row's
                // field was set earlier, its initializer does nothing and the existing instance is
                // added as is.
                this.InitializeTitleReference_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trTitleReference_Container);
                this.InitializeRequestInformation_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trRequestInformation_Container);
                this.InitializeEauctionOwner_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trEauctionOwner_Container);
                this.InitializeMarketCode_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trMarketCode_Container);
                this.InitializeStartDatetime_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trStartDatetime_Container);
                this.InitializeEndDatetime_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trEndDatetime_Container);
                this.InitializeCurrency_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trCurrency_Container);
                this.InitializeAuctionType_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAuctionType_Container);
                this.InitializeAuctionVersion_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAuctionVersion_Container);
                this.InitializeProcedureType_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trProcedureType_Container);
                this.InitializeAllowAutomaticExtraTime_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowAutomaticExtraTime_Container);
                this.InitializeExtraTimeLastMinutesStartPeriod_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trExtraTimeLastMinutesStartPeriod_Container);
                this.InitializeExtraTimeInterval_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trExtraTimeInterval_Container);
                this.InitializeMaximumBidsInExtraTime_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trMaximumBidsInExtraTime_Container);
                this.InitializeAllowManualExtraTime_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowManualExtraTime_Container);
                this.InitializeActivateExtraTimeWinner_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trActivateExtraTimeWinner_Container);
                this.InitializeAllowPause_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowPause_Container);
                this.InitializeInitialValueDifferentPerBidder_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trInitialValueDifferentPerBidder_Container);
                this.InitializeTestAuction_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trTestAuction_Container);
                this.InitializeRequestTotalDecimalNumbe_ContainerElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trRequestTotalDecimalNumbe_Container);
                // Registered under "AuctionSettingsTable" only after all twenty rows are in the
                // collection.
                this.AddViewElementInstance("AuctionSettingsTable", this._tblAuctionSettingsTable);
            }
        }
        
        public virtual void InitializeTitleReference_ContainerElement()
        {
            if ((this._trTitleReference_Container == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trTitleReference_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                trTitleReference_Container.Controller = this;
                trTitleReference_Container.Id = "trTitleReference_Container";
                // A delegate is stored instead of a value, so the model is not read while this
                // method runs; each time the wrapper invokes it, the row's visibility follows the
                // current UniqueIdentifier.IsVisible of the loaded request.
                trTitleReference_Container.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    return this.Model.CurrentEAuctionRequest.Value.UniqueIdentifier.IsVisible;
                });
                // Links to the table through its field, which
                // InitializeAuctionSettingsTableElement assigns before calling this method.
                trTitleReference_Container.ParentElement = this._tblAuctionSettingsTable;
                this._trTitleReference_Container = trTitleReference_Container;
                // Rows use a Cells collection instead of ChildElements; the three cells are added
                // label, field, third in that order.
                this._trTitleReference_Container.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeTitleReference_ContainerCell1Element();
                this._trTitleReference_Container.Cells.Add(this._trTitleReference_ContainerTdCell1);
                this.InitializeTitleReference_ContainerCell2Element();
                this._trTitleReference_Container.Cells.Add(this._trTitleReference_ContainerTdCell2);
                this.InitializeTitleReference_ContainerCell3Element();
                this._trTitleReference_Container.Cells.Add(this._trTitleReference_ContainerTdCell3);
                this.AddViewElementInstance("TitleReference_Container", this._trTitleReference_Container);
            }
        }
        
        public virtual void InitializeTitleReference_ContainerCell1Element()
        {
            if ((this._trTitleReference_ContainerTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trTitleReference_ContainerTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                trTitleReference_ContainerTdCell1.Controller = this;
                trTitleReference_ContainerTdCell1.Id = "trTitleReference_Container_tdCell1";
                // The first cell holds the label and gets the "Label NoWrapText" classes, while
                // the second cell gets "Field".
                trTitleReference_ContainerTdCell1.CssClass = "Label NoWrapText";
                trTitleReference_ContainerTdCell1.ParentElement = this._trTitleReference_Container;
                this._trTitleReference_ContainerTdCell1 = trTitleReference_ContainerTdCell1;
                // Cells take ChildElements like the table and field set, unlike the row, which
                // uses Cells.
                this._trTitleReference_ContainerTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTitleReference_LabelElement();
                this._trTitleReference_ContainerTdCell1.ChildElements.Add(this._lblTitleReference_Label);
                this.AddViewElementInstance("TitleReference_ContainerCell1", this._trTitleReference_ContainerTdCell1);
            }
        }
        
        public virtual void InitializeTitleReference_LabelElement()
        {
            if ((this._lblTitleReference_Label == null))
            {
                // The {0} placeholder is filled from Values, as with composite formatting in
                // string.Format; with the single value ":" the text reads "Title/Reference:".
                StringFormatValueWrapper lblTitleReference_Label_HelpText = new StringFormatValueWrapper();
                lblTitleReference_Label_HelpText.FormatString = new StringValueWrapper("Title/Reference{0}");
                lblTitleReference_Label_HelpText.Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                {
                        new StringValueWrapper(":")});
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblTitleReference_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblTitleReference_Label");
                lblTitleReference_Label.Controller = this;
                lblTitleReference_Label.Id = "lblTitleReference_Label";
                lblTitleReference_Label.ParentElement = this._trTitleReference_ContainerTdCell1;
                // HelpText and Title share the one wrapper built above.
                lblTitleReference_Label.HelpText = lblTitleReference_Label_HelpText;
                lblTitleReference_Label.Title = lblTitleReference_Label_HelpText;
                // Text gets its own wrapper with the same format string and value, so it is a
                // separate instance from the HelpText/Title wrapper.
                lblTitleReference_Label.Text = new StringFormatValueWrapper();
                ((StringFormatValueWrapper)(lblTitleReference_Label.Text)).FormatString = new StringValueWrapper("Title/Reference{0}");
                ((StringFormatValueWrapper)(lblTitleReference_Label.Text)).Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                {
                        new StringValueWrapper(":")});
                // Names the id of the field element in the second cell, which is separate from
                // this label's own id.
                lblTitleReference_Label.AssociatedElementId = "txtTitleReference_Field";
                this._lblTitleReference_Label = lblTitleReference_Label;
                // Text was set to a StringFormatValueWrapper just above, so this block runs and
                // attaches the placeholder data.
                if ((this._lblTitleReference_Label.Text is StringFormatValueWrapper))
                {
                    // Holds one entry per placeholder value; here that is the single ":" for {0}.
                    System.Collections.Generic.List<object> lblTitleReference_LabelDataSentenceValuesPlaceHolders = new System.Collections.Generic.List<object>(new object[] {
                                new
                                {
                                    // The value comes from a literal string, not a sentence, so
                                    // the entry's code is empty; the value resolves to ":" because
                                    // a wrapper built from ":" reports HasValue.
                                    code = string.Empty,
                                    value = (new StringValueWrapper(":")).HasValue ? (new StringValueWrapper(":")).Value.ToString() : string.Empty
                                }});
                    // The list is serialized to JSON shaped like [{"code":"","value":":"}],
                    // encoded for use in an HTML attribute, and stored as data-sentencevalues on
                    // the label.
                    this._lblTitleReference_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblTitleReference_LabelDataSentenceValuesPlaceHolders);
                }
                // Registered after the attribute is set, so the stored label already carries
                // data-sentencevalues.
                this.AddViewElementInstance("TitleReference_Label", this._lblTitleReference_Label);
            }
        }
        
        /// <summary>
        /// Built the same way as the first cell, but it holds the input field instead of the label.
        /// </summary>
        public virtual void InitializeTitleReference_ContainerCell2Element()
        {
            if ((this._trTitleReference_ContainerTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trTitleReference_ContainerTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                trTitleReference_ContainerTdCell2.Controller = this;
                trTitleReference_ContainerTdCell2.Id = "trTitleReference_Container_tdCell2";
                // The "Field" class sets this cell apart from the label cell's "Label NoWrapText".
                trTitleReference_ContainerTdCell2.CssClass = "Field";
                trTitleReference_ContainerTdCell2.ParentElement = this._trTitleReference_Container;
                this._trTitleReference_ContainerTdCell2 = trTitleReference_ContainerTdCell2;
                this._trTitleReference_ContainerTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field element is built here with this cell as its parent, then added as the
                // cell's only child.
                this.InitializeTitleReference_FieldElement();
                this._trTitleReference_ContainerTdCell2.ChildElements.Add(this._txtTitleReference_Field);
                // Registered under "TitleReference_ContainerCell2" once its field child is
                // attached.
                this.AddViewElementInstance("TitleReference_ContainerCell2", this._trTitleReference_ContainerTdCell2);
            }
        }
    }
}
