using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Linq;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using System.Web;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.Receiver.Services.Contracts.Messages;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels;
using StarterSTSLib;
using AlneDex.CertificateValidator.Client;
using System.Linq.Expressions;
using Newtonsoft.Json;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	/// <summary>
	/// Controller base class for custom user controls page named 'EditFieldFromFieldGroupSupport'
	/// </summary>
	public abstract partial class EditFieldFromFieldGroupSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<Models.CompanyRegistryConfigEditModel>
	{
		#region Constants 

		/// <summary>
		/// <para>The Area name this controller resides in</para>
		/// </summary>
		private const string AREA_NAME = "Companies";

		/// <summary>
		/// <para>The Controller name</para>
		/// </summary>
		private const string CONTROLLER_NAME = "EditFieldFromFieldGroupSupport";

		/// <summary>
		/// <para>The relative path to the view file</para>
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Companies/Views/CompanyRegistryConfigEdit/EditFieldFromFieldGroupSupportView.aspx";
		#endregion Constants

		#region Protected Fields"
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm" /></para>
		/// <para>CssClass: 'frmFormSection_frm'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmFormSection;
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable" /></para>
		/// <para>CssClass: 'FormContainer'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmFormSectionTblMainTable;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmFormSectionTblMainTableTrRowTop;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'tdInfo'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmFormSectionTblMainTableTrRowTopTdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EditFieldFromFieldGroupSupportControllerGenerated.ToolBarEnum>" /></para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EditFieldFromFieldGroupSupportControllerGenerated.ToolBarEnum> _tbToolBar;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton" /></para>
		/// <para>CssClass: 'btn btn-secondary btn-sm'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmButton;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton" /></para>
		/// <para>CssClass: 'btnClosePopUp'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarBtnClosePopUp;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'tr_FormRow_SelectExtended'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtended;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'tdFormRowSelectExtended'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable" /></para>
		/// <para>CssClass: 'tbFormRowSelectExtended'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _trFormRowSelectExtendedTdCell1TblExtendedTable;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv" /></para>
		/// <para>CssClass: 'divMultiLanguageElementsContainer'</para>
		/// <para>Visible when: ({DirectAccessMetaModelDefinitionField[360]} &lt;&gt; true{if ({DirectAccessMetaModelDefinitionField[360]} = 'ViewOnly', new Literal(true))})</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan" /></para>
		/// <para>CssClass: 'spnMultiLanguageChangeSpan'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect" /></para>
		/// <para>CssClass: 'selMultiLanguageSelect'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trRowSeparator'</para>
		/// <para>Visible when: ({DirectAccessMetaModelDefinitionField[8188]})</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'tdSeparatorCell'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline" /></para>
		/// <para>CssClass: 'trSeparatorRowBrkbrBreakline'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCellBrkBreakline;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow1_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblFieldNameLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFieldNameLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow1_tdCell2'</para>
		/// <para>Visible when: ({DirectAccessMetaModelDefinitionField[360]} = false)</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox" /></para>
		/// <para>CssClass: 'txtFieldName'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFieldName;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow1_tdCell3'</para>
		/// <para>Visible when: ({DirectAccessMetaModelDefinitionField[360]} = true)</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow2'</para>
		/// <para>Visible when: ({DirectAccessMetaModelDefinitionField[360]} = true)</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow1_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblFieldDataTypeLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFieldDataTypeLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow1_tdCell2'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect" /></para>
		/// <para>CssClass: 'selFieldDataType'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selFieldDataType;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow1_tdCell3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow2_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblDisplayInDirectoryProfileLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDisplayInDirectoryProfileLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow2_tdCell2'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox" /></para>
		/// <para>CssClass: 'chkDisplayInDirectoryProfile'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkDisplayInDirectoryProfile;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow2_tdCell3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow4'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow3_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblDisplayInRegistryLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDisplayInRegistryLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow3_tdCell2'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox" /></para>
		/// <para>CssClass: 'chkDisplayInRegistry'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkDisplayInRegistry;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow3_tdCell3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow5'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow4_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblIsMandatoryLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIsMandatoryLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow4_tdCell2'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox" /></para>
		/// <para>CssClass: 'chkIsMandatory'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkIsMandatory;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow4_tdCell3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow6'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow5_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblIsEditableLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIsEditableLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow5_tdCell2'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox" /></para>
		/// <para>CssClass: 'chkIsEditable'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkIsEditable;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow5_tdCell3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow7'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow6_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblIsBuyerFieldLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIsBuyerFieldLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow6_tdCell2'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox" /></para>
		/// <para>CssClass: 'chkIsBuyerField'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkIsBuyerField;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow6_tdCell3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow8'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow7_tdCell1'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /></para>
		/// <para>CssClass: 'lblIsSupplierFieldLabel'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIsSupplierFieldLabel;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow7_tdCell2'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox" /></para>
		/// <para>CssClass: 'chkIsSupplierField'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkIsSupplierField;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'trFormRowSelectExtended_trRow7_tdCell3'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /></para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmFormSectionTblMainTableTrRowBottom;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /></para>
		/// <para>CssClass: 'tdAlignCenter'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmFormSectionTblMainTableTrRowBottomTdCell1;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EditFieldFromFieldGroupSupportControllerGenerated.ToolBarEnum>" /></para>
		/// <para>CssClass: 'tbToolBarPlaceholder'</para>
		/// <para>Visible when: ({DirectAccessMetaModelDefinitionField[360]} = true)</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EditFieldFromFieldGroupSupportControllerGenerated.ToolBarEnum> _tbToolBarPlaceholder;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton" /></para>
		/// <para>CssClass: 'btnConfirmButtonPlaceHolder'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnConfirmButton;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton" /></para>
		/// <para>CssClass: 'btnClosePopUpPlaceHolder'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;
		
		/// <summary>
		/// <para>Auto generated control</para>
		/// <para>Type: <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline" /></para>
		/// <para>CssClass: 'frmFormSectionBrkbr'</para>
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmFormSectionBrkbr;
		
		
		#endregion Protected Fields"

		#region Auto Generated Enums

		#region ToolBarEnum enumeration
		/// <summary>
		/// <para>Used to distinguish the items in the '_tbToolBar' ("tbToolBar") control</para>
		/// </summary>
		public enum ToolBarEnum
		{
			/// <summary>
			/// <para>Represents the item with ID '_btnConfirmButton' ("btnConfirmButton")</para>
			/// </summary>
			ConfirmButton,
			
			/// <summary>
			/// <para>Represents the item with ID '_tbToolBarBtnClosePopUp' ("tbToolBarBtnClosePopUp")</para>
			/// </summary>
			ToolBarBtnClosePopUp,
			
		}
		#endregion ToolBarEnum enumeration

		#endregion Auto Generated Enums

		#region Private Fields
		/// <summary>
		/// <para>Field id to be sent in to page</para>
		/// </summary>
		private Nullable<long> _editFieldId;
		/// <summary>
		/// <para>Field group id to be used to filter available fields</para>
		/// </summary>
		private Nullable<long> _editFieldGroupId;
		/// <summary>
		/// <para>Language selected from callinto config edit screen</para>
		/// </summary>
		private string _editSelectedLanguage;
		#endregion Private Fields

		#region Overrides
		/// <summary>
		/// <para>Override this method to detect which toolbar item is the one selected/highlighted by default when the screen loads - toolbar selection does not use distinct tabs.</para>
		/// <para>If this method returns null, no item will be selected on load!</para>
		/// <para>The ToolBarEnum generated by the designer also contains the enum item you can select by using, i.e. ToolBarEnum.ItemEnumValue</para>
		/// </summary>
		protected virtual Nullable<ToolBarEnum> GetToolBarSelectedItem()
		{
			// Return null here if you do not want to make any toolbar item selected. Otherwise return the appropriate toolbar item enum value.
			return null;
		}

		

		/// <summary>
		/// <para>Specifies the release name where this control is generated.</para>
		/// </summary>
		public override String ReleaseName {
			get {
				return "Community";
			}
		}
		
		/// <summary>
		/// <para>Specifies the name of the Area where this control is generated to.</para>
		/// </summary>
		public override String AreaName {
			get {
				// This constant is also the area used by the Confirm postback trigger.
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// <para>Specifies the Name of the Controller where this control is generated in.</para>
		/// </summary>
		public override String ControllerName {
			get {
				// This constant is also the controller used by the Confirm postback trigger and
				// the first part of its service action key.
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// <para>Specifies the realtive path of the .aspx file representing this control. Should not include the virtual application path.</para>
		/// </summary>
		public override String ViewName {
			get {
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// <para>Specifies the Screen Code of the screen on which this control will show
		/// This code must be maintaned/set by the developer.
		/// </para>
		/// </summary>
		public override String ScreenCode {
			get {
				// The Confirm button key begins with this code, so changing it without changing
				// that key separates the two.
				return "Community.Companies.EditFieldFromFieldGroup";
			}
		}
		#endregion Overrides

		#region Public Properties

		/// <summary>
		/// <para>Field id to be sent in to page</para>
		/// </summary>
		public Nullable<long> EditFieldId {
			get {
				// Null means no field id was set.
				return _editFieldId;
			}
			set {
				_editFieldId = value;
			}
		}
		
		/// <summary>
		/// <para>Field group id to be used to filter available fields</para>
		/// </summary>
		public Nullable<long> EditFieldGroupId {
			get {
				// Null means no field group id was set.
				return _editFieldGroupId;
			}
			set {
				_editFieldGroupId = value;
			}
		}
		
		/// <summary>
		/// <para>Language selected from callinto config edit screen</para>
		/// </summary>
		public string EditSelectedLanguage {
			get {
				// Null means no language was set.
				return _editSelectedLanguage;
			}
			set {
				_editSelectedLanguage = value;
			}
		}
		#endregion Public Properties

		#region PopUpParameters

		private List<string> availableScreenCodes;

		/// <summary>
		/// <para>Get a list of available screen code for the purpose of generating the breadcrumb on this screen</para>
		/// </summary>
		/// <returns>List of screen codes used for building up the breadcrumb for this screen</returns>
		public override List<String> BreadCrumbAvailabledScreenCodes() {
			// The list is built on the first call and cached on this controller instance. Every
			// later call returns the same list object, so anything a caller adds to it stays there
			// for later calls on this instance.
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigEdit");
			}
			return availableScreenCodes;
		}
		
		protected override bool DisableAccessValidation() {
			return true;
		}
		#endregion PopUpParameters
		
		#region Control Initializations

		public virtual void InitializeFormSectionElement() {
			// The null guard means a repeated call neither rebuilds the form nor adds its children
			// a second time. The same pattern is used in every Initialize method below.
			if(_frmFormSection == null) {
				// The form must be assigned before its children are initialized, because each
				// child takes its ParentElement from this field at construction.
				_frmFormSection = new MVCViewForm(null) { Controller = this, Id = "frmFormSection" };
				_frmFormSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is initialized before it is added. If the order were swapped, Add
				// would receive the still-null field.
				this.InitializeFormSectionMainTableElement();
				_frmFormSection.ChildElements.Add(_frmFormSectionTblMainTable);
				this.InitializeFormSectionbrElement();
				_frmFormSection.ChildElements.Add(_frmFormSectionBrkbr);
#pragma warning disable 618
				ViewData["frmFormSection"] = _frmFormSection;
#pragma warning restore 618
			}
		}

		public virtual void InitializeFormSectionMainTableElement() {
			if(_frmFormSectionTblMainTable == null) {
				// ParentElement is read from _frmFormSection at this moment. If this method is
				// called before the form exists, the table is created with a null parent, and the
				// null guard keeps it that way afterwards.
				_frmFormSectionTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmFormSection_tblMainTable", CssClass = "FormContainer", ParentElement = _frmFormSection };
				_frmFormSectionTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFormSectionMainTableRowTopElement();
				_frmFormSectionTblMainTable.ChildElements.Add(_frmFormSectionTblMainTableTrRowTop);
				// The order of the adds sets the row order in the table: toolbar row first, then
				// the field rows, then the bottom row.
				this.InitializeFormRowSelectExtendedElement();
				_frmFormSectionTblMainTable.ChildElements.Add(_trFormRowSelectExtended);
				this.InitializeFormSectionMainTableRowBottomElement();
				_frmFormSectionTblMainTable.ChildElements.Add(_frmFormSectionTblMainTableTrRowBottom);
			}
		}
		
		public virtual void InitializeFormSectionMainTableRowTopElement() {
			if(_frmFormSectionTblMainTableTrRowTop == null) {
				// The row takes its parent from the main table field, so the table has to be
				// created first. InitializeFormSectionMainTableElement makes sure of that.
				_frmFormSectionTblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "frmFormSection_tblMainTable_trRowTop", ParentElement = _frmFormSectionTblMainTable };
				_frmFormSectionTblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeFormSectionMainTableRowTopCell1Element();
				_frmFormSectionTblMainTableTrRowTop.Cells.Add(_frmFormSectionTblMainTableTrRowTopTdCell1);
			}
		}
		
		public virtual void InitializeFormSectionMainTableRowTopCell1Element() {
			if(_frmFormSectionTblMainTableTrRowTopTdCell1 == null) {
				// This cell is the parent of the toolbar, so it is assigned before
				// InitializeToolBarElement runs.
				_frmFormSectionTblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmFormSection_tblMainTable_trRowTop_tdCell1", ParentElement = _frmFormSectionTblMainTableTrRowTop };
				_frmFormSectionTblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeToolBarElement();
				_frmFormSectionTblMainTableTrRowTopTdCell1.ChildElements.Add(_tbToolBar);
			}
		}

		public virtual void InitializeToolBarElement() {
			if(_tbToolBar == null) {
				// Selected is a delegate, so GetToolBarSelectedItem is called when the toolbar
				// reads it, not here. DefaultSelected names ConfirmButton, while the base
				// GetToolBarSelectedItem returns null.
				_tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "tbToolBar",
					ParentElement = _frmFormSectionTblMainTableTrRowTopTdCell1,
					DefaultSelected = ToolBarEnum .ConfirmButton,
					Selected = () => this.GetToolBarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => {
						// folderName is ignored, and the label is shown exactly as given, without
						// translation.
						return new StringValueWrapper(folderLabel);
					}
				};
				_tbToolBar.RightElements = new MVCViewElementCollection();
				// The button takes _tbToolBar as its parent, so the toolbar must already be
				// assigned when this runs, as it is here.
				this.InitializeConfirmButtonElement();
				_tbToolBar.RightElements.Add(_btnConfirmButton);
				// The right-side elements are added in this order, Confirm first, then Close. The
				// order matches the ToolBarEnum members.
				this.InitializeToolBarClosePopUpElement();
				_tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
				// The hook runs only after both right-side buttons are added, so an override sees
				// the full RightElements collection and can reorder or extend it.
				this.OnPageToolBarInitialize(_tbToolBar);
			}
		}
		
		public virtual void InitializeConfirmButtonElement() {
			if(_btnConfirmButton == null) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three always
				// show the same text. Give one of them a different text by assigning a new wrapper
				// to it, not by changing this one.
				var expressionString = "Confirm".AsValueWrapper();
				// The element key is the ScreenCode value followed by the button Id. Keep it in
				// step if either of them is renamed.
				_btnConfirmButton = new MVCViewButton("Community.Companies.EditFieldFromFieldGroup.btnConfirmButton")
				{
					Controller = this,
					Id = "btnConfirmButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbToolBar,
					HelpText = expressionString,
					Title = expressionString,
					Text = expressionString,
				};
				// The data-sentencevalues attribute is only written when the text wrapper is a
				// StringFormatValueWrapper. For any other wrapper type the button renders without
				// it.
				if(_btnConfirmButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<Object>();
					var format = _btnConfirmButton.Text as StringFormatValueWrapper;
					foreach(var value in format.Values) {
						// Each format value becomes one entry with an empty Class, in the order of
						// format.Values. A value without content becomes an empty string, so the
						// entry count always equals the value count. For example, three values
						// with the second one empty give three entries, with "" in the middle.
						sentenceValues.Add(new { Class = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
					}
					_btnConfirmButton.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// The Confirm click posts through AJAX to the "Confirm" action. Area and
				// controller are read from the AreaName and ControllerName properties, so an
				// override of either also changes where the click goes. BypassFormSubmit = false
				// sends the form fields along, and BlockForm keeps the form blocked while the
				// request runs, which guards against a second click.
				_btnConfirmButton.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName= this.AreaName,ControllerName= this.ControllerName,BypassFormSubmit = false,ActionName = "Confirm",UseAjax = true,BlockForm = true});
				// The key "EditFieldFromFieldGroupSupport.Confirm" is CONTROLLER_NAME plus the
				// action name of the trigger above. If either of those is renamed, this key has to
				// be renamed with it so the same configuration still applies to this button.
				base.GetServiceActionConfiguration(new string[]{"EditFieldFromFieldGroupSupport.Confirm"}, _btnConfirmButton);
			}
		}
		#endregion Control Initializations 

		

	}
} 
