/*
 * Lazily builds part of the view element tree for a supplier's annual purchasing plan edit page: a
 * clear-filters button that posts back over Ajax, and a "Planned Acquisitions" fieldset holding a
 * count header, a scrolling div with a one-row, one-cell table that contains a grid, and an export
 * div. Each initializer does nothing if its backing field is already set. Otherwise it creates the
 * element, points ParentElement at the current value of another field and, for containers, calls
 * each child initializer before adding the child's field. Because a container's field is assigned
 * before its children are built, each child's ParentElement refers to the container that was just
 * created.
 */
using System.Net.Http;
using System.Web.Http;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using ServicesContracts = Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.App.Models;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        #region Elements Initializers


        public virtual void InitializeCleanAcquisitionsFilterButtonElement()
        {
            // The null check makes repeat calls no-ops, so the element is not rebuilt and OnClick
            // receives its postback trigger only once.
            if (_btnCleanAcquisitionsFilterButton == null)
            {
                var textval = new StringValueWrapper("Clear Filters");
                _btnCleanAcquisitionsFilterButton = new MVCViewButton(@"BusinessLine.App.AnnualPurchasingPlanEditSupplier.btnCleanAcquisitionsFilterButton")
                {
                    Controller = this,
                    Id = "btnCleanAcquisitionsFilterButton",
                    CssClass = "btn btn-sm",
                    ParentElement = _tblSearchAcquisitionTableTrRow3TdCell3,
                    HelpText = textval,
                    Title = textval,
                    Text = textval,
                };
                // When the text is a format wrapper, each of its values becomes one entry with an
                // empty Description and an empty Value if that value is missing; for example,
                // values "5" and a missing value give [{"",5},{"",""}].
                if(_btnCleanAcquisitionsFilterButton.Text is StringFormatValueWrapper)
                {
                    var sentenceObj = new List<object>();
                    var  resultsText = (StringFormatValueWrapper)_btnCleanAcquisitionsFilterButton.Text;

                    foreach(var val in resultsText.Values)
                    {
                        sentenceObj.Add( new 
                                        { 
                                          Description = string.Empty,
                                          Value = val.HasValue?val.Value:string.Empty
                                        } ); 
                    }

                    // The entries are serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues, keeping the format arguments alongside the rendered
                    // element.
                    _btnCleanAcquisitionsFilterButton.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceObj);
                }

                // A click posts back to the CleanAcquisitionsFilter action on this controller's
                // area and controller over Ajax. The form is still submitted because
                // BypassFormSubmit is false, and it is blocked while the request runs.
                _btnCleanAcquisitionsFilterButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"CleanAcquisitionsFilter",
                    UseAjax = true,
                    BlockForm = true
                });

                // The list holds one key, which matches the postback action wired above, prefixed
                // with the page name.
                this.GetServiceActionConfiguration(new List<string>(){@"AnnualPurchasingPlanEditSupplier.CleanAcquisitionsFilter"}, _btnCleanAcquisitionsFilterButton);
            }
        }

        public virtual void InitializefdsPlannedAcquisitionsElement()
        {
            if (_fdsfdsPlannedAcquisitions == null)
            {
                var legendval = new StringValueWrapper(@"Planned Acquisitions");
                _fdsfdsPlannedAcquisitions = new MVCViewFieldSet(@"BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsPlannedAcquisitions")
                {
                    Controller = this,
                    Id = "fdsfdsPlannedAcquisitions",
                    ParentElement = _stpAcquisitions,
                    SentenceCode = @"BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsPlannedAcquisitions"
                };
                // Legend is assigned here after construction, so it is the only place the fieldset
                // caption is set.
                _fdsfdsPlannedAcquisitions.Legend = new StringValueWrapper(@"Planned Acquisitions");
           
                // Children are added to this new collection in call order: the header span, the
                // scrolling acquisitions div, then the export div.
                _fdsfdsPlannedAcquisitions.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer runs before the Add that follows it, so the field being
                // added has already been created; the child can also read
                // _fdsfdsPlannedAcquisitions, which is assigned above.
                InitializeGridAcquisitionsHeaderTitleSpanElement();
                _fdsfdsPlannedAcquisitions.ChildElements.Add(_spnGridAcquisitionsHeaderTitleSpan);

                InitializefdsPlannedAcquisitionsAcqOverSupplierElement();
                _fdsfdsPlannedAcquisitions.ChildElements.Add(_fdsfdsPlannedAcquisitionsDivAcqOverSupplier);

                InitializeDivExportAcqElement();
                _fdsfdsPlannedAcquisitions.ChildElements.Add(_divDivExportAcq);
            }
        }

        public virtual void InitializeGridAcquisitionsHeaderTitleSpanElement()
        {
            if (_spnGridAcquisitionsHeaderTitleSpan == null)
            {
                // The format has a single placeholder filled from the model's current count; if
                // the count wrapper holds "12", the text reads "Planned acquisitions (12)".
                var legendval = new StringFormatValueWrapper()
                     { 
                        FormatString  =  new StringValueWrapper(@"Planned acquisitions ({0})"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{Model.PlanedAcquisitionCurrentCount})
                     };
                _spnGridAcquisitionsHeaderTitleSpan = new MVCViewSpan(@"BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcquisitionsHeaderTitleSpan")
                {
                    Controller = this,
                    Id = "spnGridAcquisitionsHeaderTitleSpan",
                    ParentElement = _fdsfdsPlannedAcquisitions,
                    HelpText = legendval,
                    Title = legendval,
                    Text   = new StringFormatValueWrapper(){
                        FormatString =  new StringValueWrapper(@"Planned acquisitions ({0})"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{Model.PlanedAcquisitionCurrentCount})
                     }
                };

                if(_spnGridAcquisitionsHeaderTitleSpan.Text is StringFormatValueWrapper)
                {
                    // There is one entry for the single placeholder. Its Value is the count's
                    // string form, or an empty string when the count has no value.
                    var sentenceObj = new List<object>(){new 
                                        { 
                                          Description = string.Empty,
                                          Value = Model.PlanedAcquisitionCurrentCount.HasValue?Model.PlanedAcquisitionCurrentCount.Value.ToString():string.Empty
                                        } };

                    _spnGridAcquisitionsHeaderTitleSpan.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceObj);
                }

            }
        }

        public virtual void InitializefdsPlannedAcquisitionsAcqOverSupplierElement()
        {
            if (_fdsfdsPlannedAcquisitionsDivAcqOverSupplier == null)
            {
                _fdsfdsPlannedAcquisitionsDivAcqOverSupplier = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsfdsPlannedAcquisitions_divAcqOverSupplier",
                    ParentElement = _fdsfdsPlannedAcquisitions
                };
                // The inline overflow:auto style on this div makes contents wider or taller than
                // the div scroll inside it.
                _fdsfdsPlannedAcquisitionsDivAcqOverSupplier.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:auto;");
           
                _fdsfdsPlannedAcquisitionsDivAcqOverSupplier.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAcqGridSupplierElement();
                _fdsfdsPlannedAcquisitionsDivAcqOverSupplier.ChildElements.Add(_tblAcqGridSupplier);
            }
        }

        public virtual void InitializeAcqGridSupplierElement()
        {
            if (_tblAcqGridSupplier == null)
            {
                _tblAcqGridSupplier = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblAcqGridSupplier",
                    ParentElement = _fdsfdsPlannedAcquisitionsDivAcqOverSupplier
                };
                // The fixed table layout takes column widths from the table's width instead of
                // from cell contents, which lets the grid inside fill 100% of the scrolling div
                // without growing it.
                _tblAcqGridSupplier.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 100%; height:100%; table-layout:fixed");
           
                _tblAcqGridSupplier.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAcqGridSupplierrow1Element();
                _tblAcqGridSupplier.ChildElements.Add(_tblAcqGridSupplierTrrow1);
            }
        }

        public virtual void InitializeAcqGridSupplierrow1Element()
        {
            if (_tblAcqGridSupplierTrrow1 == null)
            {
                _tblAcqGridSupplierTrrow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblAcqGridSupplier_trrow1",
                    ParentElement = _tblAcqGridSupplier
                };
           
                // Table rows keep their cells in a Cells collection, not in ChildElements, so the
                // cell is added there.
                _tblAcqGridSupplierTrrow1.Cells = new MVCViewTableCellCollection();

                InitializeAcqGridSupplierrow1cell1Element();
                _tblAcqGridSupplierTrrow1.Cells.Add(_tblAcqGridSupplierTrrow1Tdcell1);
            }
        }

        public virtual void InitializeAcqGridSupplierrow1cell1Element()
        {
            if (_tblAcqGridSupplierTrrow1Tdcell1 == null)
            {
                _tblAcqGridSupplierTrrow1Tdcell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblAcqGridSupplier_trrow1_tdcell1",
                    ParentElement = _tblAcqGridSupplierTrrow1
                };
                // overflow:auto on the cell lets the grid scroll inside the cell instead of
                // widening the fixed-layout table.
                _tblAcqGridSupplierTrrow1Tdcell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto;");
           
                _tblAcqGridSupplierTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The grid becomes the only child of this cell. It is the innermost element of the
                // chain fieldset, div, table, row, cell, grid, and its ParentElement can be the
                // cell because the cell field is assigned above.
                InitializeTempAcqGridElement();
                _tblAcqGridSupplierTrrow1Tdcell1.ChildElements.Add(_grdTempAcqGrid);
            }
        }
        #endregion //Elements Initializers
    }
}
