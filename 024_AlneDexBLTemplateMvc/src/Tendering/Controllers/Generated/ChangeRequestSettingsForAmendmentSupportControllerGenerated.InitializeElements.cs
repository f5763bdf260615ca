/*
 * Builds, on first request, the view elements for one part of an amendment settings form: a
 * checkbox bound to the current amendment's UsePriceListValues node, a validation cell in that
 * checkbox's row, and the third row of the price boundaries table with its label and field cells.
 * Each Initialize method builds its element only while its backing field is null and then
 * registers it through AddViewElementInstance under a key. Container methods call their children's
 * initializers and then add the resulting fields, so every child exists before it is attached.
 * Children link upward through ParentElement, which copies the parent field's value at
 * construction time, so a parent must be built before its children.
 */
#region Usings
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Versioning;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Values;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Resources;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;


#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Initialize elements

        #region Fields
        /// <summary>
        /// Initializes <see cref='_chkUsePriceListValues' />.
        /// </summary>
        public virtual void InitializeUsePriceListValuesElement()
        {
                // This guard makes repeated calls do nothing, so the checkbox is built, given its
                // click trigger and registered only once per controller instance.
                if (_chkUsePriceListValues == null)
                {
                    // The same wrapper instance is shared by HelpText and Title, so both always
                    // hold the same value.
                    var stringValueWrapper = new StringValueWrapper("");
                    // ValueNode is a lambda, so Model.CurrentAmendment.Value is read each time the
                    // node is evaluated, not when the checkbox is constructed.
                    _chkUsePriceListValues = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkUsePriceListValues")
                    {
                            Controller = this,
                            Id = "chkUsePriceListValues",
                            Name = "chkUsePriceListValues",
                            ValueNode = () => Model.CurrentAmendment.Value.UsePriceListValues,
                            HelpText = stringValueWrapper,
                            Title = stringValueWrapper  };
                    // Clicking the checkbox calls OnUsePriceListValuesChanged on this area and
                    // controller through an Ajax GET and blocks the form until the call returns.
                    // The Element lambda returns the field at evaluation time, so the argument
                    // reads the checkbox's current form value and URI-encodes it.
                    _chkUsePriceListValues.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "OnUsePriceListValuesChanged",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument() 
                            {
                                // ASP.NET MVC binds action parameters by name, so this must match
                                // the parameter name of the OnUsePriceListValuesChanged action.
                                Name = "usePriceListValues",
                                Value = new MVCViewFormElementArgumentValue() { Element = () => _chkUsePriceListValues, AddEncodeUri = true}
                            }
                        })
                    });
                    
                    // The node gets an identifier only when an amendment is present, its
                    // UsePriceListValues node is not null and that node is enabled. Otherwise
                    // NodeId is left as it is. The identifier name matches the checkbox Id.
                    if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.UsePriceListValues != null && this.Model.CurrentAmendment.Value.UsePriceListValues.IsEnabled)
                        this.Model.CurrentAmendment.Value.UsePriceListValues.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.UsePriceListValues) { Name = "chkUsePriceListValues" };
                    // The ViewData key is the same string as the element's Id and Name.
                    ViewData["chkUsePriceListValues"] = _chkUsePriceListValues;
                    
                    // The action key is the same OnUsePriceListValuesChanged action that the click
                    // trigger calls, qualified with the ChangeRequestSettingsForAmendmentSupport
                    // prefix.
                    GetServiceActionConfiguration(new[]{"ChangeRequestSettingsForAmendmentSupport.OnUsePriceListValuesChanged"}, _chkUsePriceListValues);
                    
                    // The registry key drops the chk prefix used in the Id, so lookups must use
                    // "UsePriceListValues" and not the element Id.
                    AddViewElementInstance("UsePriceListValues", _chkUsePriceListValues);
                }
        }
        #endregion

        #region Containers
        /// <summary>
        /// Initializes <see cref='_trUsePriceListValuesRowTdCell3' />.
        /// </summary>
        public virtual void InitializeUsePriceListValuesRowCell3Element()
        {
                if (_trUsePriceListValuesRowTdCell3 == null)
                {
                    // This cell has no child elements. Its ParentElement takes whatever
                    // _trUsePriceListValuesRow holds at this moment, which is null if the row has
                    // not been built yet.
                    _trUsePriceListValuesRowTdCell3 = new MVCViewTableCell(null)
                    {
                            Controller = this,
                            Id = "trUsePriceListValuesRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trUsePriceListValuesRow  };
                    
                    AddViewElementInstance("UsePriceListValuesRowCell3", _trUsePriceListValuesRowTdCell3);
                }
        }
        /// <summary>
        /// Initializes <see cref='_fdsPriceBoundariesTblPriceBoundariesTrRow3' />.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow3Element()
        {
                if (_fdsPriceBoundariesTblPriceBoundariesTrRow3 == null)
                {
                    // IsVisible is a delegate, so the row shows or hides according to the
                    // DefineMinimumPrice node's visibility each time it is evaluated. The row
                    // itself is assigned before its cells are initialized, so each cell's
                    // ParentElement points to this row and not to null.
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3 = new MVCViewTableRow(null)
                    {
                            Controller = this,
                            Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3",
                            IsVisible = new DelegateValueWrapper<bool?>(() => (bool?) Model.CurrentAmendment.Value.DefineMinimumPrice.IsVisible),
                            ParentElement = _fdsPriceBoundariesTblPriceBoundaries  };
                    // A new collection is created here, and the order of the Add calls below sets
                    // the cell order: label, field, then the third cell.
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells = new MVCViewTableCellCollection();
                    #region PriceBoundariesPriceBoundariesRow3 cell '1'
                    // If this cell was built earlier, the initializer returns at once and the
                    // existing instance is added. Either way, the Add on the next line depends on
                    // the field that the initializer set.
                    InitializePriceBoundariesPriceBoundariesRow3Cell1Element();
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1);
                    #endregion
                    #region PriceBoundariesPriceBoundariesRow3 cell '2'
                    InitializePriceBoundariesPriceBoundariesRow3Cell2Element();
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2);
                    #endregion
                    #region PriceBoundariesPriceBoundariesRow3 cell '3'
                    InitializePriceBoundariesPriceBoundariesRow3Cell3Element();
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3.Cells.Add(_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3);
                    #endregion
                    // The row is registered only after all three cells have been attached.
                    AddViewElementInstance("PriceBoundariesPriceBoundariesRow3", _fdsPriceBoundariesTblPriceBoundariesTrRow3);
                }
        }
        /// <summary>
        /// Initializes <see cref='_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1' />.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow3Cell1Element()
        {
                if (_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1 == null)
                {
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1 = new MVCViewTableCell(null)
                    {
                            Controller = this,
                            Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3_tdCell1",
                            CssClass = "Label",
                            ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3  };
                        // The collection must exist before the label is added to it below.
                        _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The label is initialized after this cell's field has been assigned, so the
                    // label's ParentElement refers to this cell.
                    InitializeDefineMinimumPriceGenElement();
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1.ChildElements.Add(_lblDefineMinimumPriceGen);
                    
                    AddViewElementInstance("PriceBoundariesPriceBoundariesRow3Cell1", _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1);
                }
        }
        /// <summary>
        /// Initializes <see cref='_lblDefineMinimumPriceGen' />.
        /// </summary>
        public virtual void InitializeDefineMinimumPriceGenElement()
        {
                if (_lblDefineMinimumPriceGen == null)
                {
                            // One literal wrapper serves as the label's help text, title and
                            // displayed text.
                            var stringValueWrapper = new StringValueWrapper("Define minimum price?");
                    _lblDefineMinimumPriceGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDefineMinimumPriceGen")
                    {
                            Controller = this,
                            Id = "lblDefineMinimumPriceGen",
                            ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1,
                            HelpText = stringValueWrapper,
                            Title = stringValueWrapper,
                            Text = stringValueWrapper  };
                        // This branch runs only when Text is a StringFormatValueWrapper. It builds
                        // one entry per format value, each with an empty format and the value
                        // text, or an empty string when the value is missing. For example, values
                        // "A" and an unset value become
                        // [{format:"",value:"A"},{format:"",value:""}], which is serialized into
                        // the data-sentencevalues HTML attribute.
                        if (_lblDefineMinimumPriceGen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<Object>();
                            var stringFormatValueWrapper = _lblDefineMinimumPriceGen.Text as StringFormatValueWrapper;
                            foreach (var stringValue in stringFormatValueWrapper.Values)
                                sentenceValues.Add(new { format = string.Empty, value = stringValue.HasValue ? stringValue.Value : string.Empty });
                            _lblDefineMinimumPriceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                    
                    AddViewElementInstance("DefineMinimumPriceGen", _lblDefineMinimumPriceGen);
                }
        }
        /// <summary>
        /// Initializes <see cref='_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2' />.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow3Cell2Element()
        {
                if (_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2 == null)
                {
                    // This is the "Field" cell between the label cell and the third cell. Like the
                    // label cell, it gets row 3 as its parent because the row is assigned before
                    // this initializer runs.
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2 = new MVCViewTableCell(null)
                    {
                            Controller = this,
                            Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3_tdCell2",
                            CssClass = "Field",
                            ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3  };
                        _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The radio group is initialized after this cell's field has been set, so the
                    // group can refer to the cell it is added to on the next line.
                    InitializeDefineMinimumPriceP2GenElement();
                    _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2.ChildElements.Add(_rdbgDefineMinimumPriceP2Gen);
                    
                    AddViewElementInstance("PriceBoundariesPriceBoundariesRow3Cell2", _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2);
                }
        }
        #endregion

        #endregion Initialize elements
	}
}
