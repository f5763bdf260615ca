using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Interfaces;
using Fenlalio.Translator.Mvc.ViewElements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
    {
        #region 'Element Initializations''

        public virtual void InitializeWarrantyFormRow1Cell1ContentMainElement()
        {
            if ((_tblWarrantyFormTrRow1TdCell1TblContentMain == null))
            {
                _tblWarrantyFormTrRow1TdCell1TblContentMain = new MVCViewTable(default(string));

                _tblWarrantyFormTrRow1TdCell1TblContentMain.Controller = this;
                _tblWarrantyFormTrRow1TdCell1TblContentMain.Id = "tblWarrantyForm_trRow1_tdCell1_tblContentMain";

                //Style Properties
                _tblWarrantyFormTrRow1TdCell1TblContentMain.CssClass = ("Form");

                //Set Parent
                _tblWarrantyFormTrRow1TdCell1TblContentMain.ParentElement = _tblWarrantyFormTrRow1TdCell1;

                _tblWarrantyFormTrRow1TdCell1TblContentMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeWarrantyFormRow1Cell1ContentMainMainElement();
                _tblWarrantyFormTrRow1TdCell1TblContentMain.ChildElements.Add(_tblWarrantyFormTrRow1TdCell1TblContentMainTrMain);
            }

        }

        public virtual void InitializeWarrantyFormRow1Cell1ContentMainMainElement()
        {
            if ((_tblWarrantyFormTrRow1TdCell1TblContentMainTrMain == null))
            {
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain = new MVCViewTableRow(default(string));

                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain.Controller = this;
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain.Id = "tblWarrantyForm_trRow1_tdCell1_tblContentMain_trMain";

                //Set Parent
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain.ParentElement = _tblWarrantyFormTrRow1TdCell1TblContentMain;

                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain.Cells = new MVCViewTableCellCollection();

                InitializeWarrantyFormRow1Cell1ContentMainMainCell1Element();
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain.Cells.Add(_tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1);
            }

        }

        public virtual void InitializeWarrantyFormRow1Cell1ContentMainMainCell1Element()
        {
            if ((_tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1 == null))
            {
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1 = new MVCViewTableCell(default(string));

                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1.Controller = this;
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1.Id = "tblWarrantyForm_trRow1_tdCell1_tblContentMain_trMain_tdCell1";

                //Set Parent
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1.ParentElement = _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain;

                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeGeneralInformationFieldsetElement();
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1.ChildElements.Add(_fdsGeneralInformationFieldset);

                InitializeActionsDivElement();
                _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1.ChildElements.Add(_divActionsDiv);
            }

        }

        public virtual void InitializeGeneralInformationFieldsetElement()
        {
            if ((_fdsGeneralInformationFieldset == null))
            {
                _fdsGeneralInformationFieldset = new MVCViewFieldSet(default(string));

                _fdsGeneralInformationFieldset.Controller = this;
                _fdsGeneralInformationFieldset.Id = "fdsGeneralInformationFieldset";

                //Set Parent
                _fdsGeneralInformationFieldset.ParentElement = _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1;

                _fdsGeneralInformationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableElement();
                _fdsGeneralInformationFieldset.ChildElements.Add(_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable);

                InitializeGeneralInformationFieldsetGenericContractInformationElement();
                _fdsGeneralInformationFieldset.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformation);

                InitializePurposesGridElement();
                _fdsGeneralInformationFieldset.ChildElements.Add(_grdPurposesGrid);

                InitializeSupplierAttachmentsElement();
                _fdsGeneralInformationFieldset.ChildElements.Add(_grdSupplierAttachments);

                InitializeGeneralInformationFieldsetAuthorsTableElement();
                _fdsGeneralInformationFieldset.ChildElements.Add(_fdsGeneralInformationFieldsetTblAuthorsTable);
            }

        }

        public virtual void InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableElement()
        {
            if ((_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable == null))
            {
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable = new MVCViewTable(default(string));

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable.Controller = this;
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable.Id = "fdsGeneralInformationFieldset_tblApprovalWithoutWorkflowTable";

                //Style Properties
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable.CssClass = ("Form PaddingTop10");

                //Set Parent
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable.ParentElement = _fdsGeneralInformationFieldset;

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableApprovalInformationRowElement();
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable.ChildElements.Add(_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow);
            }

        }

        public virtual void InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableApprovalInformationRowElement()
        {
            if ((_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow == null))
            {
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow = new MVCViewTableRow(default(string));

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow.Controller = this;
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow.Id = "fdsGeneralInformationFieldset_tblApprovalWithoutWorkflowTable_trApprovalInformationRow";

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ApprovalInformation.IsVisible);

                //Set Parent
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow.ParentElement = _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable;

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow.Cells = new MVCViewTableCellCollection();

                InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableApprovalInformationRowCell1Element();
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow.Cells.Add(_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1);

                InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableApprovalInformationRowCell2Element();
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow.Cells.Add(_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2);
            }

        }

        public virtual void InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableApprovalInformationRowCell1Element()
        {
            if ((_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1 == null))
            {
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1 = new MVCViewTableCell(default(string));

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1.Controller = this;
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1.Id = "fdsGeneralInformationFieldset_tblApprovalWithoutWorkflowTable_trApprovalInformationRow_tdCell1";

                //Style Properties
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1.CssClass = ("Label");

                //Set Parent
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1.ParentElement = _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow;
            }

        }

        public virtual void InitializeGeneralInformationFieldsetApprovalWithoutWorkflowTableApprovalInformationRowCell2Element()
        {
            if ((_fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2 == null))
            {
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2 = new MVCViewTableCell(default(string));

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2.Controller = this;
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2.Id = "fdsGeneralInformationFieldset_tblApprovalWithoutWorkflowTable_trApprovalInformationRow_tdCell2";

                //Style Properties
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2.CssClass = ("Field");

                //Set Parent
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2.ParentElement = _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow;

                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeApprovalInformationElement();
                _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2.ChildElements.Add(_txtApprovalInformation);
            }

        }

        public virtual void InitializeApprovalInformationElement()
        {
            if ((_txtApprovalInformation == null))
            {
                var emptyTitleText = new StringValueWrapper("");
                _txtApprovalInformation = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtApprovalInformation");

                //Set Properties
                _txtApprovalInformation.Controller = this;
                _txtApprovalInformation.Id = "txtApprovalInformation";
                _txtApprovalInformation.Name = "txtApprovalInformation";
                _txtApprovalInformation.ValueNode = () => Model.ApprovalInformation;

                //Style Properties
                _txtApprovalInformation.CssClass = ("HelpTextPageTitle FloatLeft");

                //Translated Properties
                _txtApprovalInformation.HelpText = emptyTitleText;
                _txtApprovalInformation.Title = emptyTitleText;

                //Business Properties
                _txtApprovalInformation.IsEnabled = false;

                //Miscellaneous
                _txtApprovalInformation.Value = Model.ApprovalInformation;

                //Set Parent
                _txtApprovalInformation.ParentElement = _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2;

                if (ReferenceEquals(Model.ApprovalInformation, null) == false && Model.ApprovalInformation.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _nodeIdentifier;
                    _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ApprovalInformation);
                    _nodeIdentifier.Name = "txtApprovalInformation";
                    Model.ApprovalInformation.NodeId = _nodeIdentifier;
                }
            }

        }

        #endregion
    }
}
