/*
 * Builds, on demand, the foreign-countries part of the template edit view's element tree. It
 * starts with a three-column cell under row 0 of the foreign-countries table, which holds a div
 * and a "Form" table. That table's rows include a checkbox bound to the template's all-countries
 * flag with its label, and Add/Remove Country buttons. Each Initialize method builds its element
 * only while its backing field is null, assigns that field first, then calls its children's
 * initializers and adds their fields to its ChildElements or Cells. Children read the parent's
 * field for ParentElement when they are created, so calling a child initializer before its parent
 * leaves that child with a null parent. Because each method returns early once its field is set, a
 * later call neither rebuilds nor re-parents elements that already exist.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Infrastructure;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Client;
    using AlneDex.Mvc.Community.Administrativedocuments;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        #region Generated Initialize Elements Methods
        /// <summary>
        /// Reads row 0's field for ParentElement when the cell is created, so that row must be
        /// built first or the cell is created with a null parent.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Cell1Element()
        {
            if (this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1 == null)
            {
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1 = 
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet_tblForeignCountriesTable_trRow0_tdCell1",
                        ParentElement = this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0,
                        ColumnSpan = new IntValueWrapper(3),
                    };
                // The collection must exist before the Add below; the field is already assigned,
                // so InitializeFCD2Element can take this cell as its parent.
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFCD2Element();
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1.ChildElements.Add(this._divFCD2);
                this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        
        /// <summary>
        /// Wraps the inner form table in a div parented to the three-column cell; repeated calls
        /// return without change once _divFCD2 is set.
        /// </summary>
        public virtual void InitializeFCD2Element()
        {
            if (this._divFCD2 == null)
            {
                this._divFCD2 = 
                    new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "divFCD2",
                        ParentElement = this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1,
                    };
                this._divFCD2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFCD2FCT2Element();
                this._divFCD2.ChildElements.Add(this._divFCD2TblFCT2);
            }
        }
        
        /// <summary>
        /// The table gets CssClass "Form"; its rows are built and added in the order R1, R2, R3,
        /// which is the order they sit in ChildElements.
        /// </summary>
        public virtual void InitializeFCD2FCT2Element()
        {
            if (this._divFCD2TblFCT2 == null)
            {
                this._divFCD2TblFCT2 = 
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "divFCD2_tblFCT2",
                        CssClass = "Form",
                        ParentElement = this._divFCD2,
                    };
                this._divFCD2TblFCT2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFCD2FCT2FCT2R1Element();
                this._divFCD2TblFCT2.ChildElements.Add(this._divFCD2TblFCT2TrFCT2R1);
                this.InitializeFCD2FCT2FCT2R2Element();
                this._divFCD2TblFCT2.ChildElements.Add(this._divFCD2TblFCT2TrFCT2R2);
                this.InitializeFCD2FCT2FCT2R3Element();
                this._divFCD2TblFCT2.ChildElements.Add(this._divFCD2TblFCT2TrFCT2R3);
            }
        }
        
        /// <summary>
        /// Rows keep their cells in a dedicated Cells collection rather than ChildElements, so
        /// cells are added there.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R1Element()
        {
            if (this._divFCD2TblFCT2TrFCT2R1 == null)
            {
                this._divFCD2TblFCT2TrFCT2R1 = 
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "divFCD2_tblFCT2_trFCT2R1",
                        ParentElement = this._divFCD2TblFCT2,
                    };
                this._divFCD2TblFCT2TrFCT2R1.Cells = new MVCViewTableCellCollection();
                this.InitializeFCD2FCT2FCT2R1FCT2C1Element();
                this._divFCD2TblFCT2TrFCT2R1.Cells.Add(this._divFCD2TblFCT2TrFCT2R1TdFCT2C1);
            }
        }
        
        /// <summary>
        /// The checkbox is added before its label, so the collection holds the two elements in that
        /// order.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R1FCT2C1Element()
        {
            if (this._divFCD2TblFCT2TrFCT2R1TdFCT2C1 == null)
            {
                this._divFCD2TblFCT2TrFCT2R1TdFCT2C1 = 
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "divFCD2_tblFCT2_trFCT2R1_tdFCT2C1",
                        ParentElement = this._divFCD2TblFCT2TrFCT2R1,
                    };
                this._divFCD2TblFCT2TrFCT2R1TdFCT2C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUseInAllForeignElement();
                this._divFCD2TblFCT2TrFCT2R1TdFCT2C1.ChildElements.Add(this._chkUseInAllForeign);
                this.InitializeUseInAllForeignLabelElement();
                this._divFCD2TblFCT2TrFCT2R1TdFCT2C1.ChildElements.Add(this._lblUseInAllForeignLabel);
            }
        }
        
        public virtual void InitializeUseInAllForeignElement()
        {
            if (this._chkUseInAllForeign == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both carry the same empty
                // text.
                StringValueWrapper __modelWrapper = new StringValueWrapper("");
                
                // ValueNode is a lambda, so the template's AllCountries node is read each time the
                // element asks for its value, not while it is being built here.
                this._chkUseInAllForeign = 
                    new MVCViewCheckBox("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.chkUseInAllForeign")
                    {
                        Controller = this,
                        Id = "chkUseInAllForeign",
                        Name = "chkUseInAllForeign",
                        
                        ValueNode = () => { return this.Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries; },
                        ParentElement = this._divFCD2TblFCT2TrFCT2R1TdFCT2C1, 
                        HelpText = __modelWrapper, 
                        Title = __modelWrapper, 
                    };
                // The checks run left to right and stop at the first failure, so a missing
                // template, a null AllCountries or a disabled field each skips the tagging and
                // leaves NodeId as it was.
                if (this.Model.CurrentAdministrativeDocumentTemplate.HasValue &&
                    this.Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries != null &&
                    this.Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.IsEnabled)
                {
                    // Tags the model field with an identifier named "chkUseInAllForeign", the same
                    // as the checkbox's Name, tying the model node to this form field.
                    MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries);
                    __nodeId.Name = "chkUseInAllForeign";
                    this.Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.NodeId = __nodeId;
                }
            }
        }
        
        public virtual void InitializeUseInAllForeignLabelElement()
        {
            if (this._lblUseInAllForeignLabel == null)
            {
                // One wrapper supplies HelpText, Title and Text, so all three show the same fixed
                // sentence.
                StringValueWrapper __modelWrapper = new StringValueWrapper("This document is used in all foreign countries");
                
                this._lblUseInAllForeignLabel = 
                    new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.lblUseInAllForeignLabel")
                    {
                        Controller = this,
                        Id = "lblUseInAllForeignLabel",
                        ParentElement = this._divFCD2TblFCT2TrFCT2R1TdFCT2C1, 
                        HelpText = __modelWrapper, 
                        Title = __modelWrapper, 
                        Text = __modelWrapper, 
                    };
                // The block runs only if Text holds a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is set.
                if (this._lblUseInAllForeignLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper __sentenceValues = this._lblUseInAllForeignLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key; a value without
                    // HasValue contributes an empty string, so the list keeps one entry per value
                    // in order.
                    foreach (IValueWrapper<string> value in __sentenceValues.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // For example, values "A" and one unset value serialize as
                    // [{Key:"",Value:"A"},{Key:"",Value:""}] into the attribute.
                    this._lblUseInAllForeignLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// The second row holds a single cell with the add and remove buttons.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R2Element()
        {
            if (this._divFCD2TblFCT2TrFCT2R2 == null)
            {
                this._divFCD2TblFCT2TrFCT2R2 = 
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "divFCD2_tblFCT2_trFCT2R2",
                        ParentElement = this._divFCD2TblFCT2,
                    };
                this._divFCD2TblFCT2TrFCT2R2.Cells = new MVCViewTableCellCollection();
                this.InitializeFCD2FCT2FCT2R2FCT2C2Element();
                this._divFCD2TblFCT2TrFCT2R2.Cells.Add(this._divFCD2TblFCT2TrFCT2R2TdFCT2C2);
            }
        }
        
        /// <summary>
        /// Add Country goes in before Remove Country, which fixes their order within the cell.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R2FCT2C2Element()
        {
            if (this._divFCD2TblFCT2TrFCT2R2TdFCT2C2 == null)
            {
                this._divFCD2TblFCT2TrFCT2R2TdFCT2C2 = 
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "divFCD2_tblFCT2_trFCT2R2_tdFCT2C2",
                        ParentElement = this._divFCD2TblFCT2TrFCT2R2,
                    };
                this._divFCD2TblFCT2TrFCT2R2TdFCT2C2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddCountryElement();
                this._divFCD2TblFCT2TrFCT2R2TdFCT2C2.ChildElements.Add(this._btnAddCountry);
                this.InitializeRemoveCountryElement();
                this._divFCD2TblFCT2TrFCT2R2TdFCT2C2.ChildElements.Add(this._btnRemoveCountry);
            }
        }
        
        /// <summary>
        /// The button's HelpText, Title and Text share one "Add Country" wrapper; the click trigger
        /// is attached only on the first build, since later calls skip the whole block.
        /// </summary>
        public virtual void InitializeAddCountryElement()
        {
            if (this._btnAddCountry == null)
            {
                StringValueWrapper __modelWrapper = new StringValueWrapper("Add Country");
                
                this._btnAddCountry = 
                    new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnAddCountry")
                    {
                        Controller = this,
                        Id = "btnAddCountry",
                        ParentElement = this._divFCD2TblFCT2TrFCT2R2TdFCT2C2, 
                        HelpText = __modelWrapper, 
                        Title = __modelWrapper, 
                        Text = __modelWrapper, 
                    };
                // Same sentence-value handling as the label: only a StringFormatValueWrapper Text
                // yields the data-sentencevalues attribute, one empty-keyed entry per value.
                if (this._btnAddCountry.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper __sentenceValues = this._btnAddCountry.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in __sentenceValues.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnAddCountry.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking opens a modal dialog with id "AddCountrymodal" showing the "Add" action
                // of AddCountrySupportViewSupport in this controller's area. The dialog shows a
                // title, scrolls its iframe but not itself, and ignores Esc.
                this._btnAddCountry.OnClick.Add(
                    new MVCViewElementOpenNewModalSupportViewTrigger()
                    {
                        ModalDialogId = "AddCountrymodal",
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "AddCountrySupportViewSupport",
                        ActionName = "Add",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                            new MVCViewArgument()
                            {
                                // The dossier argument is taken from _selAdministrativeDossier
                                // through a lambda, so the element is looked up when the argument
                                // is evaluated, and that field need not exist yet when this button
                                // is built.
                                Name = "administrativeDossier",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => { return this._selAdministrativeDossier; },
                                },
                            },
                        }),
                    });
            }
        }
        #endregion
    }
}
