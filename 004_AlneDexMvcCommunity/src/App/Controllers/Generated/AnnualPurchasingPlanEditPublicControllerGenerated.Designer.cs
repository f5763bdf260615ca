namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Services;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.CommonBusiness.Services.Contracts.CommonData;
    using System.Web.Mvc.Html;
    
    /// <summary>
    /// GENERATED CODE!! DO NOT MODIFY!! The class acts as a base class for <see
    /// cref="AnnualPurchasingPlanEditPublicController" />.
    /// WARNING! Generated class will be overwritten when generating new version!
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Name of the Area.
        /// </summary>
        /// <summary>
        /// Name of the Controller.
        /// </summary>
        private const string CONTROLLER_NAME = "AnnualPurchasingPlanEditPublic";
        /// <summary>
        /// Default name of the View. Could be overwritten in actions.
        /// </summary>
        private const string VIEW_NAME = "AnnualPurchasingPlanEditPublic";
        /// <summary>
        /// Defines current view perspective.
        /// </summary>
        /// <summary>
        /// Access to the control DivPostItContainer of the view.
        /// </summary>
        protected MVCViewDiv _divPostItContainer;
        /// <summary>
        /// Access to the control DivPostItHeader of the view.
        /// </summary>
        protected MVCViewDiv _divPostItHeader;
        /// <summary>
        /// Access to the control SpnPostItPAAState of the view.
        /// </summary>
        protected MVCViewSpan _spnPostItPAAState;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline1 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline1;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline2 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline2;
        /// <summary>
        /// Access to the control SpnPostItPAAYear of the view.
        /// </summary>
        protected MVCViewSpan _spnPostItPAAYear;
        /// <summary>
        /// Access to the control SpnPostItPAANoYear of the view.
        /// </summary>
        protected MVCViewSpan _spnPostItPAANoYear;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline3 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline3;
        /// <summary>
        /// Access to the control SpnPostItPAAVersion of the view.
        /// </summary>
        protected MVCViewSpan _spnPostItPAAVersion;
        /// <summary>
        /// Access to the control SpnPostItPAANoVersion of the view.
        /// </summary>
        protected MVCViewSpan _spnPostItPAANoVersion;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline4 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline4;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline5 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline5;
        /// <summary>
        /// Access to the control SpnPostItPAACreator of the view.
        /// </summary>
        protected MVCViewSpan _spnPostItPAACreator;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline7 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline7;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline8 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline8;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline9 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline9;
        /// <summary>
        /// Access to the control DivPostItContainerBrkBreakline10 of the view.
        /// </summary>
        protected MVCViewBreakline _divPostItContainerBrkBreakline10;
        /// <summary>
        /// Access to the control FrmStepsForm of the view.
        /// </summary>
        /// <summary>
        /// Access to the control StpmStepManager of the view.
        /// </summary>
        /// <summary>
        /// Access to the control StpGeneralInfoStep of the view.
        /// </summary>
        /// <summary>
        /// Access to the control DivInfoHeader of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblInfoHeaderTable of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblInfoHeaderTableTrRow1 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblInfoHeaderTableTrRow1TdCell1 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control ImgInfoHeaderTableTrRow1TdCell1ImgImgInfo of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblInfoHeaderTableTrRow1TdCell2 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control SpnInfoHeaderText of the view.
        /// </summary>
        /// <summary>
        /// Access to the control FdsGeneralInfo of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblGeneralInfoTable of the view.
        /// </summary>
        protected MVCViewTable _fdsGeneralInfoTblGeneralInfoTable;
        /// <summary>
        /// Access to the control TrRowYearAndBC of the view.
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC;
        /// <summary>
        /// Access to the control TrRowYearAndBCTdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1;
        /// <summary>
        /// Access to the control TblTableYearAndBC of the view.
        /// </summary>
        protected MVCViewTable _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC;
        /// <summary>
        /// Access to the control TblTableYearAndBCTrRow0 of the view.
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0;
        /// <summary>
        /// Access to the control TblTableYearAndBCTrRow0TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1;
        /// <summary>
        /// Access to the control LblYearLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblYearLabel;
        /// <summary>
        /// Access to the control TblTableYearAndBCTrRow0TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2;
        /// <summary>
        /// Access to the control SpnYearSpan of the view.
        /// </summary>
        protected MVCViewSpan _spnYearSpan;
        /// <summary>
        /// Access to the control TblTableYearAndBCTrRow0TdCellBCard of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard;
        /// <summary>
        /// Access to the control CtzBusinessCard of the view.
        /// </summary>
        protected MVCViewContentZone _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard;
        /// <summary>
        /// Access to the control TrRow0BrYear of the view.
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear;
        /// <summary>
        /// Access to the control TrRow0BrYearTdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1;
        /// <summary>
        /// Access to the control SpnSpanBrYear of the view.
        /// </summary>
        protected MVCViewSpan _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear;
        /// <summary>
        /// Access to the control BrkbrYear of the view.
        /// </summary>
        protected MVCViewBreakline _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear;
        /// <summary>
        /// Access to the control TrRow0BrMM of the view.
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow1;
        /// <summary>
        /// Access to the control TrRow0BrMMTdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1;
        /// <summary>
        /// Access to the control LblMissionVisionLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblMissionVisionLabel;
        /// <summary>
        /// Access to the control TrRow0BrMMTdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2;
        /// <summary>
        /// Access to the control TxaMissionVision of the view.
        /// </summary>
        protected MVCViewTextArea _txaMissionVision;
        /// <summary>
        /// Access to the control TrRow0BrMMTdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3;
        /// <summary>
        /// Access to the control TrRow0BrMV of the view.
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV;
        /// <summary>
        /// Access to the control TrRow0BrMVTdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1;
        /// <summary>
        /// Access to the control SpnSpanBrMV of the view.
        /// </summary>
        protected MVCViewSpan _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV;
        /// <summary>
        /// Access to the control BrkbrMV of the view.
        /// </summary>
        protected MVCViewBreakline _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV;
        /// <summary>
        /// Access to the control TrRow1BrSP of the view.
        /// </summary>
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow2;
        /// <summary>
        /// Access to the control TrRow1BrSPTdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1;
        /// <summary>
        /// Access to the control LblStrategicPerspectiveLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblStrategicPerspectiveLabel;
        /// <summary>
        /// Access to the control TrRow1BrSPTdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2;
        /// <summary>
        /// Access to the control TxaStrategicPerspective of the view.
        /// </summary>
        protected MVCViewTextArea _txaStrategicPerspective;
        /// <summary>
        /// Access to the control TrRow1BrSPTdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3;
        /// <summary>
        /// Access to the control FdsContactInfo of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblContactInfoTable of the view.
        /// </summary>
        protected MVCViewTable _fdsContactInfoTblContactInfoTable;
        /// <summary>
        /// Access to the control TrRow0 of the view.
        /// </summary>
        protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow0;
        /// <summary>
        /// Access to the control TrRow0TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell1;
        /// <summary>
        /// Access to the control LblContactNameLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblContactNameLabel;
        /// <summary>
        /// Access to the control TrRow0TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell2;
        /// <summary>
        /// Access to the control SpnContactName of the view.
        /// </summary>
        protected MVCViewSpan _spnContactName;
        /// <summary>
        /// Access to the control TrRow0TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell3;
        /// <summary>
        /// Access to the control TrRow1 of the view.
        /// </summary>
        protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow1;
        /// <summary>
        /// Access to the control TrRow1TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell1;
        /// <summary>
        /// Access to the control LblContactPhoneLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblContactPhoneLabel;
        /// <summary>
        /// Access to the control TrRow1TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell2;
        /// <summary>
        /// Access to the control SpnContactPhone of the view.
        /// </summary>
        protected MVCViewSpan _spnContactPhone;
        /// <summary>
        /// Access to the control TrRow1TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell3;
        /// <summary>
        /// Access to the control TrRow2 of the view.
        /// </summary>
        protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow2;
        /// <summary>
        /// Access to the control TrRow2TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell1;
        /// <summary>
        /// Access to the control LblContactEmailLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblContactEmailLabel;
        /// <summary>
        /// Access to the control TrRow2TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell2;
        /// <summary>
        /// Access to the control SpnContactEmail of the view.
        /// </summary>
        protected MVCViewSpan _spnContactEmail;
        /// <summary>
        /// Access to the control TrRow2TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell3;
        /// <summary>
        /// Access to the control FdsBudgetInfo of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblBudgetInfoTable of the view.
        /// </summary>
        protected MVCViewTable _fdsBudgetInfoTblBudgetInfoTable;
        /// <summary>
        /// Access to the control TrRow0 of the view.
        /// </summary>
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow0;
        /// <summary>
        /// Access to the control TrRow0TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1;
        /// <summary>
        /// Access to the control LblBudgetGlobalValueLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblBudgetGlobalValueLabel;
        /// <summary>
        /// Access to the control TrRow0TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2;
        /// <summary>
        /// Access to the control CbxBudgetGlobalValue of the view.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetGlobalValue;
        /// <summary>
        /// Access to the control SpnBudgetGlobalValueCurrency of the view.
        /// </summary>
        protected MVCViewSpan _spnBudgetGlobalValueCurrency;
        /// <summary>
        /// Access to the control TrRow0TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3;
        /// <summary>
        /// Access to the control TrRow1 of the view.
        /// </summary>
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow1;
        /// <summary>
        /// Access to the control TrRow1TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1;
        /// <summary>
        /// Access to the control LblBudgetMenorQuantiaLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblBudgetMenorQuantiaLabel;
        /// <summary>
        /// Access to the control TrRow1TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2;
        /// <summary>
        /// Access to the control CbxBudgetMenorQuantia of the view.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetMenorQuantia;
        /// <summary>
        /// Access to the control SpnBudgetMenorQuantiaCurrency of the view.
        /// </summary>
        protected MVCViewSpan _spnBudgetMenorQuantiaCurrency;
        /// <summary>
        /// Access to the control TrRow1TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3;
        /// <summary>
        /// Access to the control TrRow2 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TrRow2TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1;
        /// <summary>
        /// Access to the control LblBudgetMinimaQuantiaLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblBudgetMinimaQuantiaLabel;
        /// <summary>
        /// Access to the control TrRow2TdCell2 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control CbxBudgetMinimaQuantia of the view.
        /// </summary>
        /// <summary>
        /// Access to the control SpnBudgetMinimaQuantiaCurrency of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TrRow2TdCell3 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control DivFooterInfo of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblFooterInfoTable of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblFooterInfoTableTrRow1 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblFooterInfoTableTrRow1TdCell1 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control ImgFooterInfoTableTrRow1TdCell1ImgImgInfo of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblFooterInfoTableTrRow1TdCell2 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control SpnFooterInfoText of the view.
        /// </summary>
        /// <summary>
        /// Access to the control StpAcquisitions of the view.
        /// </summary>
        protected MVCViewStep _stpAcquisitions;
        /// <summary>
        /// Access to the control FdsfdsSearchAcquisition of the view.
        /// </summary>
        protected MVCViewFieldSet _fdsfdsSearchAcquisition;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTable of the view.
        /// </summary>
        protected MVCViewTable _tblSearchAcquisitionTable;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow0 of the view.
        /// </summary>
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow0;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow0TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell1;
        /// <summary>
        /// Access to the control LblSearchLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblSearchLabel;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow0TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell2;
        /// <summary>
        /// Access to the control DivSearchAcquisitionDiv of the view.
        /// </summary>
        protected MVCViewDiv _divSearchAcquisitionDiv;
        /// <summary>
        /// Access to the control TxtSearchAcquisition of the view.
        /// </summary>
        protected MVCViewTextBox _txtSearchAcquisition;
        /// <summary>
        /// Access to the control BtnSearchAcquisitionsButton of the view.
        /// </summary>
        protected MVCViewButton _btnSearchAcquisitionsButton;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow0TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell3;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow1 of the view.
        /// </summary>
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow1;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow1TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell1;
        /// <summary>
        /// Access to the control LblCategoryCodesAcquisitionLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblCategoryCodesAcquisitionLabel;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow1TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell2;
        /// <summary>
        /// Access to the control TblTblCategoryAcqFilterTag of the view.
        /// </summary>
        protected MVCViewTable _tblTblCategoryAcqFilterTag;
        /// <summary>
        /// Access to the control TrrowCategoryAcqFilterTag of the view.
        /// </summary>
        protected MVCViewTableRow _trtrCategoryAcqFilterTag;
        /// <summary>
        /// Access to the control TdtdCategoryAcqFilterTag of the view.
        /// </summary>
        protected MVCViewTableCell _tdtdCategoryAcqFilterTag;
        /// <summary>
        /// Access to the control TagCategoryAcqFilterTag of the view.
        /// </summary>
        protected MVCViewTag _tagCategoryAcqFilterTag;
        /// <summary>
        /// Access to the control TrrowCategoryAcqFilterAdd of the view.
        /// </summary>
        protected MVCViewTableRow _trtrCategoryAcqFilterAdd;
        /// <summary>
        /// Access to the control TdtdCategoryAcqFilterAdd of the view.
        /// </summary>
        protected MVCViewTableCell _tdtdCategoryAcqFilterAdd;
        /// <summary>
        /// Access to the control LnkCategoryCodesAcquisition of the view.
        /// </summary>
        protected MVCViewLink _lnkCategoryCodesAcquisition;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow1TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell3;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow2 of the view.
        /// </summary>
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow2;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow2TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell1;
        /// <summary>
        /// Access to the control LblTypeLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblTypeLabel;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow2TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell2;
        /// <summary>
        /// Access to the control TblTblTypeTag of the view.
        /// </summary>
        protected MVCViewTable _tblTblTypeTag;
        /// <summary>
        /// Access to the control TrrowTypeTag of the view.
        /// </summary>
        protected MVCViewTableRow _trtrTypeTag;
        /// <summary>
        /// Access to the control TdtdTypeTag of the view.
        /// </summary>
        protected MVCViewTableCell _tdtdTypeTag;
        /// <summary>
        /// Access to the control TagTypeTag of the view.
        /// </summary>
        protected MVCViewTag _tagTypeTag;
        /// <summary>
        /// Access to the control TrrowTypeAdd of the view.
        /// </summary>
        protected MVCViewTableRow _trtrTypeAdd;
        /// <summary>
        /// Access to the control TdtdTypeAdd of the view.
        /// </summary>
        protected MVCViewTableCell _tdtdTypeAdd;
        /// <summary>
        /// Access to the control LnkType of the view.
        /// </summary>
        protected MVCViewLink _lnkType;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow2TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell3;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow3 of the view.
        /// </summary>
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow3;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow3TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell1;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow3TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell2;
        /// <summary>
        /// Access to the control TblSearchAcquisitionTableTrRow3TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell3;
        /// <summary>
        /// Access to the control BtnCleanAcquisitionsFilterButton of the view.
        /// </summary>
        protected MVCViewButton _btnCleanAcquisitionsFilterButton;
        /// <summary>
        /// Access to the control FdsfdsPlannedAcquisitions of the view.
        /// </summary>
        protected MVCViewFieldSet _fdsfdsPlannedAcquisitions;
        /// <summary>
        /// Access to the control SpnGridAcquisitionsHeaderTitleSpan of the view.
        /// </summary>
        protected MVCViewSpan _spnGridAcquisitionsHeaderTitleSpan;
        /// <summary>
        /// Access to the control DivAcqOver of the view.
        /// </summary>
        protected MVCViewDiv _divAcqOver;
        /// <summary>
        /// Access to the control TblAcqGrid of the view.
        /// </summary>
        protected MVCViewTable _tblAcqGrid;
        /// <summary>
        /// Access to the control TblAcqGridTrrow1 of the view.
        /// </summary>
        protected MVCViewTableRow _tblAcqGridTrrow1;
        /// <summary>
        /// Access to the control TblAcqGridTrrow1Tdcell1 of the view.
        /// </summary>
        protected MVCViewTableCell _tblAcqGridTrrow1Tdcell1;
        /// <summary>
        /// Access to the control GrdTempAcqGrid of the view.
        /// </summary>
        protected MVCViewGrid _grdTempAcqGrid;
        /// <summary>
        /// Access to the control DivDivExportAcq of the view.
        /// </summary>
        protected MVCViewDiv _divDivExportAcq;
        /// <summary>
        /// Access to the control BtnExportAcquisitions of the view.
        /// </summary>
        protected MVCViewButton _btnExportAcquisitions;
        /// <summary>
        /// Access to the control BtnExportAcquisitionsCSV of the view.
        /// </summary>
        protected MVCViewButton _btnExportAcquisitionsCSV;
        /// <summary>
        /// Access to the control StpNeeds of the view.
        /// </summary>
        protected MVCViewStep _stpNeeds;
        /// <summary>
        /// Access to the control FdsfdsSearchNeed of the view.
        /// </summary>
        protected MVCViewFieldSet _fdsfdsSearchNeed;
        /// <summary>
        /// Access to the control TblSearchNeedTable of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow0 of the view.
        /// </summary>
        protected MVCViewTableRow _tblSearchNeedTableTrRow0;
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow0TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell1;
        /// <summary>
        /// Access to the control LblSearchNeedLabel of the view.
        /// </summary>
        protected MVCViewLabel _lblSearchNeedLabel;
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow0TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell2;
        /// <summary>
        /// Access to the control DivSearchNeedDiv of the view.
        /// </summary>
        protected MVCViewDiv _divSearchNeedDiv;
        /// <summary>
        /// Access to the control TxtSearchNeed of the view.
        /// </summary>
        protected MVCViewTextBox _txtSearchNeed;
        /// <summary>
        /// Access to the control BtnSearchNeedsButton of the view.
        /// </summary>
        protected MVCViewButton _btnSearchNeedsButton;
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow0TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell3;
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow1 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow1TdCell1 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control LblCategoryCodesNeedLabel of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow1TdCell2 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblTblCategoryNeedFilterTag of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TrrowCategoryNeedFilterTag of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TdtdCategoryNeedFilterTag of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TagCategoryNeedFilterTag of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TrrowCategoryNeedFilterAdd of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TdtdCategoryNeedFilterAdd of the view.
        /// </summary>
        /// <summary>
        /// Access to the control LnkCategoryCodesNeed of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow1TdCell3 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow2 of the view.
        /// </summary>
        protected MVCViewTableRow _tblSearchNeedTableTrRow2;
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow2TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell1;
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow2TdCell2 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell2;
        /// <summary>
        /// Access to the control TblSearchNeedTableTrRow2TdCell3 of the view.
        /// </summary>
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell3;
        /// <summary>
        /// Access to the control BtnCleanNeedsFilterButton of the view.
        /// </summary>
        protected MVCViewButton _btnCleanNeedsFilterButton;
        /// <summary>
        /// Access to the control FdsfdsAdditionalNeeds of the view.
        /// </summary>
        protected MVCViewFieldSet _fdsfdsAdditionalNeeds;
        /// <summary>
        /// Access to the control SpnGridNeedsHeaderTitleSpan of the view.
        /// </summary>
        protected MVCViewSpan _spnGridNeedsHeaderTitleSpan;
        /// <summary>
        /// Access to the control DivNeedOverPublic of the view.
        /// </summary>
        protected MVCViewDiv _divNeedOverPublic;
        /// <summary>
        /// Access to the control TblNeedGrid of the view.
        /// </summary>
        protected MVCViewTable _tblNeedGrid;
        /// <summary>
        /// Access to the control TblNeedGridTrrow1 of the view.
        /// </summary>
        protected MVCViewTableRow _tblNeedGridTrrow1;
        /// <summary>
        /// Access to the control TblNeedGridTrrow1Tdcell1 of the view.
        /// </summary>
        /// <summary>
        /// Access to the control GrdTempNeedsGrid of the view.
        /// </summary>
        /// <summary>
        /// Access to the control DivDivExportNeeds of the view.
        /// </summary>
        protected MVCViewDiv _divDivExportNeeds;
        /// <summary>
        /// Access to the control BtnExportNeeds of the view.
        /// </summary>
        protected MVCViewButton _btnExportNeeds;
        /// <summary>
        /// Access to the control StpPreviousVersionsStep of the view.
        /// </summary>
        protected MVCViewStep _stpPreviousVersionsStep;
        /// <summary>
        /// Access to the control FdsfdsPreviousVersions of the view.
        /// </summary>
        protected MVCViewFieldSet _fdsfdsPreviousVersions;
        /// <summary>
        /// Access to the control GrdPreviousVersionsRepeater of the view.
        /// </summary>
        protected MVCViewGrid _grdPreviousVersionsRepeater;
        /// <summary>
        /// Access to the control FrmMainForm of the view.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Access to the control TblMainTable of the view.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Access to the control TblMainTableTrRow1 of the view.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        /// <summary>
        /// Access to the control TblMainTableTrRow1TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// Access to the control TbToolBar of the view.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        /// <summary>
        /// Access to the control BtnExportAll of the view.
        /// </summary>
        protected MVCViewButton _btnExportAll;
        /// <summary>
        /// Access to the control BtnClosePopUp of the view.
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        /// <summary>
        /// Access to the control LnkBack of the view.
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        /// <summary>
        /// Access to the control TblMainTableTrRow2 of the view.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        /// <summary>
        /// Access to the control TblMainTableTrRow2TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        /// <summary>
        /// Access to the control TblContent of the view.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        /// <summary>
        /// Access to the control TrContentTrRow1 of the view.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        /// <summary>
        /// Access to the control TrContentTrRow1TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        /// <summary>
        /// Access to the control SpnActionTitle of the view.
        /// </summary>
        protected MVCViewPageTitle _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
        /// <summary>
        /// Access to the control TrContentMain of the view.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        /// <summary>
        /// Access to the control TrContentMainTdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        /// <summary>
        /// Access to the control StphStepPlace of the view.
        /// </summary>
        /// <summary>
        /// Access to the control TblMainTableTrRow4 of the view.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        /// <summary>
        /// Access to the control TblMainTableTrRow4TdCell1 of the view.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        /// <summary>
        /// Access to the control TbToolBarPlaceHolder of the view.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        /// <summary>
        /// Access to the control BtnExportAll of the view.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnExportAll;
        /// <summary>
        /// Access to the control BtnClosePopUp of the view.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        /// <summary>
        /// Access to the control LnkBack of the view.
        /// </summary>
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// Stores ViewId of current-opening view.
        /// </summary>
        private System.Nullable<long> _viewId;
        /// <summary>
        /// Stores that HidePreviousVersionsStep of current-opening view.
        /// </summary>
        private string _viewHidePreviousVersionsStep;
        /// <summary>
        /// Stores code of TypeTag which is selected to be removed.
        /// </summary>
        private string _deleteTypeTagSelected;
        /// <summary>
        /// Stores id of AnnualPurchasingPlanAppDto for which export is being done.
        /// </summary>
        private System.Nullable<long> _exportNeedsAndAcquisitionsListAppId;
        /// <summary>
        /// Stores id of AsyncRequestDto for which export is being done.
        /// </summary>
        /// <summary>
        /// Stores id of PurchasingNeedPublicPotModel which is selected to be updated.
        /// </summary>
        /// <summary>
        /// Stores value to be updated on selected PurchasingNeedPublicPotModel.
        /// </summary>
        /// <summary>
        /// Stores id of PurchasingNeedPublicPotModel which is selected to be updated.
        /// </summary>
        /// <summary>
        /// Stores value to be updated on selected PurchasingNeedPublicPotModel.
        /// </summary>
        /// <summary>
        /// Store code of the CategoryAcqFilterTag which will be removed.
        /// </summary>
        /// <summary>
        /// Store code of the CategoryNeedFilterTag which will be removed.
        /// </summary>
        /// <summary>
        /// Stores Popup ModelKey on which Selection was triggered.
        /// </summary>
        /// <summary>
        /// Stores Popup ModelKey on which Selection was triggered.
        /// </summary>
        /// <summary>
        /// Stores available ScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;
        private static Func<bool> fwb;
        private static Func<bool> fwc;
        private static Func<bool> fwd;
        private static Func<bool> fwe;
        private static Func<string,string,IValueWrapper<string>> fwf;
        private static Func<bool> fwg;
        private static Func<string,string,IValueWrapper<string>> fwh;
        private static Func<bool> fwi;
    }
}
