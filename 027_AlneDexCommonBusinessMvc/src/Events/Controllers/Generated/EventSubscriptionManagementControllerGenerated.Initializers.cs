/*
 * Builds, on its first call only, a table cell of a generated management view and fills it with
 * two child elements. The method stores the cell in a field shared across the partial class and
 * links it to the controller and to the row element held in another field. It then runs the
 * initializers of its two children and adds the elements they leave in their fields, result list
 * first and custom query grid second. Later calls find the field set and return without change.
 */
#pragma warning disable 109
#pragma warning disable 1591
#region Namespace

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Binders;
    using Fenlalio.CommonLibrary.MvcBase.ClientContext;
    using Fenlalio.CommonLibrary.MvcBase.ControllerActions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.ModelGeneration;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.PageGeneration;
    using Fenlalio.CommonLibrary.MvcBase.Surveys;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.SectionBlocks;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.TabControl;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Utils.ImageColors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SectionBlocks;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HelperElements.Drawing;
using AlneDex.CommonBusiness.Mvc.Events.Models;

    #endregion Namespace

    #pragma warning disable 1591

    /// <summary>
    /// Controller EventSubscriptionManagementControllerGenerated
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<
                 EventSubscriptionManagementModel>
    {   
        #region  initializers

        /// <summary>
        /// Method for initialize InitializeMainTableRowMiddleCell1FormGridRowCell1Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The null check means repeat calls neither rebuild the cell nor add its children
            // again, so the child collection ends with exactly two entries.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // ParentElement takes whatever the row field holds at this moment, so if the row
                // has not been built yet the cell gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                ((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This initializer must run before the Add on the next line, because that line
                // reads the field it sets; swapping them would add whatever the field held before,
                // possibly null.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                ((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The same order rule holds for the custom query grid, and placing it after the
                // result list fixes the order of the cell's children.
                InitializeCustomQueryResultGridElement();
                ((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

        #endregion  initializers
    }
}

#pragma warning restore 109
#pragma warning restore 1591
