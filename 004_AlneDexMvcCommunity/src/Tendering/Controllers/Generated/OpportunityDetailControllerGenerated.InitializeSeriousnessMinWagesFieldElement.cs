/*
 * Lazily builds part of the financial settings table on the opportunity detail view: a numeric box
 * for the seriousness minimum wages value, the cells around it, and the row for the seriousness
 * value. Each Initialize method creates its element only when the backing field is still null.
 * That makes repeated calls harmless, but the settings are applied only on the first call. Row and
 * cell methods run each child's initializer before adding the child to their collection. Children
 * point back through ParentElement to fields set earlier.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Button;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {

        
        // OPPORTUNITYDETAIL Controller
        #region UI Element: <mvcViewNumericBox .../>
        public virtual void InitializeSeriousnessMinWagesFieldElement()
        {
            // This null check is the lazy-creation guard, so every setting below, including the
            // Value snapshot, is applied once only.
            if (_nbxSeriousnessMinWagesField == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the box gets no tooltip or
                // help text.
                var emptyHelpText = new StringValueWrapper("");



                OpportunityDetailControllerGenerated dt = this;
                // ValueNode is a lambda, so it reads the model node each time it is called. Value,
                // assigned below, is the node captured at this moment.
                _nbxSeriousnessMinWagesField =
                    new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxSeriousnessMinWagesField")
                    {
                        Controller = this,
                        Id = @"nbxSeriousnessMinWagesField",
                        Name = @"nbxSeriousnessMinWagesField",

                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages,
                        CssClass = @"WidthPixel150 AlignRight PaddingLeft10",
                        IsEnabled = false,
                        ParentElement = _tdSeriousnessMinWagesRBCell,
                        HelpText = emptyHelpText,
                        Title = emptyHelpText,
                    };

                // A Float mask lets the box accept fractional amounts, not just whole numbers.
                _nbxSeriousnessMinWagesField.MaskType = NumberDataMask.Float;
                _nbxSeriousnessMinWagesField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages;
                // A minimum is copied only when the node exists and its MinValue wrapper holds a
                // value. Otherwise MinValue stays at whatever the box starts with.
                if(  Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages != null &&  Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue != null &&  Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue.HasValue)  _nbxSeriousnessMinWagesField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue;
                // The maximum comes from the node when it has one. Otherwise it falls back to
                // 9999999999, so a missing or empty MaxValue still caps input at ten digits.
                if(  Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages != null &&  Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue != null &&  Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue.HasValue)  _nbxSeriousnessMinWagesField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue; else _nbxSeriousnessMinWagesField.MaxValue = new LongValueWrapper(9999999999); 
                           // Negative input is refused no matter what the model node allows.
                           _nbxSeriousnessMinWagesField.AllowNegativeValues = new BooleanValueWrapper(false);; 
                // Unlike the lines above, this checks HasValue on the notice and settings first.
                // It registers the node id only when the node exists and IsEnabled is true.
                if( Model.CurrentNotice.HasValue &&  Model.CurrentNotice.Value.FinancialSettings.HasValue &&  Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.IsEnabled) 
                {
                    // The identifier wraps the model node and is named to match the box Id. This
                    // ties the model value back to this element.
                    MVCViewElementNodeIdentifier tmpId_117956bfb66da = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages);
                    tmpId_117956bfb66da.Name = @"nbxSeriousnessMinWagesField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWages.NodeId = tmpId_117956bfb66da;
                }
            } 
            }  
            #endregion UI Element: <mvcViewNumericBox .../>
        #region UI Element: <mvcViewTableCell .../>
        /// <summary>
        /// Builds the last cell of the minimum wages row. It has the Validation CSS class and no
        /// child elements of its own.
        /// </summary>
        public virtual void InitializeSeriousnessMinWagesRowCell3Element()
        {
            if (_trSeriousnessMinWagesRowTdCell3 == null)
            {
                _trSeriousnessMinWagesRowTdCell3 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"trSeriousnessMinWagesRow_tdCell3",
                        CssClass = @"Validation",
                        ParentElement = _trSeriousnessMinWagesRow,
                    };
            } 
            }  
            #endregion UI Element: <mvcViewTableCell .../>
        #region UI Element: <mvcViewTableRow .../>
        /// <summary>
        /// Builds the seriousness value row under the financial settings table, together with its
        /// four cells.
        /// </summary>
        public virtual void InitializeSeriousnessValueRowElement()
        {
            if (_trSeriousnessValueRow == null)
            {
                OpportunityDetailControllerGenerated dt = this;
                // The row field is assigned before the child initializers run, so the cells that
                // read _trSeriousnessValueRow as their ParentElement get the row rather than null.
                _trSeriousnessValueRow =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = @"trSeriousnessValueRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value==true && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness != null && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value==true && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue),
                        ParentElement = _tblFinancialSettingsTable,
                    };

                // Each initializer runs just before its Add, so the field being added is already
                // built. Cells go in the order empty label, radio button cell, field cell,
                // validation cell.
                _trSeriousnessValueRow.Cells = new MVCViewTableCellCollection();
                    InitializeSeriousnessValueRowEmptyCell1Element();
                    _trSeriousnessValueRow.Cells.Add(_trSeriousnessValueRowTdEmptyCell1);
                    InitializeSeriousnessValueRBCellElement();
                    _trSeriousnessValueRow.Cells.Add(_tdSeriousnessValueRBCell);
                    InitializeSeriousnessValueFieldCellElement();
                    _trSeriousnessValueRow.Cells.Add(_tdSeriousnessValueFieldCell);
                    InitializeSeriousnessValueRowCell3Element();
                    _trSeriousnessValueRow.Cells.Add(_trSeriousnessValueRowTdCell3);
                    
                }
            } 
            #endregion UI Element: <mvcViewTableRow .../>
        #region UI Element: <mvcViewTableCell .../>
        /// <summary>
        /// Builds the first cell of the seriousness value row. It only carries the Label class and
        /// holds no content.
        /// </summary>
        public virtual void InitializeSeriousnessValueRowEmptyCell1Element()
        {
            if (_trSeriousnessValueRowTdEmptyCell1 == null)
            {
                _trSeriousnessValueRowTdEmptyCell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"trSeriousnessValueRow_tdEmptyCell1",
                        CssClass = @"Label",
                        ParentElement = _trSeriousnessValueRow,
                    };
            } 
            }  
            #endregion UI Element: <mvcViewTableCell .../>
        #region UI Element: <mvcViewTableCell .../>
        /// <summary>
        /// Builds the cell that holds the seriousness minimum wages radio button and spans a single
        /// column.
        /// </summary>
        public virtual void InitializeSeriousnessValueRBCellElement()
        {
            if (_tdSeriousnessValueRBCell == null)
            {
                _tdSeriousnessValueRBCell =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"tdSeriousnessValueRBCell",
                        ParentElement = _trSeriousnessValueRow,
                        ColumnSpan = new IntValueWrapper(1),
                    };

                // The child initializer must run before the Add, so the radio button field is
                // non-null when it is placed in the cell.
                _tdSeriousnessValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeSeriousnessValueRBCellSeriousnessMinWagesRBElement();
                    _tdSeriousnessValueRBCell.ChildElements.Add(_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB);
                    _tdSeriousnessValueRBCell.ColumnSpan = new IntValueWrapper(1);
                    
                }
            } 
            #endregion <mvcViewTableCell .../>
    }
}
