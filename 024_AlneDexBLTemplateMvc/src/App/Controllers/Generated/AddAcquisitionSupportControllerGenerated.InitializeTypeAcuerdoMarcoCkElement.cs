/*
 * Lazily builds part of a form's view-element tree: a checkbox with its caption span in row 5,
 * cell 2, an empty validation cell 3 in row 5, and a procedure-type row with its label cell and
 * field cell. Each Initialize method creates its element only while its backing field is null, so
 * calling it again does nothing. Each method sets ParentElement from a container field, and
 * registers the element under a string key with AddViewElementInstance. ParentElement takes
 * whatever the parent field holds at that moment, so containers must be created before their
 * children. The row method builds itself first, then calls its cell methods in order and appends
 * each resulting field to its Cells collection.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Base Class
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Creates the checkbox bound to the plan's SeleccionAbreviadaAcuerdoMarco node, which
        /// posts back when clicked.
        /// </summary>
        public virtual void InitializeTypeAcuerdoMarcoCkElement()
        {
            if (_chkTypeAcuerdoMarcoCk == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show the
                // same text.
                var __tooltipsAndTitles = new StringValueWrapper("");
                _chkTypeAcuerdoMarcoCk = new MVCViewCheckBox("BusinessLine.App.AddAcquisition.chkTypeAcuerdoMarcoCk")
                    {
                        Controller = this,
						Id = "chkTypeAcuerdoMarcoCk",
                        Name="chkTypeAcuerdoMarcoCk",
                        ValueNode = () => { return this.Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco; },
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2,
                        HelpText = __tooltipsAndTitles,
                        Title = __tooltipsAndTitles,
                        OnClick =
                        {
                            new MVCViewElementPostBackTrigger()
                            {
                                // Clicking sends an Ajax post to the TypeAcuerdoMarcoChanged
                                // action of this controller and area. The form data is submitted
                                // because BypassFormSubmit is false, and the form is blocked while
                                // the request runs.
                                AreaName = AreaName,
                                ControllerName = ControllerName,
                                BypassFormSubmit = false,
                                ActionName = "TypeAcuerdoMarcoChanged",
                                UseAjax = true,
                                BlockForm = true
                            }
                        }
                    };
                    // The conditions short-circuit left to right, so the node is only reached when
                    // the plan has a value and the node exists. A disabled node keeps whatever
                    // NodeId it already had.
                    if(this.Model.CurrentAnnualPurchasingPlanA.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco != null && this.Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.IsEnabled)
                    {
                        // Links the model node back to the checkbox by giving it an identifier
                        // named after the checkbox.
                        var __nodeIdentifiertemp = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco);
                        __nodeIdentifiertemp.Name = "chkTypeAcuerdoMarcoCk";
                        this.Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.NodeId = __nodeIdentifiertemp;
                    }
                // Passes the TypeAcuerdoMarcoChanged service action key together with the checkbox
                // just built.
                this.GetServiceActionConfiguration(new[]{ "AddAcquisitionSupport.TypeAcuerdoMarcoChanged" }, _chkTypeAcuerdoMarcoCk);
                
                // The registration key drops the "chk" prefix, so it differs from the element's
                // Id.
                this.AddViewElementInstance("TypeAcuerdoMarcoCk", this._chkTypeAcuerdoMarcoCk);
            }
        }

        public virtual void InitializeTypeAcuerdoMarcoSpanElement()
        {
            if (_spnTypeAcuerdoMarcoSpan == null)
            {
                // A single wrapper with fixed caption text serves as help text, title and visible
                // text of the span.
                var __tooltipsAndTitles = new StringValueWrapper("Selección abreviada - acuerdo marco");
				

                _spnTypeAcuerdoMarcoSpan = new MVCViewSpan("BusinessLine.App.AddAcquisition.spnTypeAcuerdoMarcoSpan")
                {
                    Controller = this,
					Id = "spnTypeAcuerdoMarcoSpan", 
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2,
                    HelpText = __tooltipsAndTitles,
                    Title = __tooltipsAndTitles,
					Text = __tooltipsAndTitles
                };
		        // This branch runs only when Text is a StringFormatValueWrapper. Each value
		        // becomes an entry with an empty Type, and a missing value becomes an empty
		        // string. For example, values "a" and none give
		        // [{Type:"",Value:"a"},{Type:"",Value:""}].
		        if(_spnTypeAcuerdoMarcoSpan.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __formattedStringElementValue = _spnTypeAcuerdoMarcoSpan.Text as StringFormatValueWrapper;
                    foreach (var __value in __formattedStringElementValue.Values)
                    {
                        __sentenceValues.Add(new {Type = string.Empty, Value = __value.HasValue ? __value.Value : string.Empty});
                    }
                    // The list is serialized into a data-sentencevalues HTML attribute on the
                    // span.
                    _spnTypeAcuerdoMarcoSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                this.AddViewElementInstance("TypeAcuerdoMarcoSpan", this._spnTypeAcuerdoMarcoSpan);
            }
        }

        /// <summary>
        /// Creates cell 3 of row 5 with the Validation CSS class. It gets no child elements here.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell3Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5
                };
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3);
            }

        }

        /// <summary>
        /// Builds the procedure-type row under the general table, together with its three cells.
        /// </summary>
        public virtual void InitializeProcedureTypeRowElement()
        {
            if (_trProcedureTypeRow == null)
            {
                _trProcedureTypeRow = new MVCViewTableRow(null)
                {
                    Controller = this,
					Id = "trProcedureTypeRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.IsVisible && this.Model.EnableProcedureType.Value.Value; }),
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
                    
                };
                
                // The row field is already assigned at this point, so each cell method below picks
                // it up as its ParentElement. Cells are added in the order 1, 2, 3.
                _trProcedureTypeRow.Cells = new MVCViewTableCellCollection();

                InitializeProcedureTypeRowCell1Element();
				_trProcedureTypeRow.Cells.Add(_trProcedureTypeRowTdCell1);

                InitializeProcedureTypeRowCell2Element();
				_trProcedureTypeRow.Cells.Add(_trProcedureTypeRowTdCell2);

                InitializeProcedureTypeRowCell3Element();
				_trProcedureTypeRow.Cells.Add(_trProcedureTypeRowTdCell3);

                this.AddViewElementInstance("ProcedureTypeRow", this._trProcedureTypeRow);
            }

        }

        /// <summary>
        /// The label cell of the procedure-type row, with the Label CSS class.
        /// </summary>
        public virtual void InitializeProcedureTypeRowCell1Element()
        {
            if (_trProcedureTypeRowTdCell1 == null)
            {
                _trProcedureTypeRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "trProcedureTypeRow_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = this._trProcedureTypeRow
                };

                // The collection must exist before the label is added. The label method reads this
                // cell field as its own parent.
                _trProcedureTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProcedureTypeLabelElement();
				_trProcedureTypeRowTdCell1.ChildElements.Add(_lblProcedureTypeLabel);
                
                this.AddViewElementInstance("ProcedureTypeRowCell1", this._trProcedureTypeRowTdCell1);
            }

        }

        public virtual void InitializeProcedureTypeLabelElement()
        {
            if (_lblProcedureTypeLabel == null)
            {
                // The label text is an empty plain wrapper.
                _lblProcedureTypeLabel = new MVCViewLabel(null)
                {
                    Controller = this,
					Id = "lblProcedureTypeLabel",
					Text = new StringValueWrapper(""), 
                    ParentElement = this._trProcedureTypeRowTdCell1
                    
                };
                
		        // Same sentence-values serialization as the span above, applied to the label.
		        if(_lblProcedureTypeLabel.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __formattedStringElementValue = _lblProcedureTypeLabel.Text as StringFormatValueWrapper;
                    foreach (var __value in __formattedStringElementValue.Values)
                    {
                        __sentenceValues.Add(new {Type = string.Empty, Value = __value.HasValue ? __value.Value : string.Empty});
                    }
                    _lblProcedureTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                this.AddViewElementInstance("ProcedureTypeLabel", this._lblProcedureTypeLabel);
            }

        }

        /// <summary>
        /// The field cell of the procedure-type row, with the Field CSS class, which holds the type
        /// combo.
        /// </summary>
        public virtual void InitializeProcedureTypeRowCell2Element()
        {
            if (_trProcedureTypeRowTdCell2 == null)
            {
                _trProcedureTypeRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "trProcedureTypeRow_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = this._trProcedureTypeRow
                };

                _trProcedureTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must leave _selTypeCombo set before the next line adds it to the
                // cell's children.
                InitializeTypeComboElement();
				_trProcedureTypeRowTdCell2.ChildElements.Add(_selTypeCombo);
                
                // Registered only after its child is attached, so the stored instance already
                // holds the combo.
                this.AddViewElementInstance("ProcedureTypeRowCell2", this._trProcedureTypeRowTdCell2);
            }
        }
    }
    #endregion
}
