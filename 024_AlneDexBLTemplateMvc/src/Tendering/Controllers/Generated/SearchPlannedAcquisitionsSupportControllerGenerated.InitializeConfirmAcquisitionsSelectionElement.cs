/*
 * Builds parts of a search dialog's view tree on demand and can reset the whole tree. Each
 * Initialize method creates its element only while the backing field is still null, links it to a
 * parent element that must already exist, and registers it by name with AddViewElementInstance.
 * InitializeElements runs the base initialization, then the form element, then the
 * OnAfterInitializeElements hook. CleanElements sets every cached element field back to null, so
 * the next initialization builds new instances instead of reusing the old ones.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Creates the confirm button at most once, because of the null check below, so repeated
        /// calls keep the first instance. Its parent is read from _divAcquisitionButtons at the
        /// time of the call; if that div has not been initialized yet, the button is created with a
        /// null parent.
        /// </summary>
        public virtual void InitializeConfirmAcquisitionsSelectionElement()
        {
            #region /tblMainTable/trRow1/tdCellRight/btnConfirmAcquisitionsSelection/

            if (_btnConfirmAcquisitionsSelection == null)
            {
                // Help text and title both show "Confirm" and are built from plain strings through
                // the implicit conversion to StringValueWrapper.
                StringValueWrapper helpText = "Confirm";
                StringValueWrapper title = "Confirm";
                #region /tblMainTable/trRow1/tdCellRight/btnConfirmAcquisitionsSelection/
                StringValueWrapper btnConfirmAcquisitionsSelectionText = new StringValueWrapper("Confirm");

                _btnConfirmAcquisitionsSelection = new MVCViewButton("BusinessLine.Tendering.SearchPlannedAcquisitions.btnConfirmAcquisitionsSelection") { Controller = this,Id = "btnConfirmAcquisitionsSelection", CssClass = "ModalDialogBlueButton", ParentElement = _divAcquisitionButtons, HelpText = helpText, Title = title, Text = btnConfirmAcquisitionsSelectionText };
                
                // This applies only when Text holds a StringFormatValueWrapper. In that case each
                // format argument is passed to the client as an object with an empty Name and the
                // argument's value, and an argument without a value sends an empty string. For
                // example, two arguments "A" and an unset one give the list [{Name:"", Value:"A"},
                // {Name:"", Value:""}]. The list is serialized into the data-sentencevalues
                // attribute.
                if (_btnConfirmAcquisitionsSelection.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormat = (StringFormatValueWrapper)_btnConfirmAcquisitionsSelection.Text;
    
                    foreach (IValueWrapper<string> sentenceArg in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = sentenceArg.HasValue ? sentenceArg.Value : string.Empty });
                    }
                    _btnConfirmAcquisitionsSelection.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts back by Ajax to the ConfirmAcquisitionsSelection action of this
                // controller's own area and controller. Because BypassFormSubmit is false, the
                // form is submitted, and BlockForm is set for the duration of the request.
                _btnConfirmAcquisitionsSelection.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ConfirmAcquisitionsSelection", UseAjax = true, BlockForm = true });

                #endregion
                // The concatenation produces the single key
                // "SearchPlannedAcquisitionsSupport.ConfirmAcquisitionsSelection", which is passed
                // along with the button to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string> { string.Concat("SearchPlannedAcquisitionsSupport.", "ConfirmAcquisitionsSelection") }, _btnConfirmAcquisitionsSelection);
                // The registration name matches the post-back action name used above.
                AddViewElementInstance("ConfirmAcquisitionsSelection", _btnConfirmAcquisitionsSelection);
            }
            #endregion
        }
        /// <summary>
        /// Creates the right-hand cell of the main table's row 1 only once, with a fixed width of
        /// 5%. Its parent is _tblMainTableTrRow1 at the time of the call, so that row should be
        /// initialized first.
        /// </summary>
        public virtual void InitializeMainTableRow1CellRightElement()
        {
            #region /tblMainTable/trRow1/tdCellRight/

            if (_tblMainTableTrRow1TdCellRight == null)
            {
                #region /tblMainTable/trRow1/tdCellRight/
    
                _tblMainTableTrRow1TdCellRight = new MVCViewTableCell { Controller = this,Id = "tblMainTable_trRow1_tdCellRight", Width = new System.Web.UI.WebControls.Unit("5%"), ParentElement = _tblMainTableTrRow1 };
                
                #endregion
                AddViewElementInstance("MainTableRow1CellRight", _tblMainTableTrRow1TdCellRight);
            }
            #endregion
        }

        /// <summary>
        /// The order matters: base elements come first, then the form element, and
        /// OnAfterInitializeElements runs last so it sees the elements already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeSearchPlannedAcquisitionsFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Clearing the fields makes every Initialize method's null check pass again, so the next
        /// InitializeElements call builds fresh element instances. This includes the confirm button
        /// and the right-hand cell built above.
        /// </summary>
        protected virtual void CleanElements()
        {
            
            _frmSearchPlannedAcquisitionsForm = null;
            _tblMainTable = null;
            _tblMainTableTrRow1 = null;
            _tblMainTableTrRow1TdCellLeft = null;
            _tblMainTableTrRow1TdCellCenter = null;
            _tblFormTable = null;
            _tblFormTableTrRow0 = null;
            _tblFormTableTrRow0TdCell1 = null;
            _lblAPPLabel = null;
            _tblFormTableTrRow0TdCell2 = null;
            _selYearCombo = null;
            _tblFormTableTrRow0TdCell3 = null;
            _tblFormTableTrRow1 = null;
            _tblFormTableTrRow1TdCell1 = null;
            _lblUNSPSCCodeLabel = null;
            _tblFormTableTrRow1TdCell2 = null;
            _tblUNSPSCTable = null;
            _tblUNSPSCTableTrRow1 = null;
            _tblUNSPSCTableTrRow1TdCell1 = null;
            _tagBuyerDossierCategoryTag = null;
            _tblUNSPSCTableTrRow2 = null;
            _tblUNSPSCTableTrRow2TdCell1 = null;
            _tblTblCategoryTag = null;
            _trtrCategoryTag = null;
            _tdtdCategoryTag = null;
            _tagCategoryTag = null;
            _trtrCategoryLink = null;
            _tdtdCategoryLink = null;
            _lnkCategoryCodesLink = null;
            _tblFormTableTrRow1TdCell3 = null;
            _tblFormTableTrRow2 = null;
            _tblFormTableTrRow2TdCell1 = null;
            _lblDescriptionLabel = null;
            _tblFormTableTrRow2TdCell2 = null;
            _txtSearchAcquisitionTXT = null;
            _tblFormTableTrRow2TdCell3 = null;
            _tblFormTableTrRow3 = null;
            _tblFormTableTrRow3TdCell1 = null;
            _lblBOLabel = null;
            _tblFormTableTrRow3TdCell2 = null;
            _lkpBusinessOperation = null;
            _hdnBusinessOperationHidden = null;
            _txtBusinessOperationText = null;
            _btnBusinessOperationButton = null;
            _lkpBusinessOperationAcplAutoComplete1SpnItemOperationName = null;
            _tblFormTableTrRow3TdCell3 = null;
            _tblFormTableTrRow4 = null;
            _tblFormTableTrRow4TdCell1 = null;
            _lblTypeLabel = null;
            _tblFormTableTrRow4TdCell2 = null;
            _rdbgType = null;
            _tblFormTableTrRow4TdCell3 = null;
            _tblFormTableTrRow5 = null;
            _tblFormTableTrRow5TdCell1 = null;
            _tblFormTableTrRow5TdCell2 = null;
            _tblFormTableTrRow5TdCell3 = null;
            _divSearchButtons = null;
            _btnSearchAcquisition = null;
            _tblFormTableTrBlankRow0 = null;
            _tblFormTableTrBlankRow0TdBlankCell0 = null;
            _tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0 = null;
            _tblFormTableTrRow7 = null;
            _tblFormTableTrRow7TdCell0 = null;
            _divtipPlannedAcquisitions = null;
            _txttipPlannedAcquisitionsText = null;
            _tblFormTableTrBlankRow1 = null;
            _tblFormTableTrBlankRow1TdBlankCell1 = null;
            _tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1 = null;
            _tblFormTableTrRow8 = null;
            _tblFormTableTrRow8TdCell1 = null;
            _spnPlanedAcquisitionCountSpan = null;
            _tblFormTableTrRow9 = null;
            _tblFormTableTrRow9TdCell1 = null;
            _tblFormTableTrRow10 = null;
            _tblFormTableTrRow10TdCell1 = null;
            _divAcquisitionButtons = null;
            _btnCancelGen = null;
            _btnConfirmAcquisitionsSelection = null;
            _tblMainTableTrRow1TdCellRight = null;
        }

    }
}
