/*
 * Lazily builds the view elements for the year row of the general-info table on the annual
 * purchasing plan edit view: the year label, the field cell with the year select, the validation
 * cell, and a second row whose single cell holds a spacer span. Each initializer creates its
 * element only while its backing field is null, links it to a parent through a field that another
 * initializer sets, and registers it with AddViewElementInstance under a key. Container
 * initializers assign their own field first and then call the child initializers, so each child
 * reads that container as its parent. The select is bound to
 * Model.CurrentAnnualPurchasingPlan.Value.Year and posts back to VerifyExistsYear when it changes.
 */
#pragma warning disable 1591,1573,429,168

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    
    //Add common libraries that are necessary
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
    using Fenlalio.CommonLibrary.MvcLib.ModelSerialization;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.Translator.Services.Contracts;
    
    // For business actions implementation in services
    
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.App;
    using AlneDex.Mvc.Marketplace.App.Models.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Common.Resources;
    using Fenlalio.CommonLibrary.Common.Security;
    
    
    /// <summary>
    /// Generated version of view AnnualPurchasingPlanEdit
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Create instance for label YearLabel
        /// </summary>
        public virtual void InitializeYearLabelElement()
        {
            // The null guard runs the body only on the first call, so repeated calls keep the
            // first label and never register it again.
            if (_lblYearLabel == null)
            {
                // One wrapper is shared by Text, HelpText and Title, so the label text, tooltip
                // and help text all read "Year: ".
                var helpTextAndTitle = new StringValueWrapper("Year: ");
                var fromOld_lblYearLabel = this;
                // ParentElement takes the value the row-0 first-cell field holds at this moment;
                // if that cell has not been initialized yet, the label gets a null parent.
                _lblYearLabel = 
                    new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblYearLabel")
                        {
                            Controller = this,
                            Id = "lblYearLabel",
                            Text = helpTextAndTitle,
                            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1,
                            HelpText = helpTextAndTitle,
                            Title = helpTextAndTitle,
                        };
                // This branch runs only when Text holds a StringFormatValueWrapper. For each
                // wrapped value it records a pair with an empty key and the value, or an empty
                // string when there is none. For values ["x", none] the list is
                // [{key:"",value:"x"},{key:"",value:""}], which is then serialized into the
                // data-sentencevalues HTML attribute.
                if (_lblYearLabel.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValuesList = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _lblYearLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        tempSentenceValuesList.Add(
                            new
                            {
                                key = string.Empty,
                                value = wrapper.HasValue ? wrapper.Value : string.Empty,
                            });
                    }
                    
                    _lblYearLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValuesList); 
                    
                }                
                // The registration key "YearLabel" differs from the element Id "lblYearLabel", so
                // lookups through the registry must use the key.
                AddViewElementInstance("YearLabel", _lblYearLabel);                  
            }
        }
        
        /// <summary>
        /// Create instance for FdsGeneralInfo_tblGeneralInfoTable_trRow0_tdCell2
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0Cell2Element()
        {
            // The cell is created once. Its parent is the row-0 field as it stands now, so the row
            // should be initialized before its cells.
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2 == null)
            {
                var fromOld_fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2 = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2 = 
                    new MVCViewTableCell(null) 
                        {
                            Controller = this,
                            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0_tdCell2",
                            CssClass = @"Field",
                            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0
                        };
                // The child collection must exist before Add is called below. The field was
                // already assigned above, so the select created next takes this cell as its
                // ParentElement.
                _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the select was created earlier by a direct call, its guard skips creation and
                // it keeps whatever parent it got then, which may be null.
                InitializeYearComboElement();
                // The select is added only after its initializer has run, so the field is non-null
                // here.
                _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2.ChildElements.Add(_selYearCombo);
                AddViewElementInstance("GeneralInfoGeneralInfoTableRow0Cell2", _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2);                
            }
        }
        
        /// <summary>
        /// Create instance for selYearCombo
        /// </summary>
        public virtual void InitializeYearComboElement()
        {
            // The select and its trigger are created once. Later calls do not add a second
            // OnChange trigger.
            if (_selYearCombo == null)
            {
                // The help text and title are empty, so the select shows no tooltip text.
                var helpTextAndTitle = new StringValueWrapper("");
                var fromOld_selYearCombo = this;
                // ValueNode is a lambda, so it reads the current Year node whenever it is
                // evaluated. IsEnabled is computed once, here. It reads
                // Model.CurrentAnnualPurchasingPlan.Value.Year without the checks used further
                // down, so the model must already hold a plan with a Year node at this point. The
                // select is enabled only when Year is enabled and the user is not in administrator
                // mode: enabled Year plus admin mode gives a disabled select. Options come from
                // Model.YearsList, one per entry, with the same value as text and value. With Year
                // 5 and a list of [4, 5, 6], only the 5 option is selected; with no Year value,
                // none are.
                _selYearCombo = 
                    new MVCViewSelect("BusinessLine.App.AnnualPurchasingPlanEdit.selYearCombo")
                        {
                            Controller = this,
                            Id = "selYearCombo",
                            Name = "selYearCombo",
                            ValueNode = () => Model.CurrentAnnualPurchasingPlan.Value.Year,                            
                            IsEnabled = Model.CurrentAnnualPurchasingPlan.Value.Year.IsEnabled && !UserContext.CurrentUserContext.InAnAdministratorMode.Equals(true),
                            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2,
                            HelpText = helpTextAndTitle,
                            Title = helpTextAndTitle,
                            LoadMSDropdownScript = false,
                                DropDownOrientation = MVCViewEnumDropDownOrientation.InitialDefault,
                            ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Int32ValueNode, int?>(
                                    Model.YearsList,
                                    (itemYearCombo) =>
                                        new MVCViewOption(null)
                                        {
                                            Text = itemYearCombo,
                                            Value = itemYearCombo,
                                            Selected = Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Year.Value.Equals(itemYearCombo.Value)
                                        }
                                 ),
                        };

                    // A change in the selection posts to the VerifyExistsYear action of this area
                    // and controller through Ajax. The form is blocked while the call runs and
                    // BypassFormSubmit is false.
                    _selYearCombo.OnChange.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "VerifyExistsYear",
                            UseAjax = true,
                            BlockForm = true,
                    });
                    
                    // The node identifier is attached only when the plan has a value, Year is
                    // non-null and Year is enabled. A disabled year node gets no NodeId.
                    if (
                        Model.CurrentAnnualPurchasingPlan.HasValue && 
                        Model.CurrentAnnualPurchasingPlan.Value.Year != null && 
                        Model.CurrentAnnualPurchasingPlan.Value.Year.IsEnabled)
                    {
                        // The identifier wraps the Year node and takes the select's Name
                        // "selYearCombo", which ties the model node to this select by name.
                        MVCViewElementNodeIdentifier elementNodeIdn = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.Year);
                        elementNodeIdn.Name = _selYearCombo.Name;
                        Model.CurrentAnnualPurchasingPlan.Value.Year.NodeId = elementNodeIdn;
                    }
                                                        
                    // The action key matches the VerifyExistsYear postback wired above, and the
                    // select is passed in as the element to configure.
                    GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.VerifyExistsYear" }, _selYearCombo);
                // The select is registered under "YearCombo" only after its trigger and node
                // identifier are set.
                AddViewElementInstance("YearCombo", _selYearCombo);                      
            }
        }
        
        /// <summary>
        /// Create instance for FdsGeneralInfo_tblGeneralInfoTable_trRow0_tdCell3
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0Cell3Element()
        {
            // The validation cell gets the "Validation" CSS class, unlike the "Field" class of the
            // select's cell. It is registered with no child elements.
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell3 == null)
            {
                var fromOld_fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell3 = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell3 = 
                    new MVCViewTableCell(null) 
                        {
                            Controller = this,
                            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0_tdCell3",
                            CssClass = @"Validation",
                            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0
                        };
                AddViewElementInstance("GeneralInfoGeneralInfoTableRow0Cell3", _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell3);                
            }
        }

        /// <summary>
        /// Create instance for FdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearElement()
        {
            // The row is created once. Its parent is the table field as it stands at this moment.
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear == null)
            {
                var fromOld_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear = 
                    new MVCViewTableRow(null) 
                        {
                            Controller = this,
                            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear",
                            IsVisible = 
                                new DelegateValueWrapper<bool?>(
                                    () =>
                                        {
                                            // The delegate runs each time visibility is read, so
                                            // the row shows or hides with the current model rather
                                            // than the state at creation. The && chain stops at
                                            // the first false test, so BaseState is read only when
                                            // the plan and its value are present. The row is
                                            // visible only when BaseState's value is not the
                                            // default of AppStateDataContract.
                                            return Model.CurrentAnnualPurchasingPlan != null &&
                                                   Model.CurrentAnnualPurchasingPlan.HasValue &&
                                                   Model.CurrentAnnualPurchasingPlan.Value != null &&
                                                   !Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value.Equals(
                                                       default(AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract));                               
                                        }
                                   ),
                            ParentElement = _fdsGeneralInfoTblGeneralInfoTable
                        };
                // The cell collection must exist before the first cell is added. The cell
                // initialized next reads this row as its parent because the field is already
                // assigned.
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear.Cells = new MVCViewTableCellCollection();
                InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1);
                AddViewElementInstance("GeneralInfoGeneralInfoTableRow0BrYear", _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear);                
            }
        }
        
        /// <summary>
        /// Create instance for FdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1Element()
        {
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 == null)
            {
                var fromOld_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 = 
                    new MVCViewTableCell(null) 
                        {
                            Controller = this,
                            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1",
                            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear
                        };
                // A span of three columns lets the single cell stretch across the width of the
                // three cells of row 0: label, field and validation.
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ColumnSpan = new IntValueWrapper(3);
                // The children go in as the span first and then the break element, in the order of
                // the Add calls below.
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1SpanBrYearElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear);
                InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1brYearElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear);
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ColumnSpan = new IntValueWrapper(3);
                AddViewElementInstance("GeneralInfoGeneralInfoTableRow0BrYearCell1", _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1);                
            }
        }
        
        /// <summary>
        /// Create instance for FdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_spnSpanBrYear
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1SpanBrYearElement()
        {
            // The span is created once, with the first cell of the break row as its parent.
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear == null)
            {
                // A single space serves as the text, help text and title, so the span is not
                // empty.
                var helpTextAndTitle = new StringValueWrapper(" ");
                var fromOld_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear = 
                    new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_spnSpanBrYear")
                        {
                            Controller = this,
                            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_spnSpanBrYear",
                            Text = helpTextAndTitle,
                            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1,
                            HelpText = helpTextAndTitle,
                            Title = helpTextAndTitle,
                        };
                // This applies the same data-sentencevalues serialization as for the year label,
                // here to the span's Text, and only when that Text holds a
                // StringFormatValueWrapper.
                if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValuesList = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        tempSentenceValuesList.Add(
                            new
                            {
                                key = string.Empty,
                                value = wrapper.HasValue ? wrapper.Value : string.Empty,
                            });
                    }
                    
                    _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValuesList); 
                    
                }                
                // The span is registered under its own key, separate from the cell that contains
                // it.
                AddViewElementInstance("GeneralInfoGeneralInfoTableRow0BrYearCell1SpanBrYear", _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear);                  
            }
        }
    }
}
#pragma warning restore 1591
