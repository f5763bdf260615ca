namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    #region Namespace Imports

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;

    using AlneDex.CertificateValidator.Client;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Model;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Translator.Services.Contracts;


    #endregion

    /// <summary>
    ///     TSAProviderDisplayControllerGenerated represent class for communicating with views.
    /// </summary>
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
    {
        /// <summary>
        ///     Name of area
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";

        /// <summary>
        ///     Name of controller
        /// </summary>
        private const string CONTROLLER_NAME = "TSAProviderDisplay";

        /// <summary>
        ///     Name of view
        /// </summary>
        private const string VIEW_NAME = "TSAProviderDisplay";

        /// <summary>
        ///     The current view perspective presenter for the screen.
        /// </summary>
        private TSAProviderDisplayPerspectiveEnum? _currentPerspective;

        /// <summary>
        ///     Main form on view with all elements needed for displaying and interaction
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        ///     Table child for main form
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;

        /// <summary>
        ///     Toolbar child for cell
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;

        /// <summary>
        ///     Button for performing actions from view
        /// </summary>
        protected MVCViewButton _btnEdit;

        /// <summary>
        ///     Button for performing actions from view
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;

        /// <summary>
        ///     Link for performing actions from view
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _spnPageTitle;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;

        /// <summary>
        ///     Table child for cell
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;

        /// <summary>
        ///     Group element for grouping
        /// </summary>
        protected MVCViewFieldSet _fdsPIFSP2Gen;

        /// <summary>
        ///     Table child for group
        /// </summary>
        protected MVCViewTable _fdsPIFSP2GenTblPIT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC1;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblNameGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC2;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR2TdPIC4;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblCountryGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR2TdPIC5;

        /// <summary>
        ///     Textbox for entering input
        /// </summary>
        protected MVCViewTextBox _txtProviderCountryP3Gen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR2TdPIC6;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR3;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR3TdPIC7;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblContactPersonGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR3TdPIC8;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR3TdPIC9;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR4;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR4TdPIC10;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblEmailGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR4TdPIC11;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR4TdPIC12;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR5;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR5TdPIC12;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblPhoneGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR5TdPIC13;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR5TdPIC14;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR6;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR6TdPIC13;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblFaxGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR6TdPIC14;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR6TdPIC15;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;

        /// <summary>
        ///     Group element for grouping
        /// </summary>
        protected MVCViewFieldSet _fdsSIFSP2Gen;

        /// <summary>
        ///     Table child for group
        /// </summary>
        protected MVCViewTable _fdsSIFSP2GenTblSIT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC1;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblServerURLGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC2;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC4;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblNumberOfTriesGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC6;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR3;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC7;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblTSModeGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC8;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC9;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR4;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR4TdSIC10;

        /// <summary>
        ///     Checkbox for presenting single option
        /// </summary>
        protected MVCViewCheckBox _chkUserAuthenticationP3Gen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR4TdSIC11;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblServerRequiresLoginAuthenticatGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR4TdSIC12;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR5;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR5TdPIC13;

        /// <summary>
        ///     Group element for grouping
        /// </summary>
        protected MVCViewFieldSet _fdsUAFSP2Gen;

        /// <summary>
        ///     Table child for group
        /// </summary>
        protected MVCViewTable _fdsUAFSP2GenTblUAT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsUAFSP2GenTblUATTrUAR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR1TdUAC1;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblUsernameGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR1TdUAC2;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR1TdUAC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsUAFSP2GenTblUATTrUAR2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR2TdUAC4;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblPasswordGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR2TdUAC5;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR2TdUAC6;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR6;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR6TdSIC14;

        /// <summary>
        ///     Checkbox for presenting single option
        /// </summary>
        protected MVCViewCheckBox _chkCertAuthenticationP3Gen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR6TdSIC15;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblServerRequiresDigitalCertificaGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR6TdSIC16;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR7;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR7TdSIC17;

        /// <summary>
        ///     Group element for grouping
        /// </summary>
        protected MVCViewFieldSet _fdsCAFSP2Gen;

        /// <summary>
        ///     Table child for group
        /// </summary>
        protected MVCViewTable _fdsCAFSP2GenTblCAT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsCAFSP2GenTblCATTrCAR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR1TdCAC1;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblDigitalCertificatePathGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR1TdCAC2;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR1TdCAC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsCAFSP2GenTblCATTrCAR2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR2TdCAC4;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblCertificatePasswordGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR2TdCAC5;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR2TdCAC6;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR8;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR8TdSIC18;

        /// <summary>
        ///     Group element for grouping
        /// </summary>
        protected MVCViewFieldSet _fdsTSCFSP2Gen;

        /// <summary>
        ///     Table child for group
        /// </summary>
        protected MVCViewTable _fdsTSCFSP2GenTblTSCT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblTSADigitalCertificatePathGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblTSACertificateAliasGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR3;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblTSACertificateKeyAliasGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR4;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblTSACertificatePasswordGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3;

        /// <summary>
        ///     Group element for grouping
        /// </summary>
        protected MVCViewFieldSet _fdsAFPFSP2Gen;

        /// <summary>
        ///     Table child for group
        /// </summary>
        protected MVCViewTable _fdsAFPFSP2GenTblAFPT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1;

        /// <summary>
        ///     Checkbox for presenting single option
        /// </summary>
        protected MVCViewCheckBox _chkUseFallbackProvidersP3Gen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblUseFallbackProvidersGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblFirstTryGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR3;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblSecondTryGen;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4;

        /// <summary>
        ///     Group element for grouping
        /// </summary>
        protected MVCViewFieldSet _fdsAOFSGen;

        /// <summary>
        ///     Table child for group
        /// </summary>
        protected MVCViewTable _fdsAOFSGenTblAOT;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsAOFSGenTblAOTTrDTRPR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1;

        /// <summary>
        ///     Checkbox for presenting single option
        /// </summary>
        protected MVCViewCheckBox _chkDefineTimestampRequestPolicy;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblDefineTimestampRequestPolicyLabel;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsAOFSGenTblAOTTrTRPR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrTRPR1TdTRPC1;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblTimestampRequestPolicyLabel;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrTRPR1TdTRPC2;

        /// <summary>
        ///     Span for displaying text
        /// </summary>
        protected MVCViewSpan _fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrTRPR1TdTRPC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _fdsAOFSGenTblAOTTrCCDR1;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrCCDR1TdCCDC1;

        /// <summary>
        ///     Checkbox for presenting single option
        /// </summary>
        protected MVCViewCheckBox _chkConcatenateCompanyData;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrCCDR1TdCCDC2;

        /// <summary>
        ///     Label for displaying labels and text data
        /// </summary>
        protected MVCViewLabel _lblConcatenateCompanyDataLabel;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrCCDR1TdCCDC3;

        /// <summary>
        ///     Row child for table
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;

        /// <summary>
        ///     Cell child for row
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;

        /// <summary>
        ///     Toolbar child for cell
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;

        /// <summary>
        ///     Button for performing actions from view
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit;

        /// <summary>
        ///     Button for performing actions from view
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;

        /// <summary>
        ///     Link for performing actions from view
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;

        /// <summary>
        ///     Index of the item.
        /// </summary>
        private long? _indexId;

        /// <summary>
        ///     Specifies whether HasUserAuthentication is checked or not at server.
        /// </summary>
        private bool? _checkHasUserAuthenticationIsChecked;

        /// <summary>
        ///     Specifies whether HasCertAuthentication is checked or not at server.
        /// </summary>
        private bool? _checkHasCertAuthenticationIsChecked;

        /// <summary>
        ///     The available screen codes to load different perspectives.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        ///     The get error message closure.
        /// </summary>
        private static Func<string, string, IValueWrapper<string>> _getErrorMessage;

        /// <summary>
        ///     The is use field label setting closure.
        /// </summary>
        private static Func<bool> _isUseFieldLabelSetting;

        /// <summary>
        ///     The get error message closure.
        /// </summary>
        private static Func<string, string, IValueWrapper<string>> _getErrorMessageSecond;

        /// <summary>
        ///     The is use field label setting closure.
        /// </summary>
        private static Func<bool> _isUseFieldLabelSettingSecond;
    }
}
