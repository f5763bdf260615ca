/*
 * Builds, on first use, one table cell of the main form and the collapsible scheduling summary
 * widget inside it, keeping each in a controller field. The cell method creates the cell, gives it
 * an empty child collection, then calls the widget method and adds the widget as the cell's child.
 * The widget method does the same with its detail table. Each method returns without change if its
 * field is already set, so repeated calls neither rebuild elements nor add children twice. Every
 * element is linked to this controller through Controller and to its container through
 * ParentElement.
 */
using System.Web;
using System.ServiceModel;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;

using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated
        : CommunityControllerBase<ContractNoticeViewModel>
    {
        #region InitializeMainFormContainerRow2Cell1FormRow6Cell1Element

        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1Element()
        {
                        // Once the cell exists, a second call skips both creation and the Add
                        // below, so the widget is never added to the cell twice.
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1 == null)
            {
                // ParentElement takes the row field's value at this moment, so if the row is still
                // null here, the cell keeps a null parent even after the row is built later.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6,
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The widget method has its own null guard, so if the widget was already built
                // this call just returns and the existing instance is the one added.
                InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling);
            }

        }

        #endregion

        #region InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingElement

        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingElement()
        {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // text.
                StringValueWrapper text = new StringValueWrapper("Scheduling");
                
                // The constructor argument is the element Id prefixed with the module and view
                // names in dotted form.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling = new MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1,
                    HelpText = text,
                    Title = text,
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling.WidgetTitle = new StringValueWrapper("Scheduling");
                 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling.UseElevator = BooleanValueWrapper.FALSE;
                 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling.ShowTitle = BooleanValueWrapper.TRUE;
                // With ContentStartsClosed false the widget is shown expanded at first, and
                // OpenContentPosition places its opened content to the right.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling.ContentStartsClosed = new BooleanValueWrapper(false);
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;

                
                // This call must come before the Add, since it is what assigns the detail table
                // field; without it a null field would be added.
                InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail);
            }

        }
        #endregion
    }
}
