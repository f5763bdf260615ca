/*
 * Builds, on first use, the "add language" row of the localization options table, and records each
 * built element with AddViewElementInstance. The row holds three cells: a label cell, a cell with
 * a language dropdown, and a cell with the add-language button. Each Initialize method follows the
 * same pattern. It returns at once if its backing field is already set. Otherwise it creates the
 * element with Controller, Id and ParentElement, calls the child's Initialize method, adds the
 * child field to its collection, and registers itself last. A child reads its parent's field for
 * ParentElement, so parents are always created before the child initializers run.
 */
#pragma warning disable 1591
#region << Warning: Do not modify generated code or add class members outside the user code region! >>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {

using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.WindowManagement;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.IO;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

    /// <summary>
    /// Base controller for the 'BuyerDossierEditSecondStep' controller.
    /// <br />
    /// <br />Controller for the -&gt; /Tendering/BuyerDossierEditSecondStep/ &lt;- URL.
    ///</summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel> {

        /// <summary>
        /// Generated method which initializes view element LocalizationOptionsLocalizationOptionsTableRowAddLanguage.
        /// </summary>
        /// <remarks>Do not modify the code in this method! Do not use this method elsewhere, just override it to add user code!</remarks>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageElement() {
            // The null check makes the call idempotent: a second call neither rebuilds the row nor
            // registers it again.
            if ((_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage == null)) {
                // ParentElement reads the table field at this moment, so the table must be
                // initialized first or the row's parent link stays null.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                            // Visibility is evaluated lazily each time the delegate runs and
                            // mirrors the IsVisible flag of the selected language's Code node.
                            // SelectedLanguageRefData.Value and its Code must be non-null whenever
                            // it is evaluated.
                            return this.Model.SelectedLanguageRefData.Value.Code.IsVisible;
                        }),
                        ParentElement = this._fdsLocalizationOptionsTblLocalizationOptionsTable
                    };
                // A new collection is assigned before any Add. The cells end up in the order
                // label, select, button.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell field is read only after its initializer returns, so the call must
                // come before the matching Add or a null would be added.
                InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell1Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1);
                InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell2Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2);
                InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell3Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3);
                // Registration comes after the three cells, so the cells and their children are
                // registered before the row itself.
                this.AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguage", this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage);
            }
        }

        /// <summary>
        /// Generated method which initializes view element LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell1.
        /// </summary>
        /// <remarks>Do not modify the code in this method! Do not use this method elsewhere, just override it to add user code!</remarks>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell1Element() {
            if ((_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1 == null)) {
                // This cell gets the "Label" CSS class and is parented to the row field created
                // above.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage
                    };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement reads this cell's field, which was assigned just
                // above, so the link is set.
                InitializeLanguagesInWichProjectsOrRequeGenElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1.ChildElements.Add(_lblLanguagesInWichProjectsOrRequeGen);
                this.AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell1", this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1);
            }
        }
        
        /// <summary>
        /// Generated method which initializes view element LanguagesInWichProjectsOrRequeGen.
        /// </summary>
        /// <remarks>Do not modify the code in this method! Do not use this method elsewhere, just override it to add user code!</remarks>
        public virtual void InitializeLanguagesInWichProjectsOrRequeGenElement() {
            if ((_lblLanguagesInWichProjectsOrRequeGen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper lblLanguagesInWichProjectsOrRequeGenText = new StringValueWrapper("Languages in wich projects or Requests to participate may be drawn to");
                // The constructor key here is the same string later stored as the select node's
                // SentenceCode. AssociatedElementId matches the select's Id,
                // "selLocalizationSelect".
                _lblLanguagesInWichProjectsOrRequeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditSecondStep.lblLanguagesInWichProjectsOrRequeGen") {
                        Controller = this,
                        Id = "lblLanguagesInWichProjectsOrRequeGen",
                        ParentElement = this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1,
                        HelpText = lblLanguagesInWichProjectsOrRequeGenText,
                        Title = lblLanguagesInWichProjectsOrRequeGenText,
                        Text = lblLanguagesInWichProjectsOrRequeGenText,
                        AssociatedElementId = "selLocalizationSelect"
                    };
                // This branch runs only when the label's Text object is a
                // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is written.
                if (((_lblLanguagesInWichProjectsOrRequeGen.Text is StringFormatValueWrapper) 
                            == true)) {
                    List<object> fmtValue = new List<object>();
                    StringFormatValueWrapper fmtWrap = (_lblLanguagesInWichProjectsOrRequeGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an anonymous object with an empty ElementId, and
                    // its value is replaced by an empty string when it has none. For example,
                    // values "A" and an unset one give
                    // [{ElementId:"",Value:"A"},{ElementId:"",Value:""}].
                    foreach (IValueWrapper<string> curItem in fmtWrap.Values) {
                        fmtValue.Add(new {
                                ElementId = string.Empty, 
                                Value = (curItem.HasValue ? curItem.Value : string.Empty)});
                    }
                    // The list is serialized with the HTML-attribute variant of the JSON helper
                    // because the result is placed in an element attribute.
                    this._lblLanguagesInWichProjectsOrRequeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(fmtValue);
                }
                this.AddViewElementInstance("LanguagesInWichProjectsOrRequeGen", this._lblLanguagesInWichProjectsOrRequeGen);
            }
        }

        /// <summary>
        /// Generated method which initializes view element LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell2.
        /// </summary>
        /// <remarks>Do not modify the code in this method! Do not use this method elsewhere, just override it to add user code!</remarks>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell2Element() {
            // Same lazy pattern as the first cell; this cell uses the "Field" CSS class and holds
            // the dropdown.
            if ((_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2 == null)) {
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage
                    };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The select is built before it is added, so the Add below receives a non-null
                // instance.
                InitializeLocalizationSelectElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2.ChildElements.Add(_selLocalizationSelect);
                this.AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell2", this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2);
            }
        }
        
        /// <summary>
        /// Generated method which initializes view element LocalizationSelect.
        /// </summary>
        /// <remarks>Do not modify the code in this method! Do not use this method elsewhere, just override it to add user code!</remarks>
        public virtual void InitializeLocalizationSelectElement() {
            if ((_selLocalizationSelect == null)) {
                // A single wrapper is shared by HelpText and Title.
                StringValueWrapper selLocalizationSelectHelpText = new StringValueWrapper("");
                _selLocalizationSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditSecondStep.selLocalizationSelect") {
                        Controller = this,
                        Id = "selLocalizationSelect",
                        Name = "selLocalizationSelect",
                        ValueNode = delegate() {
                            // The select binds to the Code node of the selected language, reached
                            // through a cast to LanguageRefDataModelGenerated, and the delegate is
                            // re-evaluated whenever the value is read.
                            return ((LanguageRefDataModelGenerated)(this.Model.SelectedLanguageRefData.Value)).Code;
                        },
                        ParentElement = this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2,
                        HelpText = selLocalizationSelectHelpText,
                        Title = selLocalizationSelectHelpText,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
                        ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<LanguageRefDataModelValueNode, LanguageRefDataModel>(
                        this.Model.GetLanguagesRefDataList(), 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<LanguageRefDataModelValueNode, LanguageRefDataModel>(
                        delegate(LanguageRefDataModelValueNode item)
                        {
                            // Each option shows the item's Description and uses its Code node as
                            // value. It is Selected only when the selected language's Code has a
                            // value equal to the item's Code.Value. For example, with selected
                            // "de" and items "en" and "de", only the "de" option is selected.
                            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
                                    Text = new StringValueWrapper(((LanguageRefDataModelGenerated)(item.Value)).Description.Value), 
                                    Value = (((LanguageRefDataModelGenerated)(item.Value)).Code), 
                                    Selected = (this.Model.SelectedLanguageRefData.Value.Code.HasValue && this.Model.SelectedLanguageRefData.Value.Code.Value.Equals(((LanguageRefDataModelGenerated)(item.Value)).Code.Value))
                                };
                        }))
                    };
                // This reads the label field, which is set only if cell 1 was initialized first,
                // as the row initializer does. If this method is called on its own earlier,
                // AssociatedLabel stays null.
                this._selLocalizationSelect.AssociatedLabel = this._lblLanguagesInWichProjectsOrRequeGen;
                // The conditions are checked left to right and stop at the first false one. A
                // NodeId is attached only when a selected language exists, its Code is not null
                // and the Code is enabled; otherwise the Code node's NodeId is left untouched.
                if ((this.Model.SelectedLanguageRefData.HasValue 
                            && (!object.ReferenceEquals(((LanguageRefDataModelGenerated)(this.Model.SelectedLanguageRefData.Value)).Code, null) 
                            && ((LanguageRefDataModelGenerated)(this.Model.SelectedLanguageRefData.Value)).Code.IsEnabled))) {
                    // The node identifier ties the Code node to the select's Name, to the same
                    // label text the label shows and to the label's sentence key.
                    MVCViewElementNodeIdentifier selLocalizationSelectNodeId = new MVCViewElementNodeIdentifier(((LanguageRefDataModelGenerated)(this.Model.SelectedLanguageRefData.Value)).Code);
                    selLocalizationSelectNodeId.Name = "selLocalizationSelect";
                    selLocalizationSelectNodeId.Label = new StringValueWrapper("Languages in wich projects or Requests to participate may be drawn to");
                    selLocalizationSelectNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditSecondStep.lblLanguagesInWichProjectsOrRequeGen");
                    ((LanguageRefDataModelGenerated)(this.Model.SelectedLanguageRefData.Value)).Code.NodeId = selLocalizationSelectNodeId;
                }
                // The select is registered even when no NodeId was attached above.
                this.AddViewElementInstance("LocalizationSelect", this._selLocalizationSelect);
            }
        }

        /// <summary>
        /// Generated method which initializes view element LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell3.
        /// </summary>
        /// <remarks>Do not modify the code in this method! Do not use this method elsewhere, just override it to add user code!</remarks>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell3Element() {
            if ((_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3 == null)) {
                // This cell holds the add-language button, even though its CSS class is
                // "Validation".
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage_tdCell3",
                        CssClass = "Validation",
                        ParentElement = this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage
                    };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button's initializer runs before _btnAddLanguageGen is read for the Add,
                // following the same order rule as the other cells.
                InitializeAddLanguageGenElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3.ChildElements.Add(_btnAddLanguageGen);
                // This cell is registered last among the three cells, just before the row
                // registers itself.
                this.AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell3", this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3);
            }
        }
    }
}
#endregion
#pragma warning restore 1591
