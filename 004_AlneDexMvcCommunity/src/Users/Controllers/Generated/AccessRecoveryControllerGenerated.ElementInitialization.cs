/*
 * Builds, on first use, the tree of view elements for the access recovery page. One branch is a
 * certificate div holding a two-row table: the first row shows an information image beside an
 * explanatory span, and the second holds a login link that redirects to another controller. The
 * other branch is the security-question option div. Each Initialize method creates its element
 * only while the backing field is null and sets its controller, id and parent. It then calls the
 * initializer of each child before adding that child, so calling the top initializer fills the
 * whole subtree in order.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Dtos;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.Translator.Services.Contracts.Requests;
using Fenlalio.Receiver.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Base controller implementation for MVC with support for elements and model binding.
    /// </summary>
    public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AccessRecoveryModel>
    {
        // Controller Structure:
        //   UseCertificateDIV ([Control] [Not Localized])
        //      UseCertificateDIV_tblUCTable ([Control] [Not Localized])
        //         UseCertificateDIV_tblUCTable_trCerRow1 ([Control] [Not Localized])
        //            UseCertificateDIV_tblUCTable_trCerRow1_tdC1 ([Control] [Not Localized])
        //               UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable ([Control] [Not Localized])
        //                  UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow ([Control] [Not Localized])
        //                     UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow_tdC1 ([Control] [Not Localized])
        //                        imgUCITImgP2Gen ([Image]) (GEN) [[Localized]]
        //                     UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow_tdC2 ([Control] [Not Localized])
        //                        spnInOrderToRecoverYourPasswordUsGen ([Span]) (GEN) [[Localized]]
        //         UseCertificateDIV_tblUCTable_trCerRow2 ([Control] [Not Localized])
        //            UseCertificateDIV_tblUCTable_trCerRow2_tdC1 ([Control] [Not Localized])
        //               lnkLoginLink ([Link]) (GEN) [[Localized]] {ViewElementLinkToAction triggers} 
        //
        //   tblMainContent ([Control] [Not Localized])
        //      tblMainContent_trR1 ([Control] [Not Localized])
        //         tblMainContent_trR1_tdC1 ([Control] [Not Localized])
        //            tblMainContent_trR1_tdC1_divSecurityQuestionOption ([Control] [Not Localized])
        //               spnRecoverPasswordUsingYourAccounGen ([Span]) (GEN) [Shwn::ShowSecurityQuestionRecoveryOption] [[Localized]]

        #region Element Initialization

        /// <summary>
        /// Initializes the UseCertificateDIV.
        /// </summary>
        /// <remarks>
        /// Div with information about to go to recover account page.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVElement()
        {
            // The null check makes repeated calls harmless: a second call keeps the element and
            // its children as they are. Because the method is virtual, a subclass can also assign
            // the field first and so skip this default construction.
            if (this._divUseCertificateDIV == null)
            {
                this._divUseCertificateDIV = new MVCViewDiv();
                this._divUseCertificateDIV.Controller = this;
                this._divUseCertificateDIV.Id = "divUseCertificateDIV";
                // The visibility is wrapped in a delegate, so the model flag is read each time
                // IsVisible is evaluated, not once here. A model change made after initialization
                // still shows or hides the div.
                this._divUseCertificateDIV.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ShowCertificateDIV.Value.Value);
                // The parent field is read at this moment. If the main content cell has not been
                // set yet, this div's ParentElement stays null, because the reference is not
                // refreshed later.
                this._divUseCertificateDIV.ParentElement = this._tblMainContentTrR1TdC1;
                // The collection must exist before the child initializer below runs, because its
                // result is added to this collection straight after.
                this._divUseCertificateDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The child is built only after this div's field, id and parent are set, so the
                // child can take this div as its ParentElement.
                this.InitializeUseCertificateDIVUCTableElement();
                
                // The child was created by the call above, or already existed, so the field added
                // here is never the one left null by a skipped branch.
                this._divUseCertificateDIV.ChildElements.Add(this._divUseCertificateDIVTblUCTable);
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable.
        /// </summary>
        /// <remarks>
        /// Use Certificate Table.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableElement()
        {
            // Same lazy pattern as the div above. Because this method is also public, calling it
            // on its own before the div exists leaves the table with a null ParentElement.
            if (this._divUseCertificateDIVTblUCTable == null)
            {
                this._divUseCertificateDIVTblUCTable = new MVCViewTable();
                this._divUseCertificateDIVTblUCTable.Controller = this;
                this._divUseCertificateDIVTblUCTable.Id = "divUseCertificateDIV_tblUCTable";
                // The CSS class string is passed through unchanged; the table's look comes from a
                // stylesheet this code does not define.
                this._divUseCertificateDIVTblUCTable.CssClass = "Form";
                this._divUseCertificateDIVTblUCTable.ParentElement = this._divUseCertificateDIV;
                this._divUseCertificateDIVTblUCTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The rows are initialized and added one after the other, so ChildElements keeps
                // them in the order row 1 and then row 2.
                this.InitializeUseCertificateDIVUCTableCerRow1Element();
                
                this._divUseCertificateDIVTblUCTable.ChildElements.Add(this._divUseCertificateDIVTblUCTableTrCerRow1);
            
                // The second row is added after the first, which places the login link row below
                // the information row.
                this.InitializeUseCertificateDIVUCTableCerRow2Element();
                
                this._divUseCertificateDIVTblUCTable.ChildElements.Add(this._divUseCertificateDIVTblUCTableTrCerRow2);
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow1.
        /// </summary>
        /// <remarks>
        /// Information Label Row.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow1Element()
        {
            // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection, not
            // in ChildElements, so cell initializers are paired with Cells.Add rather than
            // ChildElements.Add.
            if (this._divUseCertificateDIVTblUCTableTrCerRow1 == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow1 = new MVCViewTableRow();
                this._divUseCertificateDIVTblUCTableTrCerRow1.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow1.Id = "divUseCertificateDIV_tblUCTable_trCerRow1";
                this._divUseCertificateDIVTblUCTableTrCerRow1.ParentElement = this._divUseCertificateDIVTblUCTable;
                // The collection is created before the single cell is initialized, so the
                // Cells.Add below always has a target.
                this._divUseCertificateDIVTblUCTableTrCerRow1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeUseCertificateDIVUCTableCerRow1C1Element();
                
                this._divUseCertificateDIVTblUCTableTrCerRow1.Cells.Add(this._divUseCertificateDIVTblUCTableTrCerRow1TdC1);
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow1_tdC1.
        /// </summary>
        /// <remarks>
        /// Information Label Cell.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow1C1Element()
        {
            // The cell holds a nested information table rather than plain content, which gives the
            // message image and text their own table inside the outer form table.
            if (this._divUseCertificateDIVTblUCTableTrCerRow1TdC1 == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1 = new MVCViewTableCell();
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1.Id = "divUseCertificateDIV_tblUCTable_trCerRow1_tdC1";
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow1;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Initializing the nested table here sets its parent to this cell, which must
                // already be stored in its field.
                this.InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableElement();
                
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1.ChildElements.Add(this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable);
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable.
        /// </summary>
        /// <remarks>
        /// Information Table.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableElement()
        {
            // The nested table gets the "DIVMessage" class, while the outer table uses "Form". The
            // two are separate elements with separate styling.
            if (this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable = new MVCViewTable();
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable.Id = "divUseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable";
                // Only the class name is set here; no inline style is applied.
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable.CssClass = "DIVMessage";
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow1TdC1;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableInfoRowElement();
                
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable.ChildElements.Add(this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow);
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow.
        /// </summary>
        /// <remarks>
        /// Information Row.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableInfoRowElement()
        {
            // This row has two cells, the image cell and the text cell, each built and added in
            // turn.
            if (this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow = new MVCViewTableRow();
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow.Id = "divUseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow";
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow.Cells = new MVCViewTableCellCollection();
                
                // The first cell is added before the second, which puts the image to the left of,
                // or before, the text in the row's cell order.
                this.InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableInfoRowC1Element();
                
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow.Cells.Add(this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1);
            
                // The second cell holds the explanatory span. Its initializer runs only after the
                // first cell is stored.
                this.InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableInfoRowC2Element();
                
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow.Cells.Add(this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2);
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow_tdC1.
        /// </summary>
        /// <remarks>
        /// Column with image.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableInfoRowC1Element()
        {
            // This cell's only child is the information image. The "DIVMessageImage" class lets
            // that cell be styled apart from the text cell.
            if (this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1 == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1 = new MVCViewTableCell();
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1.Id = "divUseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow_tdC1";
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1.CssClass = "DIVMessageImage";
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The image initializer reads this cell's field for its parent, so this cell must
                // be assigned before the call, as it is above.
                this.InitializeUCITImgP2GenElement();
                
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1.ChildElements.Add(this._imgUCITImgP2Gen);
            }
        }
        
        /// <summary>
        /// Initializes the UCITImgP2Gen.
        /// </summary>
        public virtual void InitializeUCITImgP2GenElement()
        {
            if (this._imgUCITImgP2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title below, so both point to the
                // same object.
                var stringValue1 = new StringValueWrapper("Information");
                // The string passed to the constructor follows the
                // "Community.Users.AccessRecovery." prefix plus element name pattern also used by
                // the span and the link. The structure comment marks these elements as localized.
                this._imgUCITImgP2Gen = new MVCViewImage("Community.Users.AccessRecovery.imgUCITImgP2GenAlt");
                this._imgUCITImgP2Gen.Controller = this;
                this._imgUCITImgP2Gen.Id = "imgUCITImgP2Gen";
                // Alt gets its own wrapper with the same text, not the shared one, so Alt and
                // Title are separate objects even though their text matches.
                this._imgUCITImgP2Gen.Alt = new StringValueWrapper("Information");
                this._imgUCITImgP2Gen.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1;
                this._imgUCITImgP2Gen.HelpText = stringValue1;
                this._imgUCITImgP2Gen.Title = stringValue1;
                // The image path is relative and uses a backslash separator. GenerateContentUrl
                // turns it into the URL stored as Source, and that URL is computed once, at
                // initialization.
                this._imgUCITImgP2Gen.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (52).png"));
            }
        }
        
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow_tdC2.
        /// </summary>
        /// <remarks>
        /// Information column.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow1C1UCInfoTableInfoRowC2Element()
        {
            // The text cell gets no CSS class, unlike the image cell beside it, and holds only the
            // explanatory span.
            if (this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2 == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2 = new MVCViewTableCell();
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2.Id = "divUseCertificateDIV_tblUCTable_trCerRow1_tdC1_tblUCInfoTable_trInfoRow_tdC2";
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow;
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The span is created here with this cell as its parent. It is added to
                // ChildElements only after the call returns.
                this.InitializeInOrderToRecoverYourPasswordUsGenElement();
                
                this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2.ChildElements.Add(this._spnInOrderToRecoverYourPasswordUsGen);
            }
        }
        
        /// <summary>
        /// Initializes the InOrderToRecoverYourPasswordUsGen.
        /// </summary>
        public virtual void InitializeInOrderToRecoverYourPasswordUsGenElement()
        {
            if (this._spnInOrderToRecoverYourPasswordUsGen == null)
            {
                // This single wrapper becomes HelpText, Title and Text alike, so all three show
                // the same sentence.
                var stringValue1 = new StringValueWrapper("In order to recover your password using an Authentication certificates to your account, you just need to login into the platform and change the desired password in your User Accesses area. Depending on the type of certificate (if security PIN protection) it is possible that you might not be able to recover by this way.");
                // The constructor argument follows the same key pattern as the image and the link,
                // with the element id appended to the page prefix.
                this._spnInOrderToRecoverYourPasswordUsGen = new MVCViewSpan("Community.Users.AccessRecovery.spnInOrderToRecoverYourPasswordUsGen");
                this._spnInOrderToRecoverYourPasswordUsGen.Controller = this;
                this._spnInOrderToRecoverYourPasswordUsGen.Id = "spnInOrderToRecoverYourPasswordUsGen";
                this._spnInOrderToRecoverYourPasswordUsGen.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2;
                this._spnInOrderToRecoverYourPasswordUsGen.HelpText = stringValue1;
                this._spnInOrderToRecoverYourPasswordUsGen.Title = stringValue1;
                this._spnInOrderToRecoverYourPasswordUsGen.Text = stringValue1;
			

                // The type check decides whether format parameters exist. When Text is only a
                // plain StringValueWrapper with no format values, no data-sentencevalues attribute
                // is written.
                if (this._spnInOrderToRecoverYourPasswordUsGen.Text is StringFormatValueWrapper)
                {
                    // Each format parameter becomes one object with an empty Key and the
                    // parameter's value. The list keeps the order of the wrapper's Values.
                    var sentenceValues1 = new List<object>();
                    
                    var stringFormatValue1 = this._spnInOrderToRecoverYourPasswordUsGen.Text as StringFormatValueWrapper;
                    foreach (var stringParameterValue in stringFormatValue1.Values)
                    {
                        // A parameter without a value is written as an empty string rather than
                        // skipped, so the list keeps one entry per placeholder. For example,
                        // values "a" and one with no value give
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        sentenceValues1.Add(new { Key = "", Value = stringParameterValue.HasValue ? stringParameterValue.Value : "" });
                    }
                    // The list is serialized by the library's JSON helper for use as an HTML
                    // attribute value and stored under "data-sentencevalues". A second write to
                    // the same key would replace it.
                    this._spnInOrderToRecoverYourPasswordUsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
                }
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow2.
        /// </summary>
        /// <remarks>
        /// Recover Row.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow2Element()
        {
            // The second row of the certificate table holds a single cell with the login link,
            // built with the same lazy pattern as the first row.
            if (this._divUseCertificateDIVTblUCTableTrCerRow2 == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow2 = new MVCViewTableRow();
                this._divUseCertificateDIVTblUCTableTrCerRow2.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow2.Id = "divUseCertificateDIV_tblUCTable_trCerRow2";
                this._divUseCertificateDIVTblUCTableTrCerRow2.ParentElement = this._divUseCertificateDIVTblUCTable;
                this._divUseCertificateDIVTblUCTableTrCerRow2.Cells = new MVCViewTableCellCollection();
                
                this.InitializeUseCertificateDIVUCTableCerRow2C1Element();
                
                // Once this cell is in Cells, the table has its two rows complete.
                this._divUseCertificateDIVTblUCTableTrCerRow2.Cells.Add(this._divUseCertificateDIVTblUCTableTrCerRow2TdC1);
            }
        }
        
        /// <summary>
        /// Initializes the UseCertificateDIV_tblUCTable_trCerRow2_tdC1.
        /// </summary>
        /// <remarks>
        /// Login link column.
        /// </remarks>
        public virtual void InitializeUseCertificateDIVUCTableCerRow2C1Element()
        {
            // This cell exists only to hold the login link. Its ChildElements collection is
            // created before the link is initialized.
            if (this._divUseCertificateDIVTblUCTableTrCerRow2TdC1 == null)
            {
                this._divUseCertificateDIVTblUCTableTrCerRow2TdC1 = new MVCViewTableCell();
                this._divUseCertificateDIVTblUCTableTrCerRow2TdC1.Controller = this;
                this._divUseCertificateDIVTblUCTableTrCerRow2TdC1.Id = "divUseCertificateDIV_tblUCTable_trCerRow2_tdC1";
                this._divUseCertificateDIVTblUCTableTrCerRow2TdC1.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow2;
                this._divUseCertificateDIVTblUCTableTrCerRow2TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The link initializer sets this cell as the link's parent and registers the click
                // trigger.
                this.InitializeLoginLinkElement();
                
                this._divUseCertificateDIVTblUCTableTrCerRow2TdC1.ChildElements.Add(this._lnkLoginLink);
            }
        }
        
        /// <summary>
        /// Initializes the LoginLink.
        /// </summary>
        public virtual void InitializeLoginLinkElement()
        {
            // The link is built once, and its trigger and service configuration are attached only
            // inside this branch. Calling the method again does not add a second OnClick trigger.
            if (this._lnkLoginLink == null)
            {
                // As with the span, one wrapper is shared by HelpText, Title and Text.
                var stringValue1 = new StringValueWrapper("Click here to Login and go to your user settings.");
                this._lnkLoginLink = new MVCViewLink("Community.Users.AccessRecovery.lnkLoginLink");
                this._lnkLoginLink.Controller = this;
                this._lnkLoginLink.Id = "lnkLoginLink";
                this._lnkLoginLink.ParentElement = this._divUseCertificateDIVTblUCTableTrCerRow2TdC1;
                this._lnkLoginLink.HelpText = stringValue1;
                this._lnkLoginLink.Title = stringValue1;
                this._lnkLoginLink.Text = stringValue1;
			
                // The delegate always returns false, so the link opens in the same window whenever
                // the value is read.
                this._lnkLoginLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                // Same parameter handling as the span: data-sentencevalues is written only when
                // Text is a StringFormatValueWrapper, with missing values written as empty
                // strings.
                if (this._lnkLoginLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues1 = new List<object>();
                    
                    var stringFormatValue1 = this._lnkLoginLink.Text as StringFormatValueWrapper;
                    foreach (var stringParameterValue in stringFormatValue1.Values)
                    {
                        sentenceValues1.Add(new { Key = "", Value = stringParameterValue.HasValue ? stringParameterValue.Value : "" });
                    }
                    this._lnkLoginLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
                }
                

                // On click, the trigger redirects to the Index action of UserAccessManagement in
                // this controller's AREA_NAME, with release name "Marketplace". The two arguments
                // pass the current URL and page name along.
                this._lnkLoginLink.OnClick.Add(
				    new MVCViewElementRedirectToActionTrigger()
				    {
				        Controller = this,
					    AreaName = AREA_NAME,
					    ControllerName = "UserAccessManagement",
					    ActionName = "Index",
					    ReleaseName = "Marketplace",
					    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						    new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
						    new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
            			}),
					}
				);
               	
                // The key "UserAccessManagement.Index" is the trigger's controller name and action
                // name joined by a dot. It is passed together with the link to the base class's
                // configuration method.
                this.GetServiceActionConfiguration(new string[] {"UserAccessManagement.Index"}, this._lnkLoginLink);
            }
        }
        
        /// <summary>
        /// Initializes the tblMainContent_trR1_tdC1_divSecurityQuestionOption.
        /// </summary>
        /// <remarks>
        /// Div with security question recovery option.
        /// </remarks>
        public virtual void InitializeMainContentR1C1SecurityQuestionOptionElement()
        {
            // This div sits in the main content cell and shows the security-question option. It is
            // built with the same lazy pattern as the certificate div.
            if (this._tblMainContentTrR1TdC1DivSecurityQuestionOption == null)
            {
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption = new MVCViewDiv();
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption.Controller = this;
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption.Id = "tblMainContent_trR1_tdC1_divSecurityQuestionOption";
                // The div is styled as "WidgetHeaderLabel", so its span shows as a header-style
                // label.
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption.CssClass = "WidgetHeaderLabel";
                // As with the certificate div, visibility is read through a delegate from
                // ShowSecurityQuestionRecoveryOption each time it is evaluated.
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ShowSecurityQuestionRecoveryOption.Value.Value);
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption.ParentElement = this._tblMainContentTrR1TdC1;
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The span's initializer is not part of the methods shown here. Its field must be
                // set by this call before the Add below, or a null child would be added.
                this.InitializeRecoverPasswordUsingYourAccounGenElement();
                
                // The span is this div's only child, and it is added after the div's fields are
                // all set.
                this._tblMainContentTrR1TdC1DivSecurityQuestionOption.ChildElements.Add(this._spnRecoverPasswordUsingYourAccounGen);
            }
        }
        #endregion
    }
}
